/*
 * Main window of a serial-port device tool: one UcDevice tile per device in Global.ListDevice is
 * laid out on pnlMain in a grid, and toolbar buttons, F-keys and the step button send commands to
 * every open port in Global.listPort. The update flow is a numbered sequence of steps 0–9:
 * SendCommandAllDeviceByStep runs a step, advances StepUpdateFWCurrent, and relabels
 * btnStepCurrent with the current and next step names, so F12 walks the sequence. Grid geometry
 * lives in static fields that SetCol_Layout fills from the chosen layout and device count;
 * LoadDeviceControlNewLocation then places each tile, and runs again on every resize, layout
 * change or device removal. Device records, open ports and feature windows are shared through
 * Global, so adding, closing or clearing a device has to update those lists together with
 * listUcDevice and pnlMain.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using GPSTracker_CALLENIX_New.Controller;
using GPSTracker_CALLENIX_New.Model;
using GPSTracker_CALLENIX_New.View.Common;

namespace GPSTracker_CALLENIX_New
{
    public partial class frmMain : Form
    {
        static int Row_Layout = 0;
        /// <summary>
        /// Tiles in the order they were created, which follows Global.ListDevice; AddConnectDevice
        /// takes an index found in Global.ListDevice and uses it on this list, so the two must stay
        /// in the same order.
        /// </summary>
        public static List<UcDevice> listUcDevice = new List<UcDevice>();
        public static List<frmFeature> _frmFeature = new List<frmFeature>();
        public static frmAboutUS frmAbout;
        private String PathFolderFileConfig = Application.StartupPath;
        private String PathFolderFileUserManual = Application.StartupPath;

        private String NameFolderFileConfig = "FileConfig";
        /// <summary>
        /// Full paths of the setting files; entry k-1 belongs to cbListSetting item k, because item
        /// 0 is the "Choose file config" placeholder.
        /// </summary>
        List<String> ListFileConfig = new List<string>();

        /// <summary>
        /// Builds the command strings; cbListModel_SelectedIndexChanged replaces it each time the
        /// model changes.
        /// </summary>
        private ProcessComport pc = new ProcessComport();

        /// <summary>
        /// Last setting file parsed by pc when cbListSetting changes.
        /// </summary>
        private DeviceProperty dp = new DeviceProperty();

        private List<string> listCommandWrite = new List<string>();

        public List<string> listWrite_Command = new List<string>();
        /// <summary>
        /// Columns in the tile grid; it is never below 2, so in auto layout, where one or two
        /// devices leave it unchanged, both tiles still fit in the first row.
        /// </summary>
        static int Col_Layout = 3;
        /// <summary>
        /// Pixels taken off each tile's size, leaving a gap between neighbouring tiles.
        /// </summary>
        static int PaddingLeft_Layout = 2, PaddingTop_Layout = 2;
        List<String> listFeature = new List<string>();
        List<String> listStepUpdateFW = new List<string>();
        /// <summary>
        /// Space available for tiles (Pnl_*) and the size of one grid cell (de_*), filled by
        /// SetCol_Layout and read by LoadDeviceControlNewLocation.
        /// </summary>
        private static int Pnl_height = 0, Pnl_width = 0;
        private static int de_height = 0, de_width = 0;
        /// <summary>
        /// Last completed update step; only runs 0–8, since step 9 resets it to 0, which keeps
        /// LoadTextforStep's step+1 lookup inside the ten step names.
        /// </summary>
        private int StepUpdateFWCurrent = 0;
        private SerialPort serialPort;
        ToolTip tt = new ToolTip();
        /// <summary>
        /// Window state to return to from the tray menu "Show"; minimized is never stored, so Show
        /// does not leave the window minimized.
        /// </summary>
        private FormWindowState LastFormWindowState;

        public frmMain()
        {
            InitializeComponent();
        }

        private void btnAddConnect_Click(object sender, EventArgs e)
        {
            AddConnectDevice();
        }

        /// <summary>
        /// The dialog's result only decides whether tiles are rebuilt; the port loop below runs
        /// either way, over whatever Global.ListDeviceNewConnection holds.
        /// </summary>
        private void AddConnectDevice()
        {
            frmConnectDevice f = new frmConnectDevice();
            var dialogResul = f.ShowDialog();
            if (dialogResul == DialogResult.OK)
            {
                LoadDeviceControl();
            }

            for (int i = 0; i < Global.ListDeviceNewConnection.Count; i++)
            {
                // Devices missing from Global.ListDevice get no tile, so they are skipped.
                int index = Global.ListDevice.FindIndex(x => x.Comport == Global.ListDeviceNewConnection[i].Comport);
                if (index < 0)
                {
                    continue;
                }
                serialPort = listUcDevice[index].ConnectDevice1();
                // Dictionary.Add throws on a duplicate port name; the catch then replaces the
                // stored port, so reconnecting a port keeps one entry, the newest.
                try
                {
                    Global.dicComport.Add(serialPort.PortName, serialPort);
                }
                catch (Exception)
                {
                    Global.dicComport[serialPort.PortName] = serialPort;
                }
            }
        }

        /// <summary>
        /// Order matters: the step and feature names must exist before anything reads them. Setting
        /// the combo indexes in LoadFormDefault and LoadCbModel raises their SelectedIndexChanged
        /// handlers, which lay out tiles and build pc for the first model.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Lets the form see keys before the focused control does, so frmMain_KeyDown's
            // shortcuts work anywhere in the window.
            KeyPreview = true;
            LoadListStepUpdateFW();
            LoadListFeature();
            LoadCbFeature();
            LoadFormDefault();
            LoadDeviceControl();
            LoadCbListSetting();
            LoadCbModel();
            LoadNotifyMain();
            LoadToolTip();
            // Publishes the tray icon through Global so code elsewhere can reach it.
            Global.notify = ntfMain;
        }

        private void LoadToolTip()
        {
            btnAddConnect.ToolTipText = "Add device (Ctrl+1)";
            btnConnectALlDevice.ToolTipText = "Connect all device (Ctrl+2)";
            btnDisconnectAllDevice.ToolTipText = "Disconnect all device (Ctrl+3)";
            btnDisconnect.ToolTipText = "Clear all device (Ctrl+4)";

            btnFomatDevice.ToolTipText = "Format Disk (F1)";
            btnResetAllDevice.ToolTipText = "Reset (F2)";
            btnUpdateFimware.ToolTipText = "Update Firmware (F3)";
            btnRestoreBin.ToolTipText = "Restore Bin (F4)";
            btnRestartAllDevice.ToolTipText = "Set factory (F5)";
            btnSaveConfig.ToolTipText = "Setting Configuration (F6)";
            btnSaveConfigSeverIP.ToolTipText = "Save Configuration (F7)";
            btnCheckStatusDevice.ToolTipText = "Get Status (F8)";
            btnClearCommand.ToolTipText = "Clear Terminal (F9)";

            tt.SetToolTip(btnRefeshStepUpdateFW, "Refesh step update firmware (F10)");
            tt.SetToolTip(btnStepCurrent, "Steps update firmware (F12)");

            tt.SetToolTip(cbFeature, "Show feature all device (Alt+(0>>4))");
        }

        private void LoadDeviceControl()
        {
            // When this user does not match Global.CheckUser and there is more than one device,
            // the first device is dropped, all ports are closed, and every tile and feature window
            // is torn down before tiles are rebuilt for the rest.
            if (!Global.User.Equals(Global.CheckUser) && Global.ListDevice.Count > 1) //hidden only 1 device
            {
                for (int i = 0; i < Global.listPort.Count; i++)
                {
                    if (Global.listPort[i].IsOpen) Global.listPort[i].Close();
                }
                Global.ListDevice.RemoveAt(0);
                Global.listPort.Clear();
                // Each Close must take the form out of Global.ListFrmFeature, or this loop never
                // ends.
                while (Global.ListFrmFeature.Count > 0) //Dong tat ca feature.
                {
                    Global.ListFrmFeature[0].Close();
                }
                pnlMain.Controls.Clear();
                listUcDevice.Clear();
            }
            SetCol_Layout(Global.ListDevice.Count);
            for (int i = 0; i < Global.ListDevice.Count; i++)
            {
                // Tiles are matched by Name, so a device that already has a tile is not added
                // twice.
                int index = listUcDevice.FindIndex(x => x.Name == Global.ListDevice[i].Name);

                if (index > -1)
                {
                    continue;
                }

                UcDevice ucDevice = new UcDevice();
                ucDevice.Name = Global.ListDevice[i].Name;
                ucDevice.DeviceModel = Global.ListDevice[i];
                // Tile clicks come to ClickButtonUcDevice, which handles the tile's close button.
                ucDevice.Click += ClickButtonUcDevice;
                pnlMain.Controls.Add(ucDevice);
                listUcDevice.Add(ucDevice);
            }
            LoadDeviceControlNewLocation();
        }

        /// <summary>
        /// Rebuilds the panel from listUcDevice in list order. Example with 3 columns and 490×300
        /// cells: tile 4 goes to column 4%3=1, row 4/3=1, at (490, 300), with size 488×298.
        /// </summary>
        private void LoadDeviceControlNewLocation()
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                LastFormWindowState = this.WindowState;
            }

            // The panel height is taken from the form height less the toolbar and a fixed 70
            // pixels, not from pnlMain's own height.
            Pnl_height = this.Height - tlsMain.Height - 70;
            Pnl_width = pnlMain.Width;
            pnlMain.Controls.Clear();
            SetCol_Layout(listUcDevice.Count);
            for (int i = 0; i < listUcDevice.Count; i++)
            {
                listUcDevice[i].Size = new Size(de_width - PaddingLeft_Layout, de_height - PaddingTop_Layout);
                int x = (i % Col_Layout) * de_width;
                int y = (i / Col_Layout) * de_height;

                listUcDevice[i].Location = new Point(x, y);

                // Position of the tile measured from the form's location;
                // cbFeature_SelectedIndexChanged opens feature windows there, so it must be
                // refreshed on every layout.
                listUcDevice[i].PointLocaltionDisplay = new Point(x + this.Location.X + pnlMain.Location.X + PaddingLeft_Layout
                                                                     , y + Location.Y + pnlMain.Location.Y + 32);

                pnlMain.Controls.Add(listUcDevice[i]);
            }
        }

        /// <summary>
        /// Auto layout (index 0) picks the grid from the device count: 1 fills the panel, 2 splits
        /// it in halves, 3–4 make 2×2, and 5 or more make 3 columns of half height, so a 7th tile
        /// starts a third row below the panel height. With a width of 1475 and 5 devices a cell is
        /// 1475/3 = 491 pixels wide, since the division is integer. With no devices auto layout
        /// leaves the sizes as they were; the fixed layouts 1–3 give 2, 3 or 4 columns of half
        /// height.
        /// </summary>
        private void SetCol_Layout(int TotalCount)
        {
            if (cbTypeLayout.SelectedIndex == 0 && TotalCount > 0)
            {
                switch (TotalCount)
                {
                    case 1:
                        de_height = Pnl_height;
                        de_width = Pnl_width;
                        break;

                    case 2:
                        de_height = Pnl_height;
                        de_width = Pnl_width / 2;
                        break;

                    case 3:
                        Col_Layout = 2;
                        de_height = Pnl_height / 2;
                        de_width = Pnl_width / 2;
                        break;

                    case 4:
                        Col_Layout = 2;
                        de_height = Pnl_height / 2;
                        de_width = Pnl_width / 2;
                        break;

                    case 5:
                        Col_Layout = 3;
                        de_height = Pnl_height / 2;
                        de_width = Pnl_width / 3;
                        break;

                    default:
                        Col_Layout = 3;
                        de_height = Pnl_height / 2;
                        de_width = Pnl_width / 3;
                        break;
                }
            }
            else if (cbTypeLayout.SelectedIndex.Equals(1))
            {
                Col_Layout = 2;
                de_height = Pnl_height / 2;
                de_width = Pnl_width / Col_Layout;
            }
            else if (cbTypeLayout.SelectedIndex.Equals(2))
            {
                Col_Layout = 3;
                de_height = Pnl_height / 2;
                de_width = Pnl_width / Col_Layout;
            }
            else if (cbTypeLayout.SelectedIndex.Equals(3))
            {
                Col_Layout = 4;
                de_height = Pnl_height / 2;
                de_width = Pnl_width / Col_Layout;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            Random ran = new Random();
            foreach (UcDevice d in pnlMain.Controls)
            {
                var objs = d.Controls.Find("prbUpdateFW", true);
                if (objs.Length > 0)
                {
                    var item = objs[0] as ProgressBar;
                    item.Value = ran.Next(0, 100);
                }
            }
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            ClearAllDevice();
        }

        /// <summary>
        /// Unlike closing one tile, this forgets every device: ports are closed and every list, the
        /// panel and the feature windows are emptied.
        /// </summary>
        private void ClearAllDevice()
        {
            for (int i = 0; i < Global.listPort.Count; i++)
            {
                if (Global.listPort[i].IsOpen) Global.listPort[i].Close();
            }
            Global.ListDevice.Clear();
            Global.listPort.Clear();
            listUcDevice.Clear();
            while (Global.ListFrmFeature.Count > 0) //Dong tat ca feature.
            {
                Global.ListFrmFeature[0].Close();
            }
            pnlMain.Controls.Clear();
            listUcDevice.Clear();
        }

        /// <summary>
        /// Acts only when the sender is a Button named btnClose. The tile is reached three Parent
        /// levels above the button, so this depends on how deep the button sits inside UcDevice.
        /// </summary>
        private void ClickButtonUcDevice(object sender, EventArgs e)
        {
            if (sender is Button)
            {
                Button btnUcDevice = sender as Button;
                if (btnUcDevice.Name == "btnClose")
                {
                    Control Uc = btnUcDevice.Parent.Parent.Parent;
                    UcDevice Ucdevice = Uc as UcDevice;

                    Global.ListDevice.Remove(Ucdevice.DeviceModel);
                    pnlMain.Controls.Remove(Uc);
                    int indexDevicecontrol = listUcDevice.FindIndex(x => x.Name == Ucdevice.Name);
                    if (indexDevicecontrol > -1)
                        listUcDevice.RemoveAt(indexDevicecontrol);

                    // A tile's Name is matched against a port name, so its port, if still listed,
                    // is closed and dropped together with it.
                    int indexComportUc = Global.listPort.FindIndex(x => x.PortName == Ucdevice.Name);
                    if (indexComportUc > -1)
                    {
                        Global.listPort[indexComportUc].Close();
                        Global.listPort.RemoveAt(indexComportUc);
                    }
                    // Closes at most one feature window, the first whose Name matches the tile.
                    int indexFeatureUc = Global.ListFrmFeature.FindIndex(x => x.Name == Ucdevice.Name);
                    if (indexFeatureUc > -1)
                    {
                        Global.ListFrmFeature[indexFeatureUc].Close();
                    }

                    // Re-lay the remaining tiles so no gap is left where the closed one was.
                    LoadDeviceControlNewLocation();
                }
            }
        }

        private void btnChoseFileFW_Click(object sender, EventArgs e)
        {
            DialogResult openFile = ofdOpenFileFimware.ShowDialog();

            if (openFile == DialogResult.OK)
            {
                Global.FileFimware = ofdOpenFileFimware.FileName;
                Global.SafeFileName = ofdOpenFileFimware.SafeFileName;
                // The display text is shortened when the path has more than three backslash parts:
                // C:\fw\v2\app.bin splits into four parts and shows as C:\fw\...\app.bin. A path
                // without backslashes is one part and is shown whole.
                String[] stArray = ofdOpenFileFimware.FileName.Split('\\');
                if (stArray.Length > 3)
                {
                    txtFileFW.Text = stArray[0] + "\\" + stArray[1] + "\\...\\" + stArray[stArray.Length - 1];
                }
                else
                {
                    txtFileFW.Text = ofdOpenFileFimware.FileName;
                }
            }
        }

        private void btnUpdateFimware_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(3);
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            LoadDeviceControlNewLocation();
        }

        /// <summary>
        /// Here the panel height uses 80 pixels of margin, while LoadDeviceControlNewLocation uses
        /// 70 and overwrites this on the next layout.
        /// </summary>
        private void LoadFormDefault()
        {
            if (Global.User.Equals(Global.CheckUser))
            {
                Text = "GPS Tracker CALLENIX - Master";
                ntfMain.Text = "GPS Tracker CALLENIX - Master";
            }

            // Selecting index 0 raises cbTypeLayout_SelectedIndexChanged, which lays out tiles
            // straight away.
            cbTypeLayout.SelectedIndex = 0;

            Pnl_height = this.Height - tlsMain.Height - 80;
            Pnl_width = pnlMain.Width;
        }

        private void cbTypeLayout_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Col_Layout is set here and again inside SetCol_Layout; for auto layout (0) SetCol_Layout
        /// alone decides it.
        /// </summary>
        private void cbTypeLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbTypeLayout.SelectedIndex)
            {
                case 1:
                    Col_Layout = 2;
                    LoadDeviceControlNewLocation();
                    break;

                case 2:
                    Col_Layout = 3;
                    LoadDeviceControlNewLocation();
                    break;

                case 0:
                    LoadDeviceControlNewLocation();
                    break;

                case 3:
                    Col_Layout = 4;
                    LoadDeviceControlNewLocation();
                    break;
            }
        }

        private void btnResetAllDevice_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(2);
        }

        private void btnCheckStatusDevice_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(8);
        }

        private void btnRestartAllDevice_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(5);
        }

        private void btnFomatDevice_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(1);
        }

        /// <summary>
        /// Ports that are not open are skipped without notice, so a command reaches only the
        /// devices connected at that moment.
        /// </summary>
        private void SendCommandAllDevice(String _StrCommand)
        {
            for (int i = 0; i < Global.listPort.Count; i++)
            {
                if (Global.listPort[i].IsOpen) Global.listPort[i].Write(_StrCommand);
            }
        }

        /// <summary>
        /// Each StepN method sends its command to all open ports and then records N in
        /// StepUpdateFWCurrent, whether or not any port took the command.
        /// </summary>
        private void Step1_FormatDisk_UpdateFW()
        {
            SendCommandAllDevice(pc.QUICK_FORMAT());
            StepUpdateFWCurrent = 1;
        }

        private void Step2_Reset_UpdateFW()
        {
            SendCommandAllDevice(pc.RESTART());
            StepUpdateFWCurrent = 2;
        }

        /// <summary>
        /// Only tiles whose UCName matches a listed port start sending the firmware. A result of -1
        /// stops the loop, so later devices get nothing, and if it happens on the first one the
        /// step stays where it was.
        /// </summary>
        private void Step3_UpdateFW_UpdateFW()
        {
            for (int i = 0; i < listUcDevice.Count; i++)
            {
                UcDevice ucDevice = listUcDevice[i];
                int index = Global.listPort.FindIndex(x => x.PortName == ucDevice.UCName);
                if (index < 0)
                {
                    continue;
                }
                int result = listUcDevice[i].StartSendFile();
                if (result == -1)
                {
                    return;
                }
                StepUpdateFWCurrent = 3;
            }
        }

        private void Step4_RestoreBin_UpdateFW()
        {
            SendCommandAllDevice(pc.RESTORE);
            StepUpdateFWCurrent = 4;
        }

        private void Step5_SetFactory_UpdateFW()
        {
            SendCommandAllDevice(pc.SETFACTORY);
            StepUpdateFWCurrent = 5;
        }

        /// <summary>
        /// Needs a real setting file chosen: item k &gt; 0 maps to ListFileConfig[k-1]. With the
        /// placeholder selected, or no files found, the step is not advanced and the user is
        /// warned.
        /// </summary>
        private void Step6_SettingConfiguration_UpdateFW()
        {
            if (cbListSetting.SelectedIndex > 0)
            {
                for (int i = 0; i < listUcDevice.Count; i++)
                {
                    int index = Global.listPort.FindIndex(x => x.PortName == listUcDevice[i].Name);
                    if (index < 0)
                    {
                        continue;
                    }

                    listUcDevice[i].SettingDefault(ListFileConfig.ElementAt(cbListSetting.SelectedIndex - 1));
                }
                StepUpdateFWCurrent = 6;
            }
            else
            {
                cbListSetting.Focus();
                MessageBox.Show("Chưa chọn file cấu hình!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Step7_SaveConfiguration_UpdateFW()
        {
            SendCommandAllDevice(pc.SAVE_CONFIGURATION());
            StepUpdateFWCurrent = 7;
        }

        private void Step8_GetStatus_UpdateFW()
        {
            SendCommandAllDevice(pc.GET_STATUS);
            StepUpdateFWCurrent = 8;
        }

        /// <summary>
        /// Clears each tile's mini terminal and resets the step to 0. With no tiles nothing runs,
        /// so the step is left unchanged.
        /// </summary>
        private void Step9_ClearTRM_UpdateFW()
        {
            for (int i = 0; i < listUcDevice.Count; i++)
            {
                listUcDevice[i].ClearMiniTerminal();
                SendCommandAllDeviceByStep(0);
            }
        }

        /// <summary>
        /// Any value outside 0–9 changes nothing, but the step button label is still refreshed.
        /// </summary>
        private void SendCommandAllDeviceByStep(int step)
        {
            switch (step)
            {
                case 0:
                    StepUpdateFWCurrent = 0;
                    break;

                case 1:
                    Step1_FormatDisk_UpdateFW();
                    break;

                case 2:
                    Step2_Reset_UpdateFW();
                    break;

                case 3:
                    Step3_UpdateFW_UpdateFW();
                    break;

                case 4:
                    Step4_RestoreBin_UpdateFW();
                    break;

                case 5:
                    Step5_SetFactory_UpdateFW();
                    break;

                case 6:
                    Step6_SettingConfiguration_UpdateFW();
                    break;

                case 7:
                    Step7_SaveConfiguration_UpdateFW();
                    break;

                case 8:
                    Step8_GetStatus_UpdateFW();
                    break;

                case 9:
                    Step9_ClearTRM_UpdateFW();
                    break;
            }
            // Example: after step 8 the label reads "Get Status>>Clear TRM"; the next press runs
            // step 9, which resets to 0 and shows "Start>>Format Disk".
            LoadTextforStep(StepUpdateFWCurrent);
        }

        private void btnRestoreBin_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(4);
        }

        private void alert(string title, string text)
        {
            // The balloon is asked to stay for 5000 ms.
            ntfMain.ShowBalloonTip(5000, title, text, ToolTipIcon.None);
        }

        private void btnClearCommand_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(9);
        }

        /// <summary>
        /// Closes every open port but leaves the ports and devices in their lists.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Global.listPort.Count; i++)
            {
                if (Global.listPort[i].IsOpen) Global.listPort[i].Close();
            }
        }

        private void btnConnectALlDevice_Click(object sender, EventArgs e)
        {
            ConnectAllDevice();
        }

        private void ConnectAllDevice()
        {
            for (int i = 0; i < listUcDevice.Count; i++)
            {
                listUcDevice[i].ConnectDevice();
            }
        }

        private void DisconnectAllDevice()
        {
            for (int i = 0; i < listUcDevice.Count; i++)
            {
                listUcDevice[i].Disconnected();
            }
        }

        private void btnDisconnectAllDevice_Click(object sender, EventArgs e)
        {
            DisconnectAllDevice();
        }

        /// <summary>
        /// Index 0 is the placeholder, so it leaves dp as it was; the file is parsed with the
        /// current model's pc.
        /// </summary>
        private void cbListSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbListSetting.SelectedIndex > 0)
            {
                dp = pc.LoadXmlToList(ListFileConfig.ElementAt(cbListSetting.SelectedIndex - 1));
            }
        }

        /// <summary>
        /// Reads the *.xml files in FileConfig under the startup folder. Combo items hold the file
        /// names without ".xml", and ListFileConfig holds the matching full paths, one place
        /// behind. If the folder is missing, both stay as they were.
        /// </summary>
        private void LoadCbListSetting()
        {
            if (Directory.Exists(PathFolderFileConfig + "/" + NameFolderFileConfig))
            {
                DirectoryInfo d = new DirectoryInfo(PathFolderFileConfig + "/" + NameFolderFileConfig);

                FileInfo[] infos = d.GetFiles("*.xml");

                ListFileConfig.Clear();
                cbListSetting.Items.Clear();
                cbListSetting.Items.Add("Choose file config");
                for (int i = 0; i < infos.Length; i++)
                {
                    cbListSetting.Items.Add(infos[i].Name.Replace(".xml", ""));
                    ListFileConfig.Add(infos[i].FullName);
                }
                cbListSetting.SelectedIndex = 0;
            }
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only one About window is created and kept in a static field; later clicks restore that
        /// same form from minimized.
        /// </summary>
        private void lblAbout_Click(object sender, EventArgs e)
        {
            if (frmAbout == null)
            {
                frmAbout = new frmAboutUS();
                frmAbout.Show();
            }
            else
            {
                frmAbout.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Runs every 500 ms: open ports against known devices, e.g. "Connect: 2/5".
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            btnTotalDeviceConnect.Text = "  Connect: " + Global.listPort.Count + "/" + Global.ListDevice.Count;
        }

        /// <summary>
        /// The "Model" app setting is a comma-separated list; "A,B" gives two items. Selecting
        /// index 0 raises cbListModel_SelectedIndexChanged, which builds pc for "A". An empty
        /// setting leaves the combo as it was.
        /// </summary>
        private void LoadCbModel()
        {
            String strModel = ConfigurationManager.AppSettings["Model"];
            if (strModel.Length > 0)
            {
                cbListModel.Items.Clear();
                String[] strAppSetting = strModel.Split(',');
                for (int i = 0; i < strAppSetting.Length; i++)
                {
                    cbListModel.Items.Add(strAppSetting[i]);
                }
                cbListModel.SelectedIndex = 0;
            }
        }

        private void LoadNotifyMain()
        {
            ntfMain.ContextMenuStrip = contextMenuStrip2;
        }

        private void cbListModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            pc = new ProcessComport(cbListModel.Text, true);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// LastFormWindowState is recorded on every layout pass that runs while the window is not
        /// minimized.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = LastFormWindowState;
        }

        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Under Mono, found by looking up the Mono.Runtime type, the manual is opened through
        /// xdg-open with the path in quotes. Otherwise the path goes straight to Process.Start, and
        /// the shell opens it with the program registered for the file type.
        /// </summary>
        private void userGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String File = PathFolderFileUserManual + "/" + ConfigurationManager.AppSettings["FileUserManual"];

            if (System.IO.File.Exists(File))
            {
                if (Type.GetType("Mono.Runtime") != null) Process.Start("xdg-open", "\"" + File + "\"");
                else Process.Start(File);
            }
            else
            {
                alert("User Manual", "File not exists !");
            }
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmAbout == null)
            {
                frmAbout = new frmAboutUS();
                frmAbout.Show();
            }
            else
            {
                frmAbout.WindowState = FormWindowState.Normal;
            }
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(6);
        }

        private void btnSaveConfigSeverIP_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(7);
        }

        private void cbListSetting_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the bottom feature area on every tile.
        /// </summary>
        private void btnShowFeature_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listUcDevice.Count; i++)
            {
                listUcDevice[i].ToggleFeatureBottom();
            }
        }

        /// <summary>
        /// Order must match cbFeature items 1–4 and the Alt+1–4 shortcuts, because item 0 is the
        /// placeholder added in LoadCbFeature.
        /// </summary>
        private void LoadListFeature()
        {
            listFeature.Add("Terminal");
            listFeature.Add("Setting");
            listFeature.Add("CheckIO");
            listFeature.Add("Chart");
        }

        /// <summary>
        /// Index N names step N, from "Start" (0) to "Clear TRM" (9); LoadTextforStep reads entries
        /// step and step+1.
        /// </summary>
        private void LoadListStepUpdateFW()
        {
            listStepUpdateFW.Add("Start");
            listStepUpdateFW.Add("Format Disk");
            listStepUpdateFW.Add("Reset");
            listStepUpdateFW.Add("Update FW");
            listStepUpdateFW.Add("Restore Bin");
            listStepUpdateFW.Add("Set Factory");
            listStepUpdateFW.Add("Setting Configuration");
            listStepUpdateFW.Add("Save configuration");
            listStepUpdateFW.Add("Get Status");
            listStepUpdateFW.Add("Clear TRM");
        }

        private void LoadCbFeature()
        {
            cbFeature.Items.Clear();
            cbFeature.Items.Add("Choose features");
            for (int i = 0; i < listFeature.Count; i++)
            {
                cbFeature.Items.Add(listFeature[i]);
            }
            cbFeature.SelectedIndex = 0;
        }

        /// <summary>
        /// The placeholder closes every feature window. Any other item opens that feature for each
        /// tile with a listed port, at the tile's display point, 10 pixels wider and 2 taller than
        /// the tile.
        /// </summary>
        private void cbFeature_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFeature.SelectedIndex > 0)
            {
                for (int i = 0; i < listUcDevice.Count; i++)
                {
                    UcDevice ucDevice = listUcDevice[i];
                    int index = Global.listPort.FindIndex(x => x.PortName == ucDevice.UCName);
                    if (index < 0)
                    {
                        continue;
                    }
                    Size size = new Size(ucDevice.Size.Width + 10, ucDevice.Size.Height + 2);
                    listUcDevice[i].LoadUcControlFeatureWithParrent(cbFeature.Text
                        , ucDevice.PointLocaltionDisplay, size);
                }
            }
            else
            {
                while (Global.ListFrmFeature.Count > 0) //Dong tat ca feature.
                {
                    Global.ListFrmFeature[0].Close();
                }
            }
        }

        private void LoadTextforStep(int step)
        {
            btnStepCurrent.Text = listStepUpdateFW[step] + ">>" + listStepUpdateFW[step + 1];
        }

        /// <summary>
        /// Runs the step after the last one done.
        /// </summary>
        private void btnStepCurrent_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(StepUpdateFWCurrent + 1);
        }

        private void btnRefeshStepUpdateFW_Click(object sender, EventArgs e)
        {
            SendCommandAllDeviceByStep(0);
        }

        /// <summary>
        /// F1–F9 run steps 1–9, F10 resets to step 0, F11 toggles maximized, Esc minimizes, and F12
        /// runs the next step. This switch runs before the modifier checks, so a function key with
        /// Alt or Ctrl still runs its step.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    SendCommandAllDeviceByStep(1); break;

                case Keys.F2:
                    SendCommandAllDeviceByStep(2); break;

                case Keys.F3:
                    SendCommandAllDeviceByStep(3); break;

                case Keys.F4:
                    SendCommandAllDeviceByStep(4); break;

                case Keys.F5:
                    SendCommandAllDeviceByStep(5); break;

                case Keys.F6:
                    SendCommandAllDeviceByStep(6); break;

                case Keys.F7:
                    SendCommandAllDeviceByStep(7); break;

                case Keys.F8:
                    SendCommandAllDeviceByStep(8); break;

                case Keys.F9:
                    SendCommandAllDeviceByStep(9); break;

                case Keys.F10:
                    SendCommandAllDeviceByStep(0); break;

                case Keys.F11:
                    if (this.WindowState != FormWindowState.Maximized)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                    break;

                case Keys.Escape:
                    this.WindowState = FormWindowState.Minimized; break;

                case Keys.F12:
                    SendCommandAllDeviceByStep(StepUpdateFWCurrent + 1); break;
            }

            // Alt with 0–4 on the top row or keypad picks a cbFeature item; Alt with 5–9 passes
            // the range check but matches no case, so nothing happens.
            if (e.Alt && ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)))
            {
                switch (e.KeyCode)
                {
                    case Keys.D0:
                        cbFeature.SelectedIndex = 0; break;

                    case Keys.D1:
                        cbFeature.SelectedIndex = 1; break;

                    case Keys.D2:
                        cbFeature.SelectedIndex = 2; break;

                    case Keys.D3:
                        cbFeature.SelectedIndex = 3; break;

                    case Keys.D4:
                        cbFeature.SelectedIndex = 4; break;

                    case Keys.NumPad0:
                        cbFeature.SelectedIndex = 0; break;

                    case Keys.NumPad1:
                        cbFeature.SelectedIndex = 1; break;

                    case Keys.NumPad2:
                        cbFeature.SelectedIndex = 2; break;

                    case Keys.NumPad3:
                        cbFeature.SelectedIndex = 3; break;

                    case Keys.NumPad4:
                        cbFeature.SelectedIndex = 4; break;
                }
            }
            else if (e.Control && ((e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D9)
            || (e.KeyCode >= Keys.NumPad1 && e.KeyCode <= Keys.NumPad9)))
            {
                switch (e.KeyCode)
                {
                    case Keys.D1:
                        AddConnectDevice(); break;

                    case Keys.D2:
                        ConnectAllDevice(); break;

                    case Keys.D3:
                        DisconnectAllDevice(); break;

                    case Keys.D4:
                        ClearAllDevice(); break;

                    case Keys.NumPad1:
                        AddConnectDevice(); break;

                    case Keys.NumPad2:
                        ConnectAllDevice(); break;

                    case Keys.NumPad3:
                        DisconnectAllDevice(); break;

                    case Keys.NumPad4:
                        ClearAllDevice(); break;
                }
            }
        }
    }
}
