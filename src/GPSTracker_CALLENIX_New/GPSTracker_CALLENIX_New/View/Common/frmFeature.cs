/*
 * Hosts one device's Terminal, Setting, CheckIO or Chart panel inside pnlMain and switches between
 * them when a tab button sets Action and calls LoadTabControl. Each panel is built the first time
 * its tab is shown, kept in a field, and re-added and reconnected on later visits. Before
 * switching, it stops the outgoing CheckIO or Chart view, then closes and removes any entry in
 * Global.listPortFeature named after the device. Callers should set DeviceModel, CheckMiniSize and
 * Action before the form loads, because Load applies the compact layout and calls LoadTabControl.
 * On close, it removes itself from Global.ListFrmFeature and calls ConnectDevice on the matching
 * frmMain.listUcDevice entry.
 */
using GPSTracker_CALLENIX_New.Model;
using GPSTracker_CALLENIX_New.View.Feature;
using GPSTracker_CALLENIX_New.View.Setting;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New.View.Common
{
    public partial class frmFeature : Form
    {
        #region Properties
        
        /// <summary>
        /// Holds the last window state that was not Minimized, updated in frmFeature_Resize, so
        /// minimizing keeps the earlier Normal or Maximized value.
        /// </summary>
        public FormWindowState WindowsSate = FormWindowState.Normal;
        /// <summary>
        /// Each panel field stays null until its tab is first shown, and the same instance is
        /// reused after that.
        /// </summary>
        public ucTerminal UcTerminal;
        ucSetting UcSetting;
        ucCheckIO UcCheckIO;
        ucChart UcChart;
        ucSettingTG102SE UcSettingTg102SE;
        ToolTip tool = new ToolTip();
        public Device DeviceModel = new Device();
        public string Action = "";
        public bool checkShowTerminal = false;
        public bool CheckMiniSize = false;
        /// <summary>
        /// The tab currently shown. It starts as "", so if Action is still "" when the form loads,
        /// LoadTabControl returns at once and no panel appears.
        /// </summary>
        string ActionOld = "";

        #endregion

        #region Constructors

        /// <summary>
        /// constructor of feature form
        /// </summary>
        public frmFeature()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// action when load page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFeature_Load(object sender, EventArgs e)
        {
            // Compact mode hides the button row and shrinks its 50-pixel absolute row to 0, so the
            // panel row takes the whole form.
            if (CheckMiniSize)
            {
                panel1.Visible = false;
                pnlMain.Dock = DockStyle.Fill;
                tbLayoutMaint.RowStyles[0].Height = 0;
                tbLayoutMaint.RowStyles[1].Height = 100;
            }
            else
            {
                // StartPosition is Manual, so without this call a full-size form opens at its
                // Location and not in the center of the screen.
                CenterToScreen();
            }
            LoadTabControl();
        }
        
        public void LoadTabControl()
        {
            // Clicking the tab that is already open returns here, so its panel is not removed,
            // rebuilt or reconnected.
            if (Action.Equals(ActionOld))
            {
                return;
            }
            // Stops the live view of the panel being left. The flag is cleared and the toggle
            // method called only when the flag is set, so a panel that is not viewing is left as
            // it is.
            if (ActionOld == "CheckIO")
            {
                // UcCheckIO is not null here, because ActionOld becomes "CheckIO" only in a call
                // whose switch below has created that panel.
                if(UcCheckIO.CheckIO)
                {
                    UcCheckIO.CheckIO = false;
                    UcCheckIO.CheckAndUncheckViewPakage();
                }
            }
            else if (ActionOld == "Chart")
            {
                if(UcChart.CheckViewChart)
                {
                    UcChart.CheckViewChart = false;
                    UcChart.CheckAndUnCheckChart();
                }
            }
            Text = "Feature - " + DeviceModel.Name;
            // All four buttons go back to Snow, and the chosen case below turns its own button
            // Silver.
            btnTerminal.BackColor = Color.Snow;
            btnSetting.BackColor = Color.Snow;
            btnCheckIO.BackColor = Color.Snow;
            btnChart.BackColor = Color.Snow;
            pnlMain.Controls.Clear();
            ActionOld = Action;
            // Matches a port's PortName against DeviceModel.Name. If one is found, it is closed if
            // open and then removed from the shared list, so the new panel starts with no port
            // left from the old one.
            int indexPortOpen = Global.listPortFeature.FindIndex(x => x.PortName == DeviceModel.Name);
            if (indexPortOpen >= 0)
            {
                if (Global.listPortFeature[indexPortOpen].IsOpen) Global.listPortFeature[indexPortOpen].Close();
                Global.listPortFeature.RemoveAt(indexPortOpen);
            }
            pnlMain.Controls.Clear();
            switch (Action)
            {
                case "Terminal":
                    btnTerminal.BackColor = Color.Silver;

                    if (UcTerminal != null)
                    {
                        // A reused terminal is reconnected with Connect. A new one gets
                        // DeviceModel, fills the panel and takes the device name as its Name.
                        UcTerminal.Connect();
                        pnlMain.Controls.Add(UcTerminal);
                    }
                    else
                    {
                        UcTerminal = new ucTerminal();
                        UcTerminal.DeviceModel = DeviceModel;
                        {
                            UcTerminal.Dock = DockStyle.Fill;
                            UcTerminal.Name = DeviceModel.Name;
                        }
                        pnlMain.Controls.Add(UcTerminal);
                    }

                    break;
                case "Setting":
                    btnSetting.BackColor = Color.Silver;
                    // Only the model string "TG102GE" selects ucSettingTG102SE; every other value,
                    // including an empty one, falls to ucSetting.
                    switch (DeviceModel.Model)
                    {
                        case "TG102GE":
                            if (UcSettingTg102SE != null)
                            {
                                pnlMain.Controls.Add(UcSettingTg102SE);
                            }
                            else
                            {
                                UcSettingTg102SE = new ucSettingTG102SE();
                                {
                                    UcSettingTg102SE.Dock = DockStyle.Fill;
                                    UcSettingTg102SE.Name = DeviceModel.Name;
                                }
                                pnlMain.Controls.Add(UcSettingTg102SE);
                            }
                            break;
                        default:
                            if (UcSetting != null)
                            {
                                UcSetting.Connect();
                                pnlMain.Controls.Add(UcSetting);
                            }
                            else
                            {
                                UcSetting = new ucSetting();
                                UcSetting.DeviceModel = DeviceModel;
                                {
                                    UcSetting.Dock = DockStyle.Fill;
                                    UcSetting.Name = DeviceModel.Name;
                                }
                                pnlMain.Controls.Add(UcSetting);
                            }
                            break;
                    }
                    break;
                case "CheckIO":
                    btnCheckIO.BackColor = Color.Silver;

                    if (UcCheckIO != null)
                    {
                        UcCheckIO.Connect();
                        pnlMain.Controls.Add(UcCheckIO);
                    }
                    else
                    {
                        UcCheckIO = new ucCheckIO();
                        UcCheckIO.DeviceModel = DeviceModel;
                        {
                            UcCheckIO.Dock = DockStyle.Fill;
                            UcCheckIO.Name = DeviceModel.Name;
                            // CheckMinize is set only when the panel is first created, so it
                            // follows CheckMiniSize as it was on that first visit.
                            if (CheckMiniSize)
                            {
                                UcCheckIO.CheckMinize = true;
                            }
                        }
                        pnlMain.Controls.Add(UcCheckIO);
                    }

                    break;
                case "Chart":
                    btnChart.BackColor = Color.Silver;

                    if (UcChart != null)
                    {
                        // Returning to Chart sets CheckViewChart to true before calling the same
                        // toggle method, which undoes the stop done when the Chart tab was left.
                        UcChart.Connect();
                        UcChart.CheckViewChart = true;
                        UcChart.CheckAndUnCheckChart();
                        pnlMain.Controls.Add(UcChart);
                    }
                    else
                    {
                        UcChart = new ucChart();
                        UcChart.DeviceModel = DeviceModel;
                        {
                            UcChart.Dock = DockStyle.Fill;
                            UcChart.Name = DeviceModel.Name;
                        }
                        pnlMain.Controls.Add(UcChart);
                    }

                    break;
            }
            label1.Text = Action;
        }

        private void btnTerminal_Click(object sender, EventArgs e)
        {
            // Each tab button follows the same pattern: set Action, then call LoadTabControl,
            // which does nothing if that tab is already shown.
            Action = "Terminal";
            LoadTabControl();
        }
        private void btnSetting_Click(object sender, EventArgs e)
        {
            
            Action = "Setting";
            LoadTabControl();
        }

        private void btnCheckIO_Click(object sender, EventArgs e)
        {
            Action = "CheckIO";
            LoadTabControl();
        }

        private void btnChart_Click(object sender, EventArgs e)
        {
            Action = "Chart";
            LoadTabControl();
        }

        private void frmFeature_Resize(object sender, EventArgs e)
        {
            // Minimize events are skipped so WindowsSate keeps the state the window should return
            // to.
            if (WindowState != FormWindowState.Minimized)
            {
                WindowsSate = WindowState;
            }
        }

        private void frmFeature_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region Close Port can
            // Runs the same view stop as LoadTabControl, but keys it on Action, the tab that is
            // open when the form closes.
            if (Action == "CheckIO")
            {
                if(UcCheckIO.CheckIO)
                {
                    UcCheckIO.CheckIO = false;
                    UcCheckIO.CheckAndUncheckViewPakage();
                }
            }
            else if (Action == "Chart")
            {
                if(UcChart.CheckViewChart)
                {
                    UcChart.CheckViewChart = false;
                    UcChart.CheckAndUnCheckChart();
                }
            }
            // These lookups use the form's Name, while LoadTabControl matches ports by
            // DeviceModel.Name. They find the same entries only when the form's Name equals the
            // device name.
            int indexFormClose = Global.ListFrmFeature.FindIndex(x => x.Name == Name);
            if (indexFormClose > -1)
            {
                Global.ListFrmFeature.RemoveAt(indexFormClose);
            }
            int indexPortOpen = Global.listPortFeature.FindIndex(x => x.PortName == Name);
            if (indexPortOpen > -1)
            {
                if (Global.listPortFeature[indexPortOpen].IsOpen) Global.listPortFeature[indexPortOpen].Close();
                Global.listPortFeature.RemoveAt(indexPortOpen);
            }
            #endregion

            #region Form Close
            // Closes the separate window the terminal panel keeps in frmShowTerminal, if there is
            // one, so it does not outlive this form.
            if (UcTerminal != null)
            {
                if (UcTerminal.frmShowTerminal != null)
                {
                    UcTerminal.frmShowTerminal.Close();
                }
            }
            // Passes the device back to the main window's device control that has the same Name,
            // by calling its ConnectDevice.
            int index = frmMain.listUcDevice.FindIndex(x => x.Name == Name);
            if (index > -1)
            {
                frmMain.listUcDevice[index].ConnectDevice();
            }
            #endregion
        }
        #endregion
    }
}
