/*
 * Shows the device's status in a property grid. The View button switches the status stream on and
 * off. Each received line is passed to SetProperties to fill st, and then the grid is redrawn. On
 * load the control finds its device model in Global.ListDevice by matching its own Name before
 * setting up the port.
 */
using GPSTracker_CALLENIX_New.Model;
using GPSTracker_CALLENIX_New.View.Feature;
using System;
using System.Drawing;

namespace GPSTracker_CALLENIX_New.View.Setting
{
    public partial class ucSettingTG102SE : ucFeaturePort
    {
        ST_ACQUISITION st = new ST_ACQUISITION();
        bool CheckViewStatus = false;

        public ucSettingTG102SE()
        {
            InitializeComponent();
        }

        private void ucSettingTG102SE_Load(object sender, EventArgs e)
        {
            DeviceModel = Global.ListDevice.Find(x => x.Name == Name);
            LoadFormWithDevice();
            pgStatus.SelectedObject = st;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // The button's colour tracks the state: Silver while viewing.
            CheckViewStatus = !CheckViewStatus;
            btnView.BackColor = CheckViewStatus ? Color.Silver : Color.FromArgb(214, 214, 214);
            SendCommand(CheckViewStatus ? pc.VIEW_STATUS_ON : pc.VIEW_STATUS_OFF);
        }

        protected override void LineReceived(string line)
        {
            SetProperties(st, line);
            pgStatus.Refresh();
        }
    }
}
