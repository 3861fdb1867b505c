/*
 * Drives a frmFeature in Terminal mode against a StandInDevice and checks its ucTerminal from end
 * to end. One test runs a fixed sequence, and each step relies on the port and control state the
 * step before left: check-ID replies, the full-screen view, a firmware update over XMODEM, then a
 * deleted firmware file and a vanished device. Global.notify and Global.FileFimware are set along
 * the way and reset before the form closes.
 */
using System;
using System.Drawing;
using System.IO;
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
            // Global.notify is assigned in the using header, so the tray icon is disposed with the
            // device even when an assertion fails.
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB99"))
            using (Global.notify = new NotifyIcon())
            {
                frmFeature frm = new frmFeature();
                frm.Name = device.Port;
                frm.DeviceModel = device.NewDevice("TG102SE");
                frm.Action = "Terminal";
                // The form is registered in Global.ListFrmFeature before Show, and closing it at
                // the end must take it out again.
                Global.ListFrmFeature.Add(frm);
                frm.Show();
                ucTerminal uc = frm.UcTerminal;
                StandInDevice.Find<Button>(uc, "btnCheckID").PerformClick();
                // Wait polls the condition for up to 5000 ms, and the reply is looked for in the
                // control's buffer rather than in its text box.
                Assert.True(StandInDevice.Wait(() => uc.buffer.Contains("#R36"), 5000));

                // .NET raises DataReceived on a worker thread; the terminal still shows it on the window's thread
                StandInDevice.Find<Button>(uc, "btnCheckID").PerformClick();
                // The helper gets the control, its type, the name of its timer field and a hook
                // that signals on every change to rtbResult; the second check-ID press supplies
                // the data it waits on.
                StandInDevice.DataReceivedShowsOnWindowThread(uc, typeof(ucTerminal), "timer1", shown => StandInDevice.Find<RichTextBox>(uc, "rtbResult").TextChanged += (sender, e) => shown());

                StandInDevice.Find<Button>(uc, "btnShowScreen").PerformClick();
                frmShowTerminal first = uc.frmShowTerminal;
                Assert.True(StandInDevice.Wait(() => StandInDevice.Find<RichTextBox>(first, "rtbShow").Text.Contains("#R36"), 5000));
                first.Close();
                // Closing the full-screen window must clear the reference, so the next click
                // builds a new window instead of reusing a disposed one.
                Assert.Null(uc.frmShowTerminal);
                StandInDevice.Find<Button>(uc, "btnShowScreen").PerformClick();
                Assert.NotSame(first, uc.frmShowTerminal);
                Assert.True(uc.frmShowTerminal.Visible);

                // Update FW: RESET#, then the file over XMODEM; each progress image replaces and frees the one before
                string firmware = Path.GetTempFileName();
                // The file holds 1500 zero bytes, and the device reports it saved as FW.BIN, the
                // upper-cased SafeFileName.
                File.WriteAllBytes(firmware, new byte[1500]);
                Global.FileFimware = firmware;
                Global.SafeFileName = "fw.bin";
                RichTextBox rtbResult = StandInDevice.Find<RichTextBox>(uc, "rtbResult");
                PictureBox ptbProcessUpdateFW = StandInDevice.Find<PictureBox>(uc, "ptbProcessUpdateFW");
                Button btnUpdateFW = StandInDevice.Find<Button>(uc, "btnUpdateFW");
                btnUpdateFW.PerformClick();
                Assert.True(StandInDevice.Wait(() => ptbProcessUpdateFW.Image != null, 5000));
                Image drawn = ptbProcessUpdateFW.Image;
                Assert.True(StandInDevice.Wait(() => rtbResult.Text.Contains("Update Success"), 10000), rtbResult.Text);
                Assert.Contains("saved FW.BIN: 1500 bytes", device.Lines);
                // A disposed System.Drawing Image throws ArgumentException on Width, which proves
                // the first progress image was freed when it was replaced.
                Assert.Throws<ArgumentException>(() => drawn.Width);

                // a firmware file gone before the transfer: the reason is shown and the terminal reads on
                File.Delete(firmware);
                btnUpdateFW.PerformClick();
                Assert.True(StandInDevice.Wait(() => rtbResult.Text.Contains("Update Error"), 10000), rtbResult.Text);
                Assert.Contains(firmware, rtbResult.Text);
                // Text ending in C shows that the device's later output still reaches the terminal
                // after the error.
                Assert.True(StandInDevice.Wait(() => rtbResult.Text.EndsWith("C"), 3000), rtbResult.Text);

                // the device gone: Update FW can be pressed again, the port closes, and opening it again says why
                device.Dispose();
                btnUpdateFW.PerformClick();
                Assert.True(btnUpdateFW.Enabled);
                Control tbLayoutRight = StandInDevice.Find<Control>(uc, "tbLayoutRight");
                Assert.True(StandInDevice.Wait(() => !tbLayoutRight.Enabled, 3000));
                StandInDevice.Find<Button>(frm, "btnSetting").PerformClick();
                // Discards any pending balloon, so the wait below sees only the one raised by
                // reopening the port.
                StandInDevice.TakeBalloon();
                StandInDevice.Find<Button>(frm, "btnTerminal").PerformClick();
                Assert.True(StandInDevice.Wait(() => StandInDevice.TakeBalloon().StartsWith("Không thể mở cổng " + device.Port), 3000));
                Global.FileFimware = "";

                frm.Close();
                Assert.Empty(Global.ListFrmFeature);
                // Closing the form must remove both its feature-list entry and the port record
                // under its name.
                Assert.DoesNotContain(Global.listPortFeature, x => x.PortName == device.Port);
            }
        }
    }
}
