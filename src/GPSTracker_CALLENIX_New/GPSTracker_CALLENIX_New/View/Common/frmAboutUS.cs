/*
 * Shows the product version and, when the form closes by any route, sets frmMain.frmAbout to null.
 */
using System;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New.View.Common
{
    public partial class frmAboutUS : Form
    {
        public frmAboutUS()
        {
            InitializeComponent();
        }

        private void frmAboutUS_Load(object sender, EventArgs e)
        {
            // Application.ProductVersion is read from the assembly's version attributes.
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAboutUS_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmMain.frmAbout = null;
        }
    }
}
