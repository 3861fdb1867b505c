/*
 * Shows the device's input and output states as a grid with one row per property of IO_TG102SE.
 * Rows are created on load, and the View button sends the package command. Each received
 * Name=Value line updates the matching properties, then every row's value and icon is refreshed.
 */
using GPSTracker_CALLENIX_New.Model;
using System;
using System.Drawing;
using System.Reflection;

namespace GPSTracker_CALLENIX_New.View.Feature
{
    public partial class ucCheckIO : ucFeaturePort
    {
        public bool CheckIO = false;
        public bool CheckMinize = false;

        Image ImgFalse = Properties.Resources.cross_symbol2;
        Image ImgTrue = Properties.Resources.check_mark;
        Image ImgUnknown = Properties.Resources.unknow;

        /// <summary>
        /// Keeps the last value of each field, so a line that names only some fields leaves the
        /// others unchanged.
        /// </summary>
        IO_TG102SE io = new IO_TG102SE();
        PropertyInfo[] listProperty = typeof(IO_TG102SE).GetProperties();

        public ucCheckIO()
        {
            InitializeComponent();
        }

        private void ucCheckIO_Load(object sender, EventArgs e)
        {
            LoadFormWithDevice();
            dgvIO.ColumnHeadersVisible = !CheckMinize;
            // Rows are created only once and in listProperty order; LineReceived relies on this to
            // match row i with property i.
            if (dgvIO.Rows.Count == 0)
            {
                foreach (PropertyInfo property in listProperty)
                {
                    dgvIO.Rows.Add(property.Name, "", ImgUnknown);
                }
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            CheckIO = !CheckIO;
            CheckAndUncheckViewPakage();
        }

        public void CheckAndUncheckViewPakage()
        {
            // The button colour shows the toggled state, but the same command is sent whether it
            // is being turned on or off.
            btnView.BackColor = CheckIO ? Color.Silver : Color.FromArgb(214, 214, 214);
            SendCommand(pc.VIEW_PACKAGE);
        }

        protected override void LineReceived(string line)
        {
            SetProperties(io, line);
            for (int i = 0; i < listProperty.Length && i < dgvIO.Rows.Count; i++)
            {
                string value = (string)listProperty[i].GetValue(io, null) ?? "";
                dgvIO.Rows[i].Cells[1].Value = value;
                // "1" shows the check mark and "0" the cross; any other value, including empty,
                // shows the unknown icon.
                dgvIO.Rows[i].Cells[2].Value = value == "1" ? ImgTrue : value == "0" ? ImgFalse : ImgUnknown;
            }
        }
    }
}
