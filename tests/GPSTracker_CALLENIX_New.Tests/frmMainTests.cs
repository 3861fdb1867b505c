/*
 * Tests frmMain through its private tool strip items and through the static lists in Global and
 * frmMain. They cover start-up filling of the combo boxes, adding a device and pushing the default
 * settings and firmware to it, Ctrl+4 clearing the devices, disposal of the tray icon on close,
 * and reopening the About window. The device test is one long sequence that shares a single
 * StandInDevice, port and tile, so each step relies on the state the one before left. Its finally
 * block resets the statics whichever assertion fails.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPSTracker_CALLENIX_New.Model;
using GPSTracker_CALLENIX_New.View.Common;
using Xunit;

namespace GPSTracker_CALLENIX_New.Tests
{
    public class frmMainTests
    {
        /// <summary>
        /// Tool strip items are not in a form's Controls collection, so they are read as private
        /// fields by name.
        /// </summary>
        static T Item<T>(frmMain main, string name) where T : ToolStripItem
        {
            return StandInDevice.Field<T>(main, name);
        }

        [Fact]
        public void StartFillsTheBoxes()
        {
            using (new FileConfigAtStartupPath())
            using (frmMain main = new frmMain())
            {
                main.Show();
                // Order matters: index 1 of cbListSetting is "Default", which the device test
                // selects below.
                Assert.Equal(new[] { "TG102SE", "TG102GE" }, Item<ToolStripComboBox>(main, "cbListModel").Items.Cast<string>());
                Assert.Equal(new[] { "Choose file config", "Default" }, Item<ToolStripComboBox>(main, "cbListSetting").Items.Cast<string>());
                Assert.Equal(4, Item<ToolStripComboBox>(main, "cbTypeLayout").Items.Count);
                Assert.Equal(new[] { "Choose features", "Terminal", "Setting", "CheckIO", "Chart" },
                    StandInDevice.Find<ComboBox>(main, "cbFeature").Items.Cast<string>());
                Button btnTotalDeviceConnect = StandInDevice.Find<Button>(main, "btnTotalDeviceConnect");
                // The counter is updated after Show, so the test waits for it; Trim drops any
                // padding around the text.
                Assert.True(StandInDevice.Wait(() => btnTotalDeviceConnect.Text.Trim() == "Connect: 0/0", 3000));
            }
        }

        [Fact]
        public void AddedDeviceGetsTheSettingsAndTheFirmware()
        {
            string firmware = Path.GetTempFileName();
            byte[] data = new byte[3000];
            new Random(2).NextBytes(data);
            File.WriteAllBytes(firmware, data);
            try
            {
            using (new FileConfigAtStartupPath())
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB98"))
            using (frmMain main = new frmMain())
            {
                main.Show();
                // The dialog is answered from a WinForms timer, which ticks on the UI thread while
                // the btnAddConnect click is still running; every 100 ms it looks for an open
                // frmConnectDevice.
                Timer answer = new Timer { Interval = 100 };
                answer.Tick += (sender, e) =>
                {
                    frmConnectDevice f = Application.OpenForms.OfType<frmConnectDevice>().FirstOrDefault();
                    if (f == null) return;
                    // Stopping before the click ensures the dialog is answered only once.
                    answer.Stop();
                    CheckedListBox clbComport = StandInDevice.Find<CheckedListBox>(f, "clbComport");
                    clbComport.SetItemChecked(clbComport.Items.IndexOf(device.Port), true);
                    StandInDevice.Find<Button>(f, "btnOK").PerformClick();
                };
                answer.Start();
                Item<ToolStripButton>(main, "btnAddConnect").PerformClick();
                Assert.Single(frmMain.listUcDevice);
                Assert.True(Global.listPort.Single().IsOpen);

                Item<ToolStripComboBox>(main, "cbListSetting").SelectedIndex = 1;
                Item<ToolStripButton>(main, "btnSaveConfig").PerformClick();
                // Saving the Default settings must send exactly 16 commands, in the order
                // ProcessComportTests.DefaultWriteCommands expects.
                Assert.True(StandInDevice.Wait(() => device.Commands.Count == 16, 20000), string.Join("|", device.Commands));
                Assert.Equal(ProcessComportTests.DefaultWriteCommands(device.Commands), device.Commands);

                Global.FileFimware = firmware;
                Global.SafeFileName = "fw.bin";
                // The tile's progress image is held before the update, so its disposal can be
                // checked once the update has replaced it.
                Image drawn = StandInDevice.Find<PictureBox>(frmMain.listUcDevice[0], "ptProcessBar").Image;
                Item<ToolStripButton>(main, "btnUpdateFimware").PerformClick();
                Assert.True(StandInDevice.Wait(() => device.Lines.Contains("saved FW.BIN: 3000 bytes"), 20000), string.Join("|", device.Lines));
                Assert.Throws<ArgumentException>(() => drawn.Width);
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(device.Folder, "FW.BIN")));
                // Deleting the saved file means the byte comparison after Start checks a fresh
                // transfer, and a second saved line must appear.
                File.Delete(Path.Combine(device.Folder, "FW.BIN"));
                RichTextBox rtbShow = StandInDevice.Find<RichTextBox>(frmMain.listUcDevice[0], "rtbShow");
                Assert.True(StandInDevice.Wait(() => rtbShow.Text.Contains("Update Success"), 5000), rtbShow.Text);

                StandInDevice.Find<Button>(frmMain.listUcDevice[0], "btnStart").PerformClick();
                Assert.True(StandInDevice.Wait(() => device.Lines.Count(x => x == "saved FW.BIN: 3000 bytes") == 2, 20000), string.Join("|", device.Lines));
                // The last command is the transfer, so RESET# comes just before it.
                Assert.Equal("RESET#", device.Commands[device.Commands.Count - 2]);
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(device.Folder, "FW.BIN")));

                // .NET raises DataReceived on a worker thread; the tile still shows it on the window's thread
                Item<ToolStripButton>(main, "btnCheckStatusDevice").PerformClick();
                // Same check as in the terminal test, using the tile's Xmodem_Timer field and
                // rtbShow.
                StandInDevice.DataReceivedShowsOnWindowThread(frmMain.listUcDevice[0], typeof(UcDevice), "Xmodem_Timer", shown => rtbShow.TextChanged += (sender, e) => shown());

                Item<ToolStripButton>(main, "btnDisconnectAllDevice").PerformClick();
                Assert.Empty(Global.listPort);
                Item<ToolStripButton>(main, "btnConnectALlDevice").PerformClick();
                // Disconnecting all closes and drops the port, and connecting all reopens the one
                // device.
                Assert.Single(Global.listPort);

                // a firmware file gone before the transfer: the reason is shown and the tile reads on
                Global.FileFimware = firmware + ".gone";
                Item<ToolStripButton>(main, "btnUpdateFimware").PerformClick();
                Assert.True(StandInDevice.Wait(() => rtbShow.Text.Contains("Update Error"), 10000), rtbShow.Text);
                Assert.Contains(Global.FileFimware, rtbShow.Text);
                Assert.True(StandInDevice.Wait(() => rtbShow.Text.EndsWith("C"), 3000), rtbShow.Text);

                // the device gone: Start can be pressed again, the port closes, and Update FW says why instead of writing to it
                device.Dispose();
                Button btnStart = StandInDevice.Find<Button>(frmMain.listUcDevice[0], "btnStart");
                btnStart.PerformClick();
                Assert.True(btnStart.Enabled);
                // With the device gone, Start stays usable and the tile closes the port within 3
                // seconds.
                Assert.True(StandInDevice.Wait(() => !Global.listPort.Single().IsOpen, 3000));
                Item<ToolStripButton>(main, "btnUpdateFimware").PerformClick();
                // Update FW then reports the port that cannot be opened through a balloon instead
                // of writing to it.
                Assert.True(StandInDevice.Wait(() => StandInDevice.TakeBalloon().StartsWith("Không thể mở cổng " + device.Port), 3000));

                Item<ToolStripButton>(main, "btnDisconnect").PerformClick();
                Assert.Empty(Global.ListDevice);
                // btnDisconnect removes both the device record and its tile.
                Assert.Empty(frmMain.listUcDevice);
            }
            }
            finally
            {
                // Statics are reset even on failure, so later tests start with no firmware path,
                // devices, ports or tiles.
                Global.FileFimware = "";
                Global.ListDevice.Clear();
                Global.listPort.Clear();
                frmMain.listUcDevice.Clear();
            }
        }

        [Fact]
        public void CtrlFourClearsTheDevices()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                Global.ListDevice.Add(new Device { Comport = "/dev/ttyUSB97" });
                // OnKeyDown is protected, so it is called by reflection with Ctrl+D4 to run the
                // form's key handling without a real keystroke.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { new KeyEventArgs(Keys.Control | Keys.D4) });
                Assert.Empty(Global.ListDevice);
            }
        }

        [Fact]
        public void ClosingTheMainWindowDisposesTheTrayIcon()
        {
            // Close on a shown modeless form disposes it, so no using is needed; the Disposed
            // handler on the private ntfMain field records that the tray icon went with it.
            frmMain main = new frmMain();
            main.Show();
            bool disposed = false;
            StandInDevice.Field<NotifyIcon>(main, "ntfMain").Disposed += (sender, e) => disposed = true;
            main.Close();
            Assert.True(disposed);
        }

        [Fact]
        public void AboutOpensAgainAfterItWasClosed()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                Item<ToolStripLabel>(main, "lblAbout").PerformClick();
                frmAboutUS first = frmMain.frmAbout;
                Assert.True(first.Visible);
                first.Close();
                // Closing About must clear the static frmMain.frmAbout, so the next click opens a
                // new visible window instead of the disposed one.
                Assert.Null(frmMain.frmAbout);
                Item<ToolStripLabel>(main, "lblAbout").PerformClick();
                Assert.NotSame(first, frmMain.frmAbout);
                Assert.True(frmMain.frmAbout.Visible);
                frmMain.frmAbout.Close();
            }
        }
    }
}
