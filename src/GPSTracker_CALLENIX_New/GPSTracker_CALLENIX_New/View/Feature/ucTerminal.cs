/*
 * Hosts a serial terminal for one device: it opens the port described by DeviceModel, echoes
 * everything received into rtbResult, and sends commands that a ProcessComport builds, either
 * straight from button clicks or one at a time from a queue. timer1 drives most of the shared
 * state: it polls the port under Mono, refreshes the connection indicator, paces the command
 * queue, runs the firmware-update handshake and watches the XMODEM start timeout. A firmware
 * update runs btnUpdateFW_Click, then "#s-r" seen in MySerialPort_DataReceived, then
 * StartSendFile, then "\nC" seen in RecievedBuffer, then TransmitFile on a background task, with
 * progress drawn into ptbProcessUpdateFW. Button captions and preset commands come from a JSON
 * view file per device model, and configuration XML files from a FileConfig folder feed the
 * command queue. DeviceModel must be filled in before the control loads, because ucTerminal_Load
 * reads it to configure and open the port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using GPSTracker_CALLENIX_New.Model;
using System.IO;
using GPSTracker_CALLENIX_New.Controller;
using Newtonsoft.Json.Linq;
using GPSTracker_CALLENIX_New.View.Terminal;
using System.Threading.Tasks;
using System.Drawing;

namespace GPSTracker_CALLENIX_New.View.Feature
{
    public partial class ucTerminal : UserControl
    {
        /// <summary>
        /// Accumulates every received chunk since the last clear. Xmodem_ProcessDataFromSerialPort
        /// scans it for the transfer start signal, and it is emptied by StartSendFile, by the start
        /// timeout and by a completed transfer.
        /// </summary>
        StringBuilder RecievedBuffer = new StringBuilder();
        /// <summary>
        /// Scratch holder for one read: it is filled, copied to the other buffers and to the
        /// display, then emptied within the same DataReceived call.
        /// </summary>
        StringBuilder TempBuffer = new StringBuilder();
        public uint TempBufferLength = 0;
        ToolTip tool = new ToolTip();
        /// <summary>
        /// Connection settings and model name of the device this terminal serves. LoadView,
        /// LoadFormWithDevice and the ProcessComport constructor read it at load time.
        /// </summary>
        public Device DeviceModel = new Device();
        /// <summary>
        /// Public copy of all received text; it is appended to on every read and is not cleared
        /// anywhere in this class.
        /// </summary>
        public string buffer = "";

        Image ImgDefault = null;

        /// <summary>
        /// btnShowScreen_Click creates this window once and afterwards only maximizes it.
        /// </summary>
        public frmShowTerminal frmShowTerminal = null;

        /// <summary>
        /// Remaining timer1 ticks to wait for a reply to the last queued command. A write sets it
        /// to MaxWriteTimeOut, and any received data drops it to 0. At the timer's default 100 ms
        /// interval, 50 ticks is about 5 seconds.
        /// </summary>
        int WriteTimeOut = 0;
        int MaxWriteTimeOut = 50;


        //**** SEND BIN FILE ****
        int Xmodem_timeout = 0;
        static int XmodemR_timeout = 0;
        /// <summary>
        /// True while a transfer owns the port. It is set when the device asks for data, cleared by
        /// TransmitXmodems on every outcome, and while set it stops timer1 from polling the port
        /// under Mono.
        /// </summary>
        bool USE_Xmodem = false;
        bool USE_XmodemR = false;
        /// <summary>
        /// True from StartSendFile until the device's start signal or the start timeout arrives.
        /// While it is set, timer1 counts Xmodem_timeout down and scans RecievedBuffer.
        /// </summary>
        bool Start_Xmodem = false;
        bool Start_XmodemR = false;

        string TransmitFilePath = "", ReceivedFilePath = "";
        int Xmodem_timerCounter = 0;
        bool CheckTransmitFile = true;
        /// <summary>
        /// timer1 starts the file transfer only while this is positive; nothing in this class
        /// changes it.
        /// </summary>
        public int TimeOutUpdate = 90;
        /// <summary>
        /// True while waiting for a reply to a queued command; it is cleared when data arrives or
        /// when the wait runs out.
        /// </summary>
        private bool WriteData = true;

        /// <summary>
        /// Milliseconds left to wait for the device's "#s-r" ready marker after btnUpdateFW_Click.
        /// timer1 subtracts its own interval each tick, so 20000 ms is 200 ticks at the default 100
        /// ms.
        /// </summary>
        private int UpdateTimeout = 20000;
        /// <summary>
        /// CheckUpdateFW arms the wait for the ready marker, and CheckDeviceReadyUpdate records
        /// that the marker has been seen.
        /// </summary>
        private bool CheckUpdateFW = false;
        private bool CheckDeviceReadyUpdate = false;


        /// <summary>
        /// Queue of commands that WriteDataToDevice sends one per reply or timeout.
        /// btnSettingConfiguration_Click replaces it with the list held by pc.
        /// </summary>
        public List<string> listWrite_Command = new List<string>();

        Font fontProcess = new Font("Arial", 11, FontStyle.Italic);
        /// <summary>
        /// Last percentage drawn on the progress bar. TransmitFile treats the transfer as
        /// successful only if this reached 100.
        /// </summary>
        private int PercentUP = 0;


        /// <summary>
        /// Root of the view files: DATA/&lt;model&gt;/VIEW/FILE_VIEW.INI, with DATA/DEFAULT as the
        /// fallback.
        /// </summary>
        private string pathFolderView = Application.StartupPath + "/DATA";
        private string pathFileView = Application.StartupPath + "/DATA";


        /// <summary>
        /// Share of the main width given to the right column. It is captured once, on the first
        /// resize, from the designer value of 30; check marks whether that capture is still
        /// pending.
        /// </summary>
        float Percent = 0;
        bool check = true;

        /// <summary>
        /// Configuration XML files are listed from the FileConfig folder under the startup path.
        /// </summary>
        private string PathFolderFileConfig = Application.StartupPath;
        private string NameFolderFileConfig = "FileConfig";

        /// <summary>
        /// Full paths of those files. Entry i belongs to cbListFileSetting item i + 1, because item
        /// 0 is a placeholder.
        /// </summary>
        List<string> ListFileConfig = new List<string>();

        private string FileFimwareTRM = "";
        private string SafeFileNameTRM = "";

        /// <summary>
        /// Settings parsed from the selected configuration file and applied by
        /// btnSettingConfiguration_Click.
        /// </summary>
        private DeviceProperty dp = new DeviceProperty();

        /// <summary>
        /// Seconds elapsed since a send started, counted by timeClock at 1000 ms per tick.
        /// </summary>
        int timeSendFile = 0;



        public ucTerminal()
        {
            InitializeComponent();
        }

        private void LoadCommobox()
        {
        }

        private void btnDeleteConsole_Click(object sender, EventArgs e)
        {
            rtbResult.Text = "";
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            DialogResult dlg = sfdConsole.ShowDialog();
            if (dlg == DialogResult.OK)
            {
                // Writes the console as Unicode plain text, so the RichTextBox formatting is not
                // kept.
                rtbResult.SaveFile(sfdConsole.FileName, RichTextBoxStreamType.UnicodePlainText);
                alert("Thông báo", "Lưu file thành công");
            }
        }

        private void alert(string title, string text)
        {
            // Non-modal: the balloon shows for 5000 ms on the shared notify icon and the call
            // returns at once.
            Global.notify.ShowBalloonTip(5000, title, text, ToolTipIcon.None);
        }

        private void btnShowScreen_Click(object sender, EventArgs e)
        {
            // Only one full-screen window is created; later clicks just maximize the existing
            // instance.
            if (frmShowTerminal == null)
            {
                frmShowTerminal = new frmShowTerminal();
                frmShowTerminal.Name = DeviceModel.Name;

                if (frmShowTerminal.WindowState == FormWindowState.Minimized)
                {
                    frmShowTerminal.WindowState = FormWindowState.Maximized;
                }
                frmShowTerminal.Show();
            }
            else
            {
                frmShowTerminal.WindowState = FormWindowState.Maximized;
            }
        }

        private void sfdConsole_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ntfMain_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void rtbResult_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling to it keeps the newest device output in
            // view after every append.
            rtbResult.SelectionStart = rtbResult.Text.Length;
            rtbResult.ScrollToCaret();

        }

        private void btnResetDevice_Click(object sender, EventArgs e)
        {
            // Does nothing when the port is closed, unlike SendCommand, which warns.
            if(MySerialPort.IsOpen)
                MySerialPort.Write(pc.RESTART());
        }

        private void MySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a worker thread, so the call is re-posted to the
            // UI thread with the same arguments. timer1 also calls this handler directly on the UI
            // thread with a null event argument, which is never read.
            if (InvokeRequired)
            {
                BeginInvoke(new SerialDataReceivedEventHandler(MySerialPort_DataReceived), sender, e);
                return;
            }
            // Takes whatever bytes are buffered right now. NUL characters become spaces before the
            // text reaches the display and the buffers.
            TempBuffer.Append(MySerialPort.ReadExisting().Replace('\0', ' '));
            RecievedBuffer.Append(TempBuffer.ToString());
            rtbResult.AppendText(TempBuffer.ToString());

            if (CheckUpdateFW)
            {
                // The ready marker is matched only inside this one chunk, and only while an update
                // is armed.
                if (TempBuffer.ToString().Contains("#s-r"))
                {
                    CheckDeviceReadyUpdate = true;
                }
            }

            buffer += TempBuffer.ToString();
            TempBuffer.Remove(0, TempBuffer.Length);

            // Any incoming data counts as the reply to the last queued command. WriteTimeOut is
            // zeroed so that the next timer1 tick sends the next queued command at once.
            if (WriteData)
            {
                WriteData = false;
                WriteTimeOut = 0;
            }
        }

        ProcessComport pc;
        string[] arrResult;

        /// <summary>
        /// Order matters here: pc and the view need DeviceModel.Model, and the port settings need
        /// the rest of DeviceModel, so DeviceModel must be assigned before the control is shown.
        /// </summary>
        private void ucTerminal_Load(object sender, EventArgs e)
        {
            pc = new ProcessComport(DeviceModel.Model, true);
            LoadView(pathFolderView, true);
            LoadFormWithDevice();
            LoadCbListSetting();
            // Turning off the cross-thread check lets TransmitFile, which runs on a task, append
            // to rtbResult directly.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public void LoadFormWithDevice()
        {
            MySerialPort.PortName = DeviceModel.Comport;
            MySerialPort.BaudRate = DeviceModel.Baudrate;
            MySerialPort.DataBits = DeviceModel.Databit;
            // Enum.Parse accepts a StopBits name or its number as text, for example "One" or "1".
            // An unknown name throws here, before Connect runs.
            MySerialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), DeviceModel.StopBit.ToString());
            // The device's FlowControl text is parsed as a Parity name such as "None" or "Even".
            MySerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), DeviceModel.FlowControl);
            Connect();
            tool.SetToolTip(btnClearAll, "Clear Command Display");
            tool.SetToolTip(btnSaveFile, "Save File");
            tool.SetToolTip(btnShowScreen, "Show full Screen");
        }

        public void Connect()
        {
            try
            {
                // Opening is skipped when the port is already open, so repeated calls do not
                // register it again.
                if (!MySerialPort.IsOpen)
                {
                    MySerialPort.Open();
                    // Looks up an entry whose PortName equals the device's Name. A match is
                    // replaced with this port; otherwise the port is appended. The dictionary
                    // entry keyed by PortName is overwritten in both cases.
                    int index = Global.listPortFeature.FindIndex(x => x.PortName == DeviceModel.Name);
                    if (index > -1)
                    {
                        Global.listPortFeature[index] = MySerialPort;
                        Global.dicComport[MySerialPort.PortName] = MySerialPort;
                    }
                    else
                    {
                        Global.listPortFeature.Add(MySerialPort);
                        Global.dicComport[MySerialPort.PortName] = MySerialPort;
                    }
                }
            }
            catch (Exception ex)
            {
                // A message containing "is denied" is reported as the port being held by another
                // program; any other failure shows its own message.
                if (ex.Message.Contains("is denied"))
                {
                    alert("Cảnh báo", "Cổng " + MySerialPort.PortName + " đã được sử dụng bởi chương trình khác");
                }
                else
                {
                    alert("Cảnh báo", "Không thể mở cổng " + MySerialPort.PortName + ": " + ex.Message);
                }
            }
        }

        private void btnBuzz_Click(object sender, EventArgs e)
        {
            SendCommand(pc.BUZZ);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // When running on Mono, detected by its runtime type, pending bytes are read here
                // by calling the handler directly. This is skipped while a transfer owns the port.
                if (Type.GetType("Mono.Runtime") != null && MySerialPort.IsOpen && MySerialPort.BytesToRead > 0 && !USE_Xmodem) MySerialPort_DataReceived(MySerialPort, null);
            }
            catch (IOException)
            {
                // An I/O failure while polling closes the port, and the indicator below then shows
                // it as disconnected.
                MySerialPort.Close();
            }
            if (MySerialPort.IsOpen)
            {
                btnStatus.BackgroundImage = Properties.Resources.power_button_on;
                tool.SetToolTip(btnStatus, "Is Connected");
                // The whole command panel is disabled while the port is disconnected.
                tbLayoutRight.Enabled = true;
                // Firmware update step: once "#s-r" has been seen and TimeOutUpdate is positive,
                // the file transfer starts and the wait is disarmed. Disarming also keeps the
                // timeout check below from firing on the same tick.
                if(CheckUpdateFW && CheckDeviceReadyUpdate && TimeOutUpdate > 0)
                {
                    btnUpdateFW.Enabled = true;
                    StartSendFile();
                    CheckUpdateFW = false;
                }
                // Otherwise the wait counts down by the timer interval; at 0 or below, the update
                // is abandoned and the button is re-enabled. This runs only while the port is
                // open, so a closed port pauses the countdown.
                if (CheckUpdateFW && UpdateTimeout > 0)
                {
                    UpdateTimeout = UpdateTimeout - timer1.Interval;
                }
                if(CheckUpdateFW && !(UpdateTimeout > 0))
                {
                    btnUpdateFW.Enabled = true;
                    alert("Thông báo", "Thời gian chờ cập nhật đã hết!");
                    CheckUpdateFW = false;
                }
            }
            else
            {
                btnStatus.BackgroundImage = Properties.Resources.power_button__off;
                tool.SetToolTip(btnStatus, "Is Disconnected");
                tbLayoutRight.Enabled = false;
            }

            if (Start_Xmodem)
            {
                // The count stops at -1, the value set once the transfer has begun. It is
                // decremented before the scan, so StartSendFile's 20 reaches 0 on the 20th tick,
                // about 2 seconds at the default interval, and the failure branch fires then.
                if (Xmodem_timeout > -1) Xmodem_timeout--;
                Xmodem_ProcessDataFromSerialPort(RecievedBuffer.ToString());
            }

            // Queue pacing: the count runs down while waiting. At 0 the wait flag is cleared and
            // WriteDataToDevice sends the next command, which restarts the count at 50. Example: a
            // command goes out, no reply comes, and 50 ticks later the following command is sent
            // anyway.
            if (WriteData)
            {
                if (WriteTimeOut > 0) WriteTimeOut--;
            }
            if (WriteTimeOut == 0)
            {
                if (WriteData == true)
                {
                    WriteData = false;
                }
            }
            if (WriteTimeOut == 0)
            {
                WriteDataToDevice();
            }
        }

        private void WriteDataToDevice()
        {
            // Sends the oldest command only when the port is open; otherwise it stays queued and
            // is retried on every tick.
            if (listWrite_Command.Count > 0)
            {
                if (MySerialPort.IsOpen)
                {
                    WriteData = true;
                    WriteTimeOut = MaxWriteTimeOut;
                    MySerialPort.Write(listWrite_Command[0]);
                    listWrite_Command.RemoveAt(0);
                }
            }
        }

        private void btnAssignID_Click(object sender, EventArgs e)
        {
            SendCommand(pc.ASSIGNID);
        }

        private void SendCommandCMD()
        {
            // The placeholder text means nothing was chosen or typed. The combo text is sent
            // exactly as shown, and new text is added to the list for reuse.
            if (cbListCommand.Text != "Choose command")
            {
                SendCommand(cbListCommand.Text);
                if (cbListCommand.Items.IndexOf(cbListCommand.Text) < 0)
                {
                    cbListCommand.Items.Add(cbListCommand.Text);
                }
            }
            else
            {
                cbListCommand.Focus();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            SendCommandCMD();
        }

        /// <summary>
        /// Used by the command buttons: writes only to an open port, and otherwise shows a blocking
        /// warning.
        /// </summary>
        private void SendCommand(string _Command)
        {
            if (MySerialPort.IsOpen)
                MySerialPort.Write(_Command);
            else
                MessageBox.Show("Vui lòng kiểm tra lại cổng " + MySerialPort.PortName + "!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnCheckID_Click(object sender, EventArgs e)
        {
            SendCommand(pc.CHECKID);
        }

        private void btnGetIMEI_Click(object sender, EventArgs e)
        {
            SendCommand(pc.GETIMEI);
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            SendCommand(pc.CLEARALL);
        }

        private void btnMonitorOff_Click(object sender, EventArgs e)
        {
            SendCommand(pc.MONITOROFF);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            SendCommand(pc.RESTART());
        }

        private void btnCheckStatus_Click(object sender, EventArgs e)
        {
            SendCommand(pc.CHECK_STATUS);
        }

        private void btnGPSRAW_Click(object sender, EventArgs e)
        {
            SendCommand(pc.GPSRAW);
        }

        private void btnCheckGSM_Click(object sender, EventArgs e)
        {
            SendCommand(pc.CHECKGSM);
        }

        private void btnCheckGPS_Click(object sender, EventArgs e)
        {
            SendCommand(pc.CHKGPS);
        }

        private void btnCheckCom_Click(object sender, EventArgs e)
        {
            SendCommand(pc.CHECKCOM);
        }

        private void btnFormatFile_Click(object sender, EventArgs e)
        {
            SendCommand(pc.QUICK_FORMAT());
        }

        private void btnRestoreBINFile_Click(object sender, EventArgs e)
        {
            SendCommand(pc.RESTORE);
        }

        private void btnSetFactory_Click(object sender, EventArgs e)
        {
            SendCommand(pc.SETFACTORY);
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the connection. Unlike Connect, reopening here does not update the
                // Global port registries.
                if (MySerialPort.IsOpen)
                    MySerialPort.Close();
                else
                    MySerialPort.Open();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("is denied"))
                {
                    alert("Cảnh báo", "Cổng " + MySerialPort.PortName + " đã được sử dụng bởi chương trình khác");
                }
                else
                {
                    alert("Cảnh báo", "Không thể mở cổng " + MySerialPort.PortName + ": " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Fills the preset command list and the button captions from a file parsed as JSON. With
        /// check true it tries the model's own file and falls back to DATA/DEFAULT when that file
        /// is missing or fails to parse. With check false it reads only the default, so the
        /// recursion goes at most one level deep, and errors in the default file are ignored.
        /// </summary>
        private void LoadView(string path, bool check)
        {
            string pathFile = "";
            if (check)
            {
                pathFile = pathFileView + "/" + DeviceModel.Model + "/VIEW/FILE_VIEW.INI";
                if (!File.Exists(pathFile))
                {
                    LoadView(pathFolderView, false);
                    return;
                }
            }
            else
            {
                pathFile = pathFileView + "/DEFAULT/VIEW/FILE_VIEW.INI";
            }
            if (File.Exists(pathFile))
            {
                try
                {
                    string strJson = File.ReadAllText(pathFile);
                    JObject jObject = JObject.Parse(strJson);
                    // Only the first element of TERMINAL.COMBOX_COMMAND is used. Its property
                    // values become combo items and the property names are dropped; the existing
                    // items are kept if the object has no properties.
                    var _Combox = jObject["TERMINAL"]["COMBOX_COMMAND"][0];
                    JObject _json = JObject.Parse(_Combox.ToString());
                    var _jParent = _json.PropertyValues();
                    if (_jParent.Count() > 0)
                    {
                        cbListCommand.Items.Clear();
                        for (int id = 0; id < _jParent.Count(); id++)
                        {
                            cbListCommand.Items.Add(_jParent.ElementAt(id).ToString());
                        }
                    }

                    btnAssignID.Text = (string)jObject["TERMINAL"]["Assign_ID"];
                    btnCheckID.Text = (string)jObject["TERMINAL"]["Check_ID"];
                    btnGetIMEI.Text = (string)jObject["TERMINAL"]["Get_IMEI"];
                    btnBuzz.Text = (string)jObject["TERMINAL"]["Buzz"];
                    btnClearAll.Text = (string)jObject["TERMINAL"]["Clear_All"];
                    btnMonitorOff.Text = (string)jObject["TERMINAL"]["Monitor_Off"];
                    btnReset.Text = (string)jObject["TERMINAL"]["Reset"];
                    btnCheckStatus.Text = (string)jObject["TERMINAL"]["Check_status"];
                    btnGPSRAW.Text = (string)jObject["TERMINAL"]["GPS_RAW"];
                    btnCheckGSM.Text = (string)jObject["TERMINAL"]["Check_GSM"];
                    btnCheckGPS.Text = (string)jObject["TERMINAL"]["Check_GPS"];
                    btnCheckCom.Text = (string)jObject["TERMINAL"]["Check_COM"];
                    btnFormatFile.Text = (string)jObject["TERMINAL"]["Format_file"];
                    btnRestoreBINFile.Text = (string)jObject["TERMINAL"]["Restore_BIN_file"];
                    btnResetDevice.Text = (string)jObject["TERMINAL"]["Reset_2"];
                    btnSetFactory.Text = (string)jObject["TERMINAL"]["Set_Factory"];
                }
                catch
                {
                    // A failure part-way may leave some items or captions already changed; the
                    // default file then overwrites them.
                    if (check)
                    {
                        LoadView(pathFolderView, false);
                    }
                }
            }
        }

        private void tbLayoutMain_Resize(object sender, EventArgs e)
        {
            if (check)
            {
                Percent = tbLayoutMain.ColumnStyles[1].Width;
                check = false;
            }
            // The column styles are percent-based, so these widths act as weights. Making them sum
            // to the panel width turns each weight into pixels: a width of 1546 gives 463.8 and
            // 1082.2, the 30/70 split.
            tbLayoutMain.ColumnStyles[1].Width = tbLayoutMain.Width * Percent / 100;
            tbLayoutMain.ColumnStyles[0].Width = tbLayoutMain.Width - tbLayoutMain.ColumnStyles[1].Width;

            // The right column never gets less than its 300-pixel minimum: at width 800 the 240
            // share is raised to 300 and the left column gets 500. A width of 1 is skipped.
            if (tbLayoutMain.ColumnStyles[1].Width < tbLayoutRight.MinimumSize.Width && tbLayoutMain.Width != 1)
            {
                tbLayoutMain.ColumnStyles[1].Width = tbLayoutRight.MinimumSize.Width;
                tbLayoutMain.ColumnStyles[0].Width = tbLayoutMain.Width - tbLayoutMain.ColumnStyles[1].Width;
            }
        }

        private void cbListCommand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendCommandCMD();
        }

        private void ofdFileBin_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void LoadCbListSetting()
        {
            // If the folder is missing, the combo keeps its current items.
            if (Directory.Exists(PathFolderFileConfig + "/" + NameFolderFileConfig))
            {
                DirectoryInfo di = new DirectoryInfo(PathFolderFileConfig + "/" + NameFolderFileConfig);
                FileInfo[] files = di.GetFiles("*.xml");
                ListFileConfig.Clear();
                cbListFileSetting.Items.Clear();
                // Placeholder at index 0, which is why ListFileConfig is offset by one.
                cbListFileSetting.Items.Add("Chọn file cầu hình");
                for (int i = 0; i < files.Length; i++)
                {
                    cbListFileSetting.Items.Add(files[i].Name.Replace(".xml", ""));
                    ListFileConfig.Add(files[i].FullName);
                }
                // Selecting the placeholder raises SelectedIndexChanged, which ignores index 0, so
                // no file is loaded yet.
                cbListFileSetting.SelectedIndex = 0;
            }
        }

        private void btnFileBrowser_Click(object sender, EventArgs e)
        {
            DialogResult rs = ofdFileBin.ShowDialog();
            if (rs == DialogResult.OK)
            {
                // The full path and short name go to Global, where StartSendFile and TransmitFile
                // read them.
                Global.FileFimware = ofdFileBin.FileName;
                Global.SafeFileName = ofdFileBin.SafeFileName;
                string[] temp = ofdFileBin.FileName.Split('\\');
                // Long paths are shortened for display only: C:\fw\v2\app.bin splits into four
                // parts and shows as C:\fw\...\app.bin. A path of three parts or fewer is shown
                // whole.
                if (temp.Length > 3)
                {
                    txtFileBin.Text = temp[0]+"\\"+temp[1]+"\\...\\"+temp[temp.Length-1];
                }
                else
                {
                    txtFileBin.Text = ofdFileBin.FileName;
                }   
            }
        }

        private void cbListFileSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbListFileSetting.SelectedIndex > 0)
            {
                // The file is parsed when it is selected, not when the settings are applied.
                dp = pc.LoadXmlToList(ListFileConfig.ElementAt(cbListFileSetting.SelectedIndex - 1));
            }
        }


        private void btnSettingConfiguration_Click(object sender, EventArgs e)
        {
            if (cbListFileSetting.SelectedIndex > 0)
            {
                // After SettingAll(dp), pc.listWrite_Command becomes this control's queue, which
                // timer1 then sends one command at a time.
                pc.SettingAll(dp);
                listWrite_Command = pc.listWrite_Command;
            }
            else
            {
                cbListFileSetting.Focus();
                MessageBox.Show("Chưa chọn file cấu hình!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Unlike SendCommand, a closed port is ignored without any message.
        /// </summary>
        private void SendCommandAllDevice(string _StrCommand)
        {
            if (MySerialPort.IsOpen)
            {
                MySerialPort.Write(_StrCommand);
            }
        }

        private void btnSaveConfiguration_Click(object sender, EventArgs e)
        {
            SendCommandAllDevice(pc.SAVE_CONFIGURATION());
        }

        /// <summary>
        /// Starts the XMODEM phase of a firmware update and returns -1 if no firmware file is
        /// selected, else 0. It clears RecievedBuffer so an old start signal cannot trigger the
        /// transfer, resets the progress bar, starts the seconds counter, then sends the write
        /// command with the upper-cased file name; for example, app.bin gives "#W21
        /// write:APP.BIN.*". Start_Xmodem and Xmodem_timeout = 20 make timer1 wait about 2 seconds,
        /// at the default interval, for the device to answer.
        /// </summary>
        public int StartSendFile()
        {

            if (Global.FileFimware.Length == 0)
            {
                MessageBox.Show("File Firmware chưa được chọn, mời bạn chọn file Firmware!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -1;
            }
            timeClock.Enabled = true;
            timeClock.Start();
            timeSendFile = 0;

            RecievedBuffer.Remove(0, RecievedBuffer.Length);
            ProcessBarCustomer(ptbProcessUpdateFW, 0, fontProcess);
            USE_Xmodem = false;
            Start_Xmodem = true;
            string str = "#W21 write:" + Global.SafeFileName.ToUpper() + ".*";

            MySerialPort.Write(str);
            Xmodem_timeout = 20;

            return 0;
        }

        private void timeClock_Tick(object sender, EventArgs e)
        {
            timeSendFile++;
        }

        /// <summary>
        /// Looks for "\nC", a line beginning with the XMODEM receiver's 'C' request. On a match it
        /// marks the port as in use by the transfer and runs TransmitFile on a new task. If
        /// Xmodem_timeout reaches 0 first, the buffer is cleared, the attempt ends and the user is
        /// told.
        /// </summary>
        private void Xmodem_ProcessDataFromSerialPort(string Buffer)
        {
            if (Start_Xmodem)
            {
                if (Xmodem_timeout > 0)
                {
                    if (Buffer.Contains("\nC"))
                    {
                        Xmodem_timeout = -1;    //Exit this state forever
                        USE_Xmodem = true;
                        Start_Xmodem = false;
                        TransmitFilePath = Global.FileFimware;
                        Task ts = new Task(TransmitFile);
                        ts.Start();
                    }
                }

                if (Xmodem_timeout == 0)
                {
                    RecievedBuffer.Remove(0, RecievedBuffer.Length);
                    Start_Xmodem = false;
                    alert("Thông báo", "Không thể gửi file tới thiết bị (" + MySerialPort.PortName + ")");
                    timeClock.Stop();
                }
            }
        }

        /// <summary>
        /// Runs on a task thread. TransmitXmodems contains no await, so the whole transfer finishes
        /// synchronously before the check below. Success is judged by the last drawn percentage
        /// rather than by the returned value, which is always 0; anything below 100 redraws the bar
        /// in red at that percentage.
        /// </summary>
        private async void TransmitFile()
        {
            CheckTransmitFile = true;
            Task ts = TransmitXmodems(Global.FileFimware);
            await ts;
            if (PercentUP != 100)
            {
                CheckTransmitFile = false;
                rtbResult.AppendText("Update Error");
                ProcessBarCustomerFalse(ptbProcessUpdateFW, PercentUP, fontProcess);
            }
            else
            {
                rtbResult.AppendText("Update Success");
                
            }
            timeClock.Stop();
        }

        /// <summary>
        /// Sends the file with the XModem helper over the same port, with rtbResult passed in for
        /// its output.
        /// </summary>
        async Task<int> TransmitXmodems(string filename)
        {
            try
            {
                byte[] data = File.ReadAllBytes(filename);
                XModem.XModem xmodem = new XModem.XModem(MySerialPort, rtbResult);
                int bytesSent = 0;


                xmodem.PacketSent += delegate(object sender, EventArgs args)
                {
                    // Progress assumes 1024 bytes per packet and clamps at the file size: for a
                    // 3000-byte file the packets give 34%, 68% and 100%. Drawing is marshalled to
                    // the UI thread with Invoke.
                    bytesSent += 1024;
                    int Percent = Math.Min(bytesSent, data.Length) * 100 / data.Length;
                    Invoke(new Action(() => ProcessBarCustomer(ptbProcessUpdateFW, Percent, fontProcess)));
                };

                int result = xmodem.XmodemTransmit(data, data.Length, true);
                // A count below the file length from XmodemTransmit means the whole file was not
                // sent; only the in-use flag is cleared then.
                if (result < data.Length)
                {
                    USE_Xmodem = false;
                }
                else
                {
                    RecievedBuffer.Remove(0, RecievedBuffer.Length);
                    rtbResult.AppendText("\nThe BIN file is sent successfully !\n");
                    USE_Xmodem = false;
                }
            }
            catch (Exception ex)
            {
                // Read or transfer exceptions are printed to the console. USE_Xmodem is cleared on
                // every path so that Mono polling resumes.
                USE_Xmodem = false;
                rtbResult.AppendText("\n" + ex.Message + "\n");
            }

            return 0;
        }

        /// <summary>
        /// Draws a progress bar image, ignoring values above 100. The fill is Width/100 pixels per
        /// percent, so on a 214-pixel box 50% fills 107 pixels, with the percentage centered in
        /// black. The previous image is disposed only after the new one is assigned.
        /// </summary>
        private void ProcessBarCustomer(PictureBox pt, int Value, Font ft)
        {
            if (Value <= 100)
            {
                PercentUP = Value;
                Bitmap bm = new Bitmap(pt.Width, pt.Height);
                Graphics gp = Graphics.FromImage(bm);
                double pixel = pt.Width / 100.0;
                gp.Clear(Color.Snow);
                gp.FillRectangle(Brushes.ForestGreen, new Rectangle(0, 0, (int)(pixel * Value), pt.Height));
                Rectangle rect = new Rectangle(0, 0, pt.Width, pt.Height);
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;

                gp.DrawString(Value + "%", ft, Brushes.Black, rect, sf);
                Image old = pt.Image;
                pt.Image = bm;
                if (old != null) old.Dispose();
                gp.Dispose();
                sf.Dispose();
            }
        }

        /// <summary>
        /// Same drawing as ProcessBarCustomer but in dark red, marking where a failed transfer
        /// stopped.
        /// </summary>
        private void ProcessBarCustomerFalse(PictureBox pt, int Value, Font ft)
        {
            if (Value <= 100)
            {
                PercentUP = Value;
                Bitmap bm = new Bitmap(pt.Width, pt.Height);
                Graphics gp = Graphics.FromImage(bm);
                double pixel = pt.Width / 100.0;
                gp.Clear(Color.Snow);
                gp.FillRectangle(Brushes.DarkRed, new Rectangle(0, 0, (int)(pixel * Value), pt.Height));
                Rectangle rect = new Rectangle(0, 0, pt.Width, pt.Height);
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;

                gp.DrawString(Value + "%", ft, Brushes.Black, rect, sf);
                Image old = pt.Image;
                pt.Image = bm;
                if (old != null) old.Dispose();
                gp.Dispose();
                sf.Dispose();
            }
        }

        /// <summary>
        /// Arms a firmware update: after checking that a file was chosen, it disables the button
        /// and sends "RESET#", and timer1 then waits up to 20000 ms for "#s-r". The flags are set
        /// after the send, yet no reply can be handled first, because DataReceived is re-posted to
        /// this UI thread and runs only after this handler returns.
        /// </summary>
        private void btnUpdateFW_Click(object sender, EventArgs e)
        {
            try
            {
                if (Global.FileFimware.Length == 0)
                {
                    MessageBox.Show("File Firmware chưa được chọn, mời bạn chọn file Firmware!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                btnUpdateFW.Enabled = false;

                SendCommand("RESET#");
                CheckUpdateFW = true;
                UpdateTimeout = 20000;
                CheckDeviceReadyUpdate = false;

            }
            catch (Exception ex)
            {
                btnUpdateFW.Enabled = true;
                alert("Thông báo", ex.Message);
            }
        }
    }
}
