/*
 * Mirrors the text buffer of the terminal that belongs to the feature window with this form's
 * Name. ShowLength counts the characters already shown, so each timer tick appends only the new
 * part. Closing the form clears the terminal's reference to it.
 */
using System;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New.View.Terminal
{
    public partial class frmShowTerminal : Form
    {
        int ShowLength = 0;

        public frmShowTerminal()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int index = Global.ListFrmFeature.FindIndex(x => x.Name == Name);
            if (index > -1 && Global.ListFrmFeature[index].UcTerminal != null)
            {
                string buffer = Global.ListFrmFeature[index].UcTerminal.buffer;
                // For example, with ShowLength 10 and a 14-character buffer, characters 10 to 13
                // are appended and ShowLength becomes 14.
                if (buffer.Length > ShowLength)
                {
                    rtbShow.AppendText(buffer.Substring(ShowLength));
                    ShowLength = buffer.Length;
                }
            }
        }

        private void frmShowTerminal_FormClosed(object sender, FormClosedEventArgs e)
        {
            int index = Global.ListFrmFeature.FindIndex(x => x.Name == Name);
            if (index > -1 && Global.ListFrmFeature[index].UcTerminal != null)
            {
                Global.ListFrmFeature[index].UcTerminal.frmShowTerminal = null;
            }
        }
    }
}
