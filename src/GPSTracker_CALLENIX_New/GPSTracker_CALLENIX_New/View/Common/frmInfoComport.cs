/*
 * Shows a serial port's settings and its open state. The caller must assign myComport before the
 * form loads, because the Load handler reads it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New.View.Common
{
    public partial class frmInfoComport : Form
    {
        public SerialPort myComport;

        public frmInfoComport()
        {
            InitializeComponent();
        }

        private void frmInfoComport_Load(object sender, EventArgs e)
        {
            Text = "Comport - " + myComport.PortName;
            // Status reflects IsOpen only at load time and is not refreshed while the form stays
            // open.
            lblInfo.Text = "Port name:  " + myComport.PortName
                + "\nBaud rate:  " + myComport.BaudRate
                + "\nData bits:  " + myComport.DataBits
                + "\nStop bits:  " + myComport.StopBits
                + "\nParity:     " + myComport.Parity
                + "\nStatus:     " + (myComport.IsOpen ? "Is Connected" : "Is Disconnected");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
