/*
 * Lets the user check one or more COM ports and pick one set of serial settings, then records a
 * Device for each newly chosen port. Global.ListDevice keeps every configured device.
 * Global.ListDeviceNewConnection is cleared on each OK and then holds only the devices added by
 * that OK.
 */
using GPSTracker_CALLENIX_New.Model;
using System;
using System.Configuration;
using System.IO.Ports;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New.View.Common
{
    public partial class frmConnectDevice : Form
    {
        public frmConnectDevice()
        {
            InitializeComponent();
        }

        private void frmConnectDevice_Load(object sender, EventArgs e)
        {
            clbComport.Items.AddRange(SerialPort.GetPortNames());
            cbBaudrate.SelectedItem = "115200";
            cbDatabit.SelectedIndex = 0;
            cbStopBit.SelectedIndex = 0;
            cbParity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            cbParity.SelectedItem = Parity.None.ToString();
            // Model names come from the comma-separated Model app setting; for example "A,B" gives
            // two entries, and the first becomes the default.
            cbModel.Items.AddRange(ConfigurationManager.AppSettings["Model"].Split(','));
            cbModel.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (clbComport.CheckedItems.Count == 0)
            {
                clbComport.Focus();
                MessageBox.Show("Chưa chọn cổng COM!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Global.ListDeviceNewConnection.Clear();
            foreach (string port in clbComport.CheckedItems)
            {
                // A port already in ListDevice is skipped, so it is neither reconfigured nor added
                // to the new-connection list.
                if (Global.ListDevice.Exists(x => x.Comport == port))
                {
                    continue;
                }
                Device device = new Device();
                device.Name = port;
                device.Comport = port;
                device.Model = cbModel.Text;
                // FlowControl stores the chosen parity name, not a handshake setting.
                device.FlowControl = cbParity.Text;
                device.Baudrate = int.Parse(cbBaudrate.Text);
                device.Databit = int.Parse(cbDatabit.Text);
                device.StopBit = int.Parse(cbStopBit.Text);
                Global.ListDevice.Add(device);
                Global.ListDeviceNewConnection.Add(device);
            }
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK; the earlier return leaves it open.
            DialogResult = DialogResult.OK;
        }
    }
}
