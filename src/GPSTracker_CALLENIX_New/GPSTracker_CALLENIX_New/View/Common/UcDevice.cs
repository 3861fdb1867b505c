/*
 * Represents one serial-port device as a tile: LoadFormWithDevice copies the Device model's port
 * settings into MySerialPort, and the power button opens or closes that port, keeping
 * Global.listPort in step. Every incoming chunk goes to the mini terminal and is also added to
 * RecievedBuffer. A firmware update runs in stages: btnStart sends RESET#, timeClock waits for
 * "#s-r" and then calls StartSendFile, Xmodem_Timer watches RecievedBuffer for the receiver's
 * "\nC", and TransmitFile runs the XModem transfer on a Task while drawing progress into
 * ptProcessBar. Xmodem_Timer also sends listWrite_Command one entry at a time, waiting for a reply
 * or a timeout between entries. The feature buttons close this port and pass the device to a
 * frmFeature window.
 */
using GPSTracker_CALLENIX_New.Controller;
using GPSTracker_CALLENIX_New.Model;
using GPSTracker_CALLENIX_New.View.Terminal;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New.View.Common
{
    public partial class UcDevice : UserControl
    {
        public delegate void SetTextCallback(string str, char cmd);
        public bool Debug = true;
        /// <summary>
        /// Holds all received text until it is cleared. Xmodem_ProcessDataFromSerialPort searches
        /// the whole buffer for "\nC", so StartSendFile clears it first; otherwise old text could
        /// start a transfer.
        /// </summary>
        private StringBuilder RecievedBuffer = new StringBuilder();
        /// <summary>
        /// Holds only the chunk from the current DataReceived call and is emptied at the end of
        /// that call.
        /// </summary>
        private StringBuilder TempBuffer = new StringBuilder();
        public uint TempBufferLength = 0;

        public bool Status_Connect = false;
        private enum XmodemCommand : byte
        {
            None = 0x00,
            GetLoaderVersion = 0x56,	//'V'
            LoadFirmware = 0x58,	//'X'
            GetFile = 0x43,	//'C'
            Abort = 0x18,
        };
        //--------------------------------------------------------------------
        public PcConfiguration.Commands CMD_CODE = new PcConfiguration.Commands();
        public string DateTimeNow = "";

        

        //Command
        public bool Toggle_CheckIO = false;
        public bool CheckIO_Flag = false;
        public bool flag_Keep_IMEI = false;
        public bool flag_OUT_1 = false;
        public bool flag_OUT_2 = false;

        int CheckIO_TimeOut = 5;

        bool Reader_flag = false;
        bool Total_ReadFlag = false;
        bool Total_WriteFlag = false;
        bool Device_RWflag = false;
        bool Server_RWflag = false;
        bool Vehicle_RWflag = false;
        bool Utility_RWflag = false;
        bool Speed_RWflag = false;
        bool Driving_RWflag = false;
        bool Enterprise_RWflag = false;
        bool RS1_RWflag = false;
        bool RS2_RWflag = false;
        bool Camera_RWflag = false;
        //---------------------------- 

        //-----------------------------------
        public DeviceProperty dp = new DeviceProperty();
        /// <summary>
        /// Used by SettingDefault to load an XML configuration and build the command list.
        /// </summary>
        ProcessComport pc = new ProcessComport();

        public Point PointLocaltionDisplay = new Point(0, 0);

        bool StartRW_flag = false;
        bool ReadWrite_flag = false;

        int TotalBasicCMD = 16;
        int RWTimeOut = 0;
        int NumberofError = 0;
        int CurrentCommandIndex = 0;
        public bool StartFrameDetectedFlag = false;

        //==================================================================================
        bool USE_Xmodem = false;
        bool USE_XmodemR = false;
        /// <summary>
        /// Set by StartSendFile while the code waits for the "\nC" handshake. It is cleared when
        /// the transfer starts or when the countdown expires.
        /// </summary>
        bool Start_Xmodem = false;
        bool Start_XmodemR = false;

        /// <summary>
        /// Counted down once per Xmodem_Timer tick. The value -1 means the handshake was seen, so
        /// the expiry branch (== 0) cannot fire.
        /// </summary>
        int Xmodem_timeout = 0;
        static int XmodemR_timeout = 0;

        string TransmitFilePath = "";
        string ReceivedFilePath = "";

        int Xmodem_timerCounter = 0;
        private const int ScreenMaxLength = 100000;

        /// <summary>
        /// Decides whether a resize redraws the bar in green (true) or red (false). TransmitFile
        /// sets it to false after a failed transfer.
        /// </summary>
        bool CheckTransmitFile = true;

        /// <summary>
        /// timeClock_Tick starts the file send only while this value is above zero.
        /// </summary>
        public int TimeOutUpdate = 90;
        /// <summary>
        /// Milliseconds to wait for the device's "#s-r" after RESET#. Each timeClock tick subtracts
        /// 1000, so 20000 allows about 20 ticks.
        /// </summary>
        private int UpdateTimeout = 20000;
        bool CheckUpdateFW = false;
        bool CheckDeviceReadyUpdate = false;
        /// <summary>
        /// Backing field for the custom Click event below.
        /// </summary>
        [NonSerialized]
        private EventHandler fClick;
        #region Declare variable
        ToolTip tool = new ToolTip();
        public Device DeviceModel = new Device();
        public string UCName = "";
        bool WriteData = true;

        /// <summary>
        /// Pending device commands. WriteDataToDevice sends the entry at index 0 and removes it, so
        /// entries go out in list order.
        /// </summary>
        public List<string> listWrite_Command = new List<string>();

        /// <summary>
        /// Ticks left to wait for a reply to the last command. MaxWriteTimeOut sets the starting
        /// value; when the count reaches zero, the next command is sent.
        /// </summary>
        int WriteTimeOut = 0;

        int MaxWriteTimeOut = 50;
        /// <summary>
        /// Last value drawn on the progress bar. TransmitFile treats exactly 100 as success.
        /// </summary>
        int Percent = 0;
        Font fontProcess = new Font("Arial", 11, FontStyle.Italic);

        /// <summary>
        /// Original row weights, captured once by LoadResize and reused on every later resize.
        /// </summary>
        private float TopPercent;
        private float BottomPercent;
        private float BodyPercent;
        private float ProcessPercent;

        /// <summary>
        /// Declares its own Click, which hides the inherited one. Handlers added here run only
        /// through ClickButtonUcDevice, which the constructor attaches to btnClose.
        /// </summary>
        public event EventHandler Click
        {
            add { fClick += value; }
            remove { fClick -= value; }
        }

        /// <summary>
        /// The Designer wires btnClose_Click first, so on a close click the port is removed from
        /// Global.dicComport before Click listeners run. Turning off the cross-thread check lets
        /// TransmitFile and TransmitXmodems write to rtbShow from a Task without WinForms throwing.
        /// </summary>
        public UcDevice()
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            btnClose.Click += new System.EventHandler(this.ClickButtonUcDevice);
        }
        /// <summary>
        /// Copies the delegate to a local variable and raises it only when at least one handler is
        /// attached.
        /// </summary>
        protected void ClickButtonUcDevice(object sender, EventArgs e)
        {
            EventHandler handler = fClick;
            if (fClick != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Toggles the connection based on the port's current state.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            if (MySerialPort.IsOpen)
                Disconnected();
            else
                ConnectDevice();
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region Action
        int timeSendFile = 0;
        private void UcDevice_Load(object sender, EventArgs e)
        {
            LoadFormWithDevice();
        }

        /// <summary>
        /// Must run after DeviceModel is set, because Load calls it. StopBits and Parity are parsed
        /// from strings by enum member name, so values such as "One" or "None" work and any other
        /// text makes Enum.Parse throw. The bar starts at 0%.
        /// </summary>
        public void LoadFormWithDevice()
        {
            UCName = DeviceModel.Comport;

            MySerialPort.PortName = DeviceModel.Comport;
            MySerialPort.BaudRate = DeviceModel.Baudrate;
            MySerialPort.DataBits = DeviceModel.Databit;
            MySerialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), DeviceModel.StopBit.ToString());
            MySerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), DeviceModel.FlowControl);

            btnTitle.Text = DeviceModel.Name;

            ProcessBarCustomer(ptProcessBar, 0, fontProcess);
            btnStatus.BackgroundImage = Properties.Resources.DeviceDisconnect;
            btnStatus.Text = "";

            tool.SetToolTip(btnTerminal, "Terminal");
            tool.SetToolTip(btnSetting, "Setting");
            tool.SetToolTip(btnCheckIO, "View/CheckIO");
            tool.SetToolTip(btnChart, "Chart");
            tool.SetToolTip(btnStart, "Update Firmware");

            // Applies the hand cursor and transparent hover styling to every nested button.
            SetButtonDefault(tbMain);
        }

        private void btnIMEI_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each feature button opens or reuses a frmFeature window with its own action name.
        /// </summary>
        private void btnTerminal_Click(object sender, EventArgs e)
        {
            LoadUcControlFeature("Terminal");
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            LoadUcControlFeature("Setting");
        }

        private void btnCheckIO_Click(object sender, EventArgs e)
        {
            LoadUcControlFeature("CheckIO");
        }

        private void btnChart_Click(object sender, EventArgs e)
        {
            LoadUcControlFeature("Chart");
        }

        /// <summary>
        /// Does nothing if the port is already closed. Otherwise it closes the port and drops the
        /// entry with the matching port name from Global.listPort.
        /// </summary>
        public void Disconnected()
        {
            if (MySerialPort.IsOpen)
            {
                MySerialPort.Close();
                int index = Global.listPort.FindIndex(x => x.PortName == DeviceModel.Comport);
                if(index>=0)
                {
                    Global.listPort.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Opens the port only if it is closed. It then replaces or adds the entry in
        /// Global.listPort, keeping one entry per port name. Open failures are shown as a balloon
        /// and not rethrown, so the port stays closed.
        /// </summary>
        public void ConnectDevice()
        {
            try
            {
                if (!MySerialPort.IsOpen)
                {
                    MySerialPort.Open();
                    MySerialPort.ReadTimeout = 1000;
                    int index = Global.listPort.FindIndex(x => x.PortName == DeviceModel.Comport);
                    if (index >= 0)
                    {
                        Global.listPort[index] = MySerialPort;
                    }
                    else
                    {
                        Global.listPort.Add(MySerialPort);
                    }
                }
            }
            catch(Exception e)
            {
                // Picks the message by exception text: an "is denied" error gets the port-in-use
                // warning, and any other error shows its own message.
                if(e.Message.Contains("is denied"))
                {
                    alert("Cảnh báo", "Cổng " + MySerialPort.PortName + " đã được sử dụng bởi chương trình khác");
                }
                else
                {
                    alert("Cảnh báo", "Không thể mở cổng " + MySerialPort.PortName + ": " + e.Message);
                }
            }
        }

        /// <summary>
        /// Same steps as ConnectDevice, but it returns the port whether or not it opened, so
        /// callers must check IsOpen.
        /// </summary>
        public SerialPort ConnectDevice1()
        {
            try
            {
                if (!MySerialPort.IsOpen)
                {
                    MySerialPort.Open();
                    MySerialPort.ReadTimeout = 1000;
                    int index = Global.listPort.FindIndex(x => x.PortName == DeviceModel.Comport);
                    if (index >= 0)
                    {
                        Global.listPort[index] = MySerialPort;
                    }
                    else
                    {
                        Global.listPort.Add(MySerialPort);
                    }
                }
            }
            catch (Exception e)
            {
                if (e.Message.Contains("is denied"))
                {
                    alert("Cảnh báo", "Cổng " + MySerialPort.PortName + " đã được sử dụng bởi chương trình khác");
                }
                else
                {
                    alert("Cảnh báo", "Không thể mở cổng " + MySerialPort.PortName + ": " + e.Message);
                }
            }
            return MySerialPort;
        }

        /// <summary>
        /// Returns -1 when no firmware file is chosen, and 0 otherwise, even if the port fails to
        /// open. It resets the seconds counter and the bar, then sends the write request with the
        /// upper-cased file name; "fw.bin" becomes "#W21 write:FW.BIN.*". Twenty Xmodem_Timer ticks
        /// are then allowed for the "\nC" reply.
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
            ConnectDevice();
            RecievedBuffer.Remove(0, RecievedBuffer.Length);
            ProcessBarCustomer(ptProcessBar, 0, fontProcess);
            USE_Xmodem = false;
            //--------------------------
            Start_Xmodem = true;
            string SendCmd = "#W21 write:" + Global.SafeFileName.ToUpper() + ".*";
            if (MySerialPort.IsOpen)
                MySerialPort.Write(SendCmd);
            Xmodem_timeout = 20;
            return 0;
        }

        /// <summary>
        /// The local dp hides the field. The commands built from the XML replace listWrite_Command,
        /// and Xmodem_Timer then sends them one per reply or timeout.
        /// </summary>
        public void SettingDefault(string path)
        {
            DeviceProperty dp = pc.LoadXmlToList(path);
            pc.SettingAll(dp);
            listWrite_Command = pc.listWrite_Command;
        }

        /// <summary>
        /// First stage of an update. The button stays disabled until the file send starts or the
        /// wait times out. Clearing CheckDeviceReadyUpdate means only a "#s-r" that arrives after
        /// this RESET# counts.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (Global.FileFimware.Length == 0)
                {
                    MessageBox.Show("File Firmware chưa được chọn, mời bạn chọn file Firmware!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                btnStart.Enabled = false;
                // Reset devcie
                SendCommand("RESET#");
                CheckUpdateFW = true;
                this.UpdateTimeout = 20000;
                CheckDeviceReadyUpdate = false;
                timeClock.Start();
            }
            catch (Exception ex)
            {
                btnStart.Enabled = true;
                alert("Thông báo", ex.Message);
            }
        }

        /// <summary>
        /// Writes only to an open port; otherwise it shows a message box and sends nothing.
        /// </summary>
        private void SendCommand(string _Command)
        {
            if (MySerialPort.IsOpen)
                MySerialPort.Write(_Command);
            else
                MessageBox.Show("Vui lòng kiểm tra lại cổng " + MySerialPort.PortName + "!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        void RunThread()
        {
            for (int i = 0; i < 10; i++)
            {
                rtbShow.Text += MySerialPort.PortName + i + "\n";
            }
        }
        /// <summary>
        /// SerialPort raises this event on a worker thread. BeginInvoke re-posts the call to the UI
        /// thread, so buffers and rtbShow are touched there. Null characters become spaces before
        /// display. Under Mono, Xmodem_Timer_Tick calls this method directly with null args.
        /// </summary>
        private void MySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new SerialDataReceivedEventHandler(MySerialPort_DataReceived), sender, e);
                return;
            }
            TempBuffer.Append(MySerialPort.ReadExisting().Replace('\0', ' '));
            RecievedBuffer.Append(TempBuffer.ToString());
            rtbShow.AppendText(TempBuffer.ToString());
            // Only the current chunk is checked, and only while an update is waiting for the
            // device to be ready.
            if(CheckUpdateFW && TempBuffer.ToString().Contains("#s-r"))
            {
                CheckDeviceReadyUpdate = true;
            }
            TempBuffer.Remove(0, TempBuffer.Length);
            // Any incoming data ends a pending command wait. WriteTimeOut becomes 0, so the next
            // timer tick sends the next queued command.
            if (WriteData)
            {
                WriteData = false;
                WriteTimeOut = 0;
            }
        }

        /// <summary>
        /// Sends one command and arms the reply wait. It does nothing when the queue is empty or
        /// the port is closed.
        /// </summary>
        void WriteDataToDevice()
        {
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
        /// <summary>
        /// Under the Mono runtime, it polls BytesToRead and calls the receive handler itself,
        /// except during a transfer. An IOException closes the port. The handler then refreshes the
        /// status icon, advances the handshake countdown, and runs the command queue.
        /// </summary>
        private void Xmodem_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Type.GetType("Mono.Runtime") != null && MySerialPort.IsOpen && MySerialPort.BytesToRead > 0 && !USE_Xmodem) MySerialPort_DataReceived(MySerialPort, null);
            }
            catch (IOException)
            {
                MySerialPort.Close();
            }
            if (MySerialPort.IsOpen)
            {
                btnStatus.BackgroundImage = Properties.Resources.power_button_on;
                tool.SetToolTip(btnStatus, "Is Connected");
            }
            else
            {
                btnStatus.BackgroundImage = Properties.Resources.power_button__off;
                tool.SetToolTip(btnStatus, "Is Disconnected");
            }
            if (Start_Xmodem)
            {
                if (Xmodem_timeout > -1) Xmodem_timeout--;
                Xmodem_ProcessDataFromSerialPort(RecievedBuffer.ToString());
            }

            // Queue trace: a send sets WriteTimeOut to 50 and WriteData to true. Each tick
            // subtracts 1. At 0 the flag is cleared, and in the same tick the next command goes
            // out.
            if (WriteData && WriteTimeOut>0)
                WriteTimeOut--;
            if(WriteTimeOut==0 && WriteData)
            {
                WriteData = false;
            }
            if(WriteTimeOut==0)
                WriteDataToDevice();
        }

        /// <summary>
        /// The receiver sends 'C' to request a CRC-mode XModem transfer. Seeing "\nC" starts
        /// TransmitFile on a Task. Starting from 20, the countdown reaches 0 on the twentieth tick;
        /// if "\nC" has not appeared by then, the code clears the buffer, alerts, and stops the
        /// clock.
        /// </summary>
        void Xmodem_ProcessDataFromSerialPort(string Buffer)
        {
            if (Start_Xmodem)
            {
                if (Xmodem_timeout > 0)
                {
                    if (Buffer.Contains("\nC"))
                    {
                        Xmodem_timeout = -1;
                        USE_Xmodem = true;
                        Start_Xmodem = false;
                        TransmitFilePath = Global.FileFimware;
                        Task tk = new Task(TransmitFile);
                        tk.Start();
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
        /// Success is judged by Percent reaching 100 through the progress callback, not by the
        /// return value of TransmitXmodems. Stopping timeClock freezes lblTime at the elapsed
        /// seconds.
        /// </summary>
        private async void TransmitFile()
        {
            CheckTransmitFile = true;
            Task<int> ts = TransmitXmodems(Global.FileFimware);
            await ts;
            if (Percent != 100)
            {
                CheckTransmitFile = false;
                rtbShow.AppendText("Update Error");
                ProcessBarCustomerFalse(ptProcessBar, Percent, fontProcess);
            } else
            {
                rtbShow.AppendText("Update Success");
            }
            timeClock.Stop();
        }
        /// <summary>
        /// Reads the whole file and runs the transfer over the same port, logging to rtbShow. Every
        /// path returns 0.
        /// </summary>
        private async Task<int> TransmitXmodems(string filename)
        {
            try
            {
                byte[] data = File.ReadAllBytes(filename);
                XModem.XModem xmodem = new XModem.XModem(MySerialPort, rtbShow);
                int bytesSent = 0;
                xmodem.PacketSent += (object sender, EventArgs args) =>
                {
                    // Assumes 1024 bytes per packet. For a 3000-byte file the bar shows 34, then
                    // 68, then 100, because the count is clamped to the file length.
                    bytesSent += 1024;
                    int percent = Math.Min(bytesSent, data.Length) * 100 / data.Length;

                     // Invoke draws on the UI thread, so Percent is updated there before the
                     // transfer continues.
                     Invoke(new Action(() => ProcessBarCustomer(ptProcessBar, percent, fontProcess)));
                };
                int result = xmodem.XmodemTransmit(data, data.Length, true);
                // A byte count below the file length means the transfer stopped early. USE_Xmodem
                // is cleared on every path, which resumes normal reading.
                if (result < data.Length)
                {
                    USE_Xmodem = false;
                }
                else
                {
                    RecievedBuffer.Remove(0, RecievedBuffer.Length);
                    rtbShow.AppendText("\nThe BIN file is sent successfully !\n");
                    USE_Xmodem = false;
                }
            }catch(Exception ex)
            {
                USE_Xmodem = false;
                rtbShow.AppendText("\n" + ex.Message + "\n");
            }
            return 0;
        }


        /// <summary>
        /// Runs every 1000 ms. The ready check comes before the timeout check, so a "#s-r" seen in
        /// the same tick as expiry still starts the send. lblTime shows seconds since StartSendFile
        /// reset timeSendFile.
        /// </summary>
        private void timeClock_Tick(object sender, EventArgs e)
        {
            if (MySerialPort.IsOpen)
            {
                btnStatus.BackgroundImage = Properties.Resources.power_button_on;
                tool.SetToolTip(btnStatus, "Is Connected");
                if (CheckUpdateFW && CheckDeviceReadyUpdate && TimeOutUpdate > 0)
                {
                    btnStart.Enabled = true;
                    StartSendFile();
                    CheckUpdateFW = false;
                }
                if (CheckUpdateFW && UpdateTimeout > 0)
                {
                    UpdateTimeout -= timeClock.Interval;
                }
                if(CheckUpdateFW && UpdateTimeout <= 0)
                {
                    btnStart.Enabled = true;
                    alert("Thông báo", "Thời gian chờ cập nhật đã hết!");
                    CheckUpdateFW = false;
                }
            }
            else
            {
                btnStatus.BackgroundImage = Properties.Resources.power_button__off;
                tool.SetToolTip(btnStatus, "Is Disconnected");
            }
            timeSendFile++;
            lblTime.Text = timeSendFile.ToString() + " s";
        }

        /// <summary>
        /// Forgets this port in Global.dicComport. The constructor also routes this button to the
        /// control's Click event.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Global.dicComport.Remove(MySerialPort.PortName);
        }

        /// <summary>
        /// Shows port details in a modal dialog that receives the live SerialPort.
        /// </summary>
        private void btnTitle_Click(object sender, EventArgs e)
        {
            frmInfoComport f = new frmInfoComport();
            f.myComport = MySerialPort;
            f.ShowDialog();
        }

        public void ClearMiniTerminal()
        {
            rtbShow.Text = "";
        }

        /// <summary>
        /// Sends the device command only when the port is open.
        /// </summary>
        public void Buzz()
        {
            if (MySerialPort.IsOpen)
            {
                MySerialPort.Write("#w51 x.*");
            }
        }

        /// <summary>
        /// Shows a warning balloon through the shared notify icon for 5000 ms.
        /// </summary>
        void alert(string title, string text)
        {
            Global.notify.ShowBalloonTip(5000, title,
                          text,
                          ToolTipIcon.Warning);
        }

        #endregion

        /// <summary>
        /// Moves the caret to the end so the terminal always scrolls to the newest text.
        /// </summary>
        private void rtbShow_TextChanged(object sender, EventArgs e)
        {
            rtbShow.SelectionStart = rtbShow.Text.Length;
            rtbShow.ScrollToCaret();
        }

        /// <summary>
        /// Closes this tile's port first so the feature window can open the same port. An existing
        /// window is matched by Name equal to the port name. If its action differs, the port it
        /// holds in Global.listPortFeature is closed. The window's saved state is then restored,
        /// its tabs are reloaded for the new action, and it is activated. Otherwise a new window is
        /// created and registered.
        /// </summary>
        void LoadUcControlFeature(string _Action)
        {
            //Check comport open, close comport if open
            if (MySerialPort.IsOpen)
                MySerialPort.Close();
            //-----------------------------------------
            int index = Global.ListFrmFeature.FindIndex(x => x.Name == MySerialPort.PortName);
            if (index > -1)
            {
                //Check if _Action != frmFeature.Action then close MySerial port of frmFeature
                if (Global.ListFrmFeature[index].Action != _Action)
                {
                    int index2 = Global.listPortFeature.FindIndex(x => x.PortName == MySerialPort.PortName);
                    if (index2 > -1)
                    {
                        if (Global.listPortFeature[index2].IsOpen)
                            Global.listPortFeature[index2].Close();
                    }
                }
                //--------------------------------------------
                Global.ListFrmFeature[index].Action = _Action;
                Global.ListFrmFeature[index].WindowState = Global.ListFrmFeature[index].WindowsSate;
                //Load frmFeature with _Action
                Global.ListFrmFeature[index].LoadTabControl();

                //Activate form if it open.
                Global.ListFrmFeature[index].Activate();
            }
            else
            {
                frmFeature frm = new frmFeature();
                frm.Name = MySerialPort.PortName;
                frm.DeviceModel = DeviceModel;
                frm.Action = _Action;




                Global.ListFrmFeature.Add(frm);
                frm.Show();
            }
        }
        /// <summary>
        /// Like LoadUcControlFeature, but the window takes the given size and position. An existing
        /// window not in mini-size mode is closed and rebuilt so it gets these bounds. MinimumSize
        /// equals the parent size, so the window cannot shrink below it.
        /// </summary>
        public void LoadUcControlFeatureWithParrent(string _Action, Point pointParrent, Size sizeParent)
        {
            if (MySerialPort.IsOpen)
                MySerialPort.Close();
            //-----------------------------------------
            int index = Global.ListFrmFeature.FindIndex(x => x.Name == MySerialPort.PortName);
            if (index > -1)
            {
                if (!Global.ListFrmFeature[index].CheckMiniSize)
                {
                    Global.ListFrmFeature[index].Close();
                    index = -1;
                }
            }
            if (index > -1)
            {
                //Check if _Action != frmFeature.Action then close MySerial port of frmFeature
                if (Global.ListFrmFeature[index].Action != _Action)
                {
                    int index2 = Global.listPortFeature.FindIndex(x => x.PortName == MySerialPort.PortName);
                    if (index2 > -1)
                    {
                        if (Global.listPortFeature[index2].IsOpen)
                            Global.listPortFeature[index2].Close();
                    }
                }
                //--------------------------------------------
                Global.ListFrmFeature[index].Action = _Action;
                Global.ListFrmFeature[index].WindowState = Global.ListFrmFeature[index].WindowsSate;
                //Load frmFeature with _Action
                Global.ListFrmFeature[index].LoadTabControl();

                Global.ListFrmFeature[index].MinimumSize = sizeParent;
                Global.ListFrmFeature[index].Size = sizeParent;
                Global.ListFrmFeature[index].StartPosition = FormStartPosition.Manual;
                Global.ListFrmFeature[index].Location = pointParrent;
                //Activate form if it open.
                Global.ListFrmFeature[index].Activate();
                Global.ListFrmFeature[index].CheckMiniSize = true;
            }
            else
            {
                frmFeature frm = new frmFeature();
                frm.Name = MySerialPort.PortName;
                frm.DeviceModel = DeviceModel;
                frm.Action = _Action;

                frm.MinimumSize = sizeParent;
                frm.Size = sizeParent;
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = pointParrent;
                frm.CheckMiniSize = true;
                Global.ListFrmFeature.Add(frm);
                frm.Show();
            }
        }

        /// <summary>
        /// Hàm tạo đồng hồ đếm Progress tải File Firmware
        /// </summary>
        /// <param name="pt">Hiển thị hình Image</param>
        /// <param name="Value">Value how many % tranform?</param>
        /// <param name="ft">Font Text Font.</param>
        private void ProcessBarCustomer(PictureBox pt, int Value, Font ft)
        {
            // Values above 100 are ignored, leaving both the image and Percent unchanged. The
            // bitmap is drawn at the box's current size, which is why SizeChanged redraws it.
            if (Value > 100)
            {
                return;
            }
            Percent = Value;
            Bitmap bmInt = new Bitmap(pt.Width, pt.Height);
            Graphics g = Graphics.FromImage(bmInt);
            // Pixels per percent: a 255-pixel-wide box gives 2.55, so 40% fills 102 pixels.
            double pixel = pt.Width / 100.0;

            g.Clear(Color.Snow);
            g.FillRectangle(Brushes.ForestGreen, new Rectangle(0, 0, (int)(pixel * Value), pt.Height));
            Rectangle rect = new Rectangle(0, 0, pt.Width, pt.Height);
            StringFormat sff = new StringFormat();
            sff.LineAlignment = StringAlignment.Center;
            sff.Alignment = StringAlignment.Center;
            g.DrawString(Value + "%", ft, Brushes.Black, rect, sff);
            // The old image is disposed only after the new one is assigned, so the box never shows
            // a disposed bitmap.
            Image old = pt.Image;
            pt.Image = bmInt;
            if (old != null) old.Dispose();
            g.Dispose();
            sff.Dispose();
        }
        /// <summary>
        /// Hàm tạo đồng hồ đếm Progress tải File Firmware
        /// </summary>
        /// <param name="pt">Hiển thị hình Image</param>
        /// <param name="Value">Giá trị phần trăm</param>
        /// <param name="ft">Font Text Font.</param>
        private void ProcessBarCustomerFalse(PictureBox pt, int Value, Font ft)
        {
            // Same drawing as ProcessBarCustomer, but in dark red. It marks a failed transfer at
            // the percent it reached.
            if (Value > 100)
            {
                return;
            }
            Percent = Value;
            Bitmap bmInt = new Bitmap(pt.Width, pt.Height);
            Graphics g = Graphics.FromImage(bmInt);
            double pixel = pt.Width / 100.0;

            g.Clear(Color.Snow);
            g.FillRectangle(Brushes.DarkRed, new Rectangle(0, 0, (int)(pixel * Value), pt.Height));
            Rectangle rect = new Rectangle(0, 0, pt.Width, pt.Height);
            StringFormat sff = new StringFormat();
            sff.LineAlignment = StringAlignment.Center;
            sff.Alignment = StringAlignment.Center;
            g.DrawString(Value + "%", ft, Brushes.Black, rect, sff);
            Image old = pt.Image;
            pt.Image = bmInt;
            if (old != null) old.Dispose();
            g.Dispose();
            sff.Dispose();
        }

        /// <summary>
        /// Redraws the bar at the new size in the colour matching the last transfer result.
        /// </summary>
        private void ptProcessBar_SizeChanged(object sender, EventArgs e)
        {
            if (CheckTransmitFile)
                ProcessBarCustomer(ptProcessBar, Percent, fontProcess);
            else
                ProcessBarCustomerFalse(ptProcessBar, Percent, fontProcess);
        }
        /// <summary>
        /// True until LoadResize first captures the design row weights.
        /// </summary>
        bool check = true;
        /// <summary>
        /// Shows or hides the button bar and recomputes row sizes to match.
        /// </summary>
        public void ToggleFeatureBottom()
        {
            if (tbBottom.Visible)
                tbBottom.Visible = false;
            else
                tbBottom.Visible = true;
            LoadResize();
        }
        /// <summary>
        /// The rows keep SizeType.Percent, so the heights written here act as weights. Because they
        /// are made to add up to tbMain.Height, each row gets about that many pixels.
        /// </summary>
        void LoadResize()
        {
            if (check)
            {
                check = false;

                // Captured on the first call only: 15, 65, 20, and 20 for the process row, from
                // the Designer.
                TopPercent = tbMain.RowStyles[0].Height ;
                BodyPercent = tbMain.RowStyles[1].Height;
                BottomPercent = tbMain.RowStyles[2].Height;
                ProcessPercent = tbLayoutBody.RowStyles[1].Height;
            }


            tbMain.RowStyles[0].Height = (int)(tbMain.Height * TopPercent / 100);
            tbLayoutBody.Height = (int)(tbMain.Height * BodyPercent / 100);
            tbMain.RowStyles[2].Height = (int)(tbMain.Height * BottomPercent / 100);

            // Trace at height 270: the top row is 40, capped to 35. The bottom row is 54, capped
            // to 30. The body gets 270 - 35 - 30 = 205.
            if (tbMain.RowStyles[0].Height > tbHeader.MaximumSize.Height)
            {
                tbMain.RowStyles[0].Height = tbHeader.MaximumSize.Height;
            }
            if (tbBottom.Visible)
            {
                if (tbMain.RowStyles[2].Height > tbBottom.MaximumSize.Height)
                {
                    tbLayoutBody.Height = tbBottom.MaximumSize.Height;
                    tbMain.RowStyles[2].Height = tbBottom.MaximumSize.Height;
                }
            }
            else
            {
                // With the bar hidden, the bottom row is 0 and the body takes all remaining
                // height.
                tbLayoutBody.Height = 0;
                tbMain.RowStyles[2].Height = 0;
            }

            tbMain.RowStyles[1].Height = tbMain.Height - tbMain.RowStyles[0].Height - tbMain.RowStyles[2].Height;



            // Trace at body height 175: 20% gives 35, which is above the 25 maximum, so the
            // process row becomes 25 and the terminal row 150.
            tbLayoutBody.RowStyles[0].Height = (int)(tbLayoutBody.Height * ProcessPercent / 100);

            if (tbLayoutBody.RowStyles[0].Height > tbProcess.MaximumSize.Height)
            {
                tbLayoutBody.RowStyles[1].Height = tbProcess.MaximumSize.Height;
            }

            tbLayoutBody.RowStyles[0].Height = tbLayoutBody.Height - tbLayoutBody.RowStyles[1].Height;
        }
        private void tbMain_Resize(object sender, EventArgs e)
        {
            LoadResize();
        }

        /// <summary>
        /// Walks the whole control tree recursively. The cast relies on only Button controls having
        /// "btn" in their names.
        /// </summary>
        private void SetButtonDefault(Control ctl)
        {
            foreach(Control c in ctl.Controls)
            {
                if(c.Name.Contains("btn"))
                {
                    Button btnT = c as Button;
                    btnT.Cursor = Cursors.Hand;
                    btnT.FlatAppearance.MouseDownBackColor = Color.Transparent;
                    btnT.FlatAppearance.MouseOverBackColor = Color.Transparent;
                }
                SetButtonDefault(c);
            }
        }
    }
}
