/*
 * Checks that ticking ports in frmConnectDevice and pressing OK adds one Model.Device per port to
 * Global.ListDevice, carrying the chosen serial settings, and that a port already listed is not
 * added a second time.
 */
using System.Windows.Forms;
using GPSTracker_CALLENIX_New.View.Common;
using Xunit;

namespace GPSTracker_CALLENIX_New.Tests
{
    public class frmConnectDeviceTests
    {
        /// <summary>
        /// Shows the dialog, ticks each named port, picks 9600 baud, 2 stop bits, Even parity and
        /// TG102GE, then presses OK. Each port must appear in clbComport, because IndexOf returns
        /// -1 for a missing one and SetItemChecked then throws ArgumentOutOfRangeException.
        /// </summary>
        static frmConnectDevice CheckPorts(params string[] ports)
        {
            frmConnectDevice f = new frmConnectDevice();
            f.Show();
            CheckedListBox clbComport = StandInDevice.Find<CheckedListBox>(f, "clbComport");
            foreach (string port in ports)
                clbComport.SetItemChecked(clbComport.Items.IndexOf(port), true);
            StandInDevice.Find<ComboBox>(f, "cbBaudrate").SelectedItem = "9600";
            StandInDevice.Find<ComboBox>(f, "cbStopBit").SelectedItem = "2";
            StandInDevice.Find<ComboBox>(f, "cbParity").SelectedItem = "Even";
            StandInDevice.Find<ComboBox>(f, "cbModel").SelectedItem = "TG102GE";
            StandInDevice.Find<Button>(f, "btnOK").PerformClick();
            return f;
        }

        [Fact]
        public void CheckedPortsBecomeDevicesOnce()
        {
            // Global.ListDevice is static and shared across tests, so it is emptied both before
            // and after.
            Global.ListDevice.Clear();
            using (StandInDevice first = new StandInDevice("/dev/ttyUSB92"))
            using (StandInDevice second = new StandInDevice("/dev/ttyUSB93"))
            {
                frmConnectDevice f = CheckPorts(first.Port, second.Port);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(2, Global.ListDevice.Count);
                // After the first OK, the new-connection list holds exactly the devices that were
                // added.
                Assert.Equal(Global.ListDevice, Global.ListDeviceNewConnection);
                Model.Device device = Global.ListDevice.Find(x => x.Name == second.Port);
                Assert.Equal(second.Port, device.Comport);
                Assert.Equal("TG102GE", device.Model);
                // The Even parity choice ends up in FlowControl, and the databit of 8 was never
                // chosen, so it comes from the dialog's own default.
                Assert.Equal("Even", device.FlowControl);
                Assert.Equal(9600, device.Baudrate);
                Assert.Equal(8, device.Databit);
                Assert.Equal(2, device.StopBit);
                f.Close();

                // Confirming an already listed port leaves the count at 2 and records no new
                // connection.
                f = CheckPorts(first.Port);
                Assert.Equal(2, Global.ListDevice.Count);
                Assert.Empty(Global.ListDeviceNewConnection);
                f.Close();
            }
            Global.ListDevice.Clear();
        }
    }
}
