/*
 * Runs both setting controls against StandInDevice. The first test picks Default, presses Write
 * and checks that the device receives the ProcessComportTests commands in order. They are sent one
 * by one through the control's timer, and the last reply must reach the result box. The second
 * test toggles the status view and checks which fields of st get filled.
 */
using System.Windows.Forms;
using GPSTracker_CALLENIX_New.Model;
using GPSTracker_CALLENIX_New.View.Setting;
using Xunit;

namespace GPSTracker_CALLENIX_New.Tests
{
    public class SettingTests
    {
        [Fact]
        public void WriteSendsTheSettingFileCommandsOneByOne()
        {
            // ucSetting lists files from the startup path, so Default.xml is copied there if the
            // folder is missing.
            using (new FileConfigAtStartupPath())
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB94"))
            using (Form form = new Form())
            {
                ucSetting uc = new ucSetting();
                uc.DeviceModel = device.NewDevice("TG102SE");
                form.Controls.Add(uc);
                form.Show();
                ComboBox cbListFileSetting = StandInDevice.Find<ComboBox>(uc, "cbListFileSetting");
                // Waits until the list holds a file besides its first entry.
                Assert.True(StandInDevice.Wait(() => cbListFileSetting.Items.Count > 1, 5000));
                cbListFileSetting.SelectedItem = "Default";
                StandInDevice.Find<Button>(uc, "btnWrite").PerformClick();

                // The long limit allows for each command waiting on a reply or a timeout; if it
                // fails, the message lists what arrived.
                Assert.True(StandInDevice.Wait(() => device.Commands.Count == 16, 20000), string.Join("|", device.Commands));
                Assert.Equal(ProcessComportTests.DefaultWriteCommands(device.Commands), device.Commands);
                Assert.True(StandInDevice.Wait(() => StandInDevice.Find<RichTextBox>(uc, "rtbResult").Text.Contains("#W49 OK"), 5000));
            }
        }

        [Fact]
        public void StatusLineSetsKnownPropertiesOnly()
        {
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB95"))
            using (Form form = new Form())
            {
                // The control's Name is set to the port below, so this entry is the model it finds
                // on load.
                Global.ListDevice.Add(device.NewDevice("TG102GE"));
                ucSettingTG102SE uc = new ucSettingTG102SE();
                uc.Name = device.Port;
                form.Controls.Add(uc);
                form.Show();
                StandInDevice.Find<Button>(uc, "btnView").PerformClick();
                ST_ACQUISITION st = StandInDevice.Field<ST_ACQUISITION>(uc, "st");
                // One status line fills ServerAddress and Buadrate, while RestartType stays null.
                Assert.True(StandInDevice.Wait(() => st.ServerAddress != null, 5000));
                Assert.Equal("127.0.0.1:5000", st.ServerAddress);
                Assert.Equal("115200", st.Buadrate);
                Assert.Null(st.RestartType);

                StandInDevice.Find<Button>(uc, "btnView").PerformClick();
                Assert.True(StandInDevice.Wait(() => device.Commands.Contains("view,0#"), 5000));
                // Exactly two commands are sent: on, then off.
                Assert.Equal(new[] { "view,sta#", "view,0#" }, device.Commands);
                // Emptied so later tests don't find this device.
                Global.ListDevice.Clear();
            }
        }
    }
}
