/*
 * Drives ucCheckIO and the chart inside frmFeature against a StandInDevice process on its own
 * port. Receive calls the protected LineReceived through reflection, so lines can be fed in
 * without the port. The tests check the commands sent on a button press or on load, how received
 * lines are parsed, which thread updates the grid, and what happens when the device process goes
 * away.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using GPSTracker_CALLENIX_New.View.Common;
using GPSTracker_CALLENIX_New.View.Feature;
using Xunit;

namespace GPSTracker_CALLENIX_New.Tests
{
    public class FeatureTests
    {
        static void Receive(Control uc, string line)
        {
            // LineReceived is a protected override, so it is looked up as a non-public member of
            // the runtime type.
            uc.GetType().GetMethod("LineReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uc, new object[] { line });
        }

        [Fact]
        public void PackageLineFillsTheIOGrid()
        {
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB96"))
            using (Form form = new Form())
            {
                ucCheckIO uc = new ucCheckIO();
                uc.DeviceModel = device.NewDevice("TG102SE");
                form.Controls.Add(uc);
                form.Show();
                // Pressing View must set CheckIO and send the view command within 5 s; Wait pumps
                // messages so the control's timers run.
                StandInDevice.Find<Button>(uc, "btnView").PerformClick();
                Assert.True(uc.CheckIO);
                Assert.True(StandInDevice.Wait(() => device.Commands.Contains("#R14 viewpackage -t.*"), 5000));

                // Expected results: ACC=1 gives ImgTrue, Door=0 gives ImgFalse, and Speed=45 gives
                // ImgUnknown. Memory, which has no "=", gets an empty value, and no row is named
                // Unknown.
                Receive(uc, "ACC=1,Door=0,Speed=45,Unknown=1,Memory");
                DataGridView dgvIO = StandInDevice.Find<DataGridView>(uc, "dgvIO");
                // Returns the row whose first cell equals name, or null.
                DataGridViewRow Row(string name)
                {
                    foreach (DataGridViewRow row in dgvIO.Rows)
                        if ((string)row.Cells[0].Value == name) return row;
                    return null;
                }
                Assert.Equal("1", Row("ACC").Cells[1].Value);
                Assert.Same(StandInDevice.Field<Image>(uc, "ImgTrue"), Row("ACC").Cells[2].Value);
                Assert.Equal("0", Row("Door").Cells[1].Value);
                Assert.Same(StandInDevice.Field<Image>(uc, "ImgFalse"), Row("Door").Cells[2].Value);
                Assert.Equal("45", Row("Speed").Cells[1].Value);
                Assert.Same(StandInDevice.Field<Image>(uc, "ImgUnknown"), Row("Speed").Cells[2].Value);
                Assert.Equal("", Row("Memory").Cells[1].Value);
                Assert.Null(Row("Unknown"));

                // .NET raises DataReceived on a worker thread; the grid is still filled on the window's thread
                StandInDevice.DataReceivedShowsOnWindowThread(uc, typeof(ucFeaturePort), "timerReceive", shown => dgvIO.CellValueChanged += (sender, e) => shown());
            }
        }

        [Fact]
        public void ChartStartsOnLoadAndSkipsMalformedSamples()
        {
            // frmFeature reports through Global.notify, so a fresh icon is set here and disposed
            // with the test.
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB97"))
            using (Global.notify = new NotifyIcon())
            using (frmFeature frm = new frmFeature())
            {
                frm.Name = device.Port;
                frm.DeviceModel = device.NewDevice("TG102SE");
                // Action "Chart" makes the form open the chart as soon as it is shown.
                frm.Action = "Chart";
                frm.Show();
                ucChart uc = StandInDevice.Field<ucChart>(frm, "UcChart");
                Assert.True(uc.CheckViewChart);
                Assert.True(StandInDevice.Wait(() => device.Commands.Contains("#r14 viewaccmetertrack-t.*"), 5000));
                // its tab pressed again leaves it running
                StandInDevice.Find<Button>(frm, "btnChart").PerformClick();
                Assert.True(uc.CheckViewChart);
                List<int[]> listSample = StandInDevice.Field<List<int[]>>(uc, "listSample");
                // Samples must be flowing from the device before lines are fed in by hand.
                Assert.True(StandInDevice.Wait(() => listSample.Count > 2, 5000));

                listSample.Clear();
                Image drawn = StandInDevice.Find<PictureBox>(uc, "ptChart").Image;
                // A good sample replaces the chart, and the image held before no longer answers
                // Width.
                Receive(uc, "12,-7,1000");
                Assert.Throws<ArgumentException>(() => drawn.Width);
                // A non-number field and a line of two fields are both dropped, leaving only the
                // one good sample.
                Receive(uc, "12,x,1000");
                Receive(uc, "1,2");
                Assert.Single(listSample);
                Assert.Equal(new[] { 12, -7, 1000 }, listSample[0]);
                Assert.NotNull(StandInDevice.Find<PictureBox>(uc, "ptChart").Image);

                // the device gone: the port closes, and opening it again says why
                device.Dispose();
                SerialPort port = StandInDevice.Field<SerialPort>(uc, "MySerialPort");
                Assert.True(StandInDevice.Wait(() => !port.IsOpen, 3000));
                StandInDevice.Find<Button>(frm, "btnCheckIO").PerformClick();
                Assert.True(StandInDevice.Wait(() => StandInDevice.TakeBalloon().StartsWith("Không thể mở cổng " + device.Port), 3000));
                frm.Close();
            }
        }
    }
}
