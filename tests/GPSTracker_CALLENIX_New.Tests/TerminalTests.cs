using System.Windows.Forms;
using GPSTracker_CALLENIX_New.View.Common;
using GPSTracker_CALLENIX_New.View.Feature;
using GPSTracker_CALLENIX_New.View.Terminal;
using Xunit;

namespace GPSTracker_CALLENIX_New.Tests
{
    public class TerminalTests
    {
        [Fact]
        public void FullScreenShowsWhatCameAndOpensAgain()
        {
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB99"))
            {
                frmFeature frm = new frmFeature();
                frm.Name = device.Port;
                frm.DeviceModel = device.NewDevice("TG102SE");
                frm.Action = "Terminal";
                Global.ListFrmFeature.Add(frm);
                frm.Show();
                ucTerminal uc = frm.UcTerminal;
                StandInDevice.Find<Button>(uc, "btnCheckID").PerformClick();
                Assert.True(StandInDevice.Wait(() => uc.buffer.Contains("#R36"), 5000));

                // .NET raises DataReceived on a worker thread; the terminal still shows it on the window's thread
                StandInDevice.Find<Button>(uc, "btnCheckID").PerformClick();
                StandInDevice.DataReceivedShowsOnWindowThread(uc, typeof(ucTerminal), "timer1", shown => StandInDevice.Find<RichTextBox>(uc, "rtbResult").TextChanged += (sender, e) => shown());

                StandInDevice.Find<Button>(uc, "btnShowScreen").PerformClick();
                frmShowTerminal first = uc.frmShowTerminal;
                Assert.True(StandInDevice.Wait(() => StandInDevice.Find<RichTextBox>(first, "rtbShow").Text.Contains("#R36"), 5000));
                first.Close();
                Assert.Null(uc.frmShowTerminal);
                StandInDevice.Find<Button>(uc, "btnShowScreen").PerformClick();
                Assert.NotSame(first, uc.frmShowTerminal);
                Assert.True(uc.frmShowTerminal.Visible);

                frm.Close();
                Assert.Empty(Global.ListFrmFeature);
                Assert.DoesNotContain(Global.listPortFeature, x => x.PortName == device.Port);
            }
        }
    }
}
