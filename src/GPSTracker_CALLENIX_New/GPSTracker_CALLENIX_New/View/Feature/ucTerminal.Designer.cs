namespace GPSTracker_CALLENIX_New.View.Feature
{
    partial class ucTerminal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.tbLayoutLeft = new System.Windows.Forms.TableLayoutPanel();
            this.rtbResult = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStatus = new System.Windows.Forms.Button();
            this.btnDeleteConsole = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.btnShowScreen = new System.Windows.Forms.Button();
            this.tbLayoutRight = new System.Windows.Forms.TableLayoutPanel();
            this.grbBottomControl = new System.Windows.Forms.GroupBox();
            this.tbLayoutControlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnSetFactory = new System.Windows.Forms.Button();
            this.btnRestoreBINFile = new System.Windows.Forms.Button();
            this.btnResetDevice = new System.Windows.Forms.Button();
            this.btnFormatFile = new System.Windows.Forms.Button();
            this.grbBodyControl = new System.Windows.Forms.GroupBox();
            this.tbLayoutControlBody = new System.Windows.Forms.TableLayoutPanel();
            this.btnCheckCom = new System.Windows.Forms.Button();
            this.btnBuzz = new System.Windows.Forms.Button();
            this.btnCheckStatus = new System.Windows.Forms.Button();
            this.btnCheckGPS = new System.Windows.Forms.Button();
            this.btnCheckGSM = new System.Windows.Forms.Button();
            this.btnGPSRAW = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnMonitorOff = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnGetIMEI = new System.Windows.Forms.Button();
            this.btnCheckID = new System.Windows.Forms.Button();
            this.btnAssignID = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cbListFileSetting = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ptbProcessUpdateFW = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtFileBin = new System.Windows.Forms.TextBox();
            this.btnFileBrowser = new System.Windows.Forms.Button();
            this.btnSettingConfiguration = new System.Windows.Forms.Button();
            this.btnUpdateFW = new System.Windows.Forms.Button();
            this.btnSaveConfiguration = new System.Windows.Forms.Button();
            this.grbControlTop = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSend = new System.Windows.Forms.Button();
            this.cbListCommand = new System.Windows.Forms.ComboBox();
            this.lblTitleCommand = new System.Windows.Forms.Label();
            this.sfdConsole = new System.Windows.Forms.SaveFileDialog();
            this.MySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ofdFileBin = new System.Windows.Forms.OpenFileDialog();
            this.timeClock = new System.Windows.Forms.Timer(this.components);
            this.tbLayoutMain.SuspendLayout();
            this.tbLayoutLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbLayoutRight.SuspendLayout();
            this.grbBottomControl.SuspendLayout();
            this.tbLayoutControlBottom.SuspendLayout();
            this.grbBodyControl.SuspendLayout();
            this.tbLayoutControlBody.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbProcessUpdateFW)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.grbControlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // tbLayoutMain
            this.tbLayoutMain.ColumnCount = 2;
            this.tbLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tbLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbLayoutMain.Controls.Add(this.tbLayoutLeft, 0, 0);
            this.tbLayoutMain.Controls.Add(this.tbLayoutRight, 1, 0);
            this.tbLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tbLayoutMain.Margin = new System.Windows.Forms.Padding(0);
            this.tbLayoutMain.Name = "tbLayoutMain";
            this.tbLayoutMain.RowCount = 1;
            this.tbLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutMain.Size = new System.Drawing.Size(1546, 751);
            this.tbLayoutMain.TabIndex = 0;
            this.tbLayoutMain.Resize += new System.EventHandler(this.tbLayoutMain_Resize);
            // tbLayoutLeft
            this.tbLayoutLeft.ColumnCount = 1;
            this.tbLayoutLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutLeft.Controls.Add(this.rtbResult, 0, 0);
            this.tbLayoutLeft.Controls.Add(this.panel1, 0, 1);
            this.tbLayoutLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutLeft.Location = new System.Drawing.Point(3, 3);
            this.tbLayoutLeft.Name = "tbLayoutLeft";
            this.tbLayoutLeft.RowCount = 2;
            this.tbLayoutLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tbLayoutLeft.Size = new System.Drawing.Size(1076, 745);
            this.tbLayoutLeft.TabIndex = 0;
            // rtbResult
            this.rtbResult.BackColor = System.Drawing.Color.White;
            this.rtbResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbResult.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rtbResult.ForeColor = System.Drawing.Color.Blue;
            this.rtbResult.Location = new System.Drawing.Point(3, 3);
            this.rtbResult.Name = "rtbResult";
            this.rtbResult.ReadOnly = true;
            this.rtbResult.Size = new System.Drawing.Size(1070, 699);
            this.rtbResult.TabIndex = 0;
            this.rtbResult.Text = "";
            this.rtbResult.TextChanged += new System.EventHandler(this.rtbResult_TextChanged);
            // panel1
            this.panel1.Controls.Add(this.btnStatus);
            this.panel1.Controls.Add(this.btnDeleteConsole);
            this.panel1.Controls.Add(this.btnSaveFile);
            this.panel1.Controls.Add(this.btnShowScreen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 705);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1073, 40);
            this.panel1.TabIndex = 1;
            // btnStatus
            this.btnStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnStatus.BackgroundImage = global::GPSTracker_CALLENIX_New.Properties.Resources.power_button_on;
            this.btnStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnStatus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnStatus.FlatAppearance.BorderSize = 0;
            this.btnStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatus.Location = new System.Drawing.Point(0, 0);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(56, 40);
            this.btnStatus.TabIndex = 14;
            this.btnStatus.UseVisualStyleBackColor = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // btnDeleteConsole
            this.btnDeleteConsole.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteConsole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteConsole.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteConsole.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnDeleteConsole.FlatAppearance.BorderSize = 0;
            this.btnDeleteConsole.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnDeleteConsole.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnDeleteConsole.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteConsole.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDeleteConsole.Location = new System.Drawing.Point(735, 0);
            this.btnDeleteConsole.Name = "btnDeleteConsole";
            this.btnDeleteConsole.Size = new System.Drawing.Size(104, 40);
            this.btnDeleteConsole.TabIndex = 13;
            this.btnDeleteConsole.Text = "Clear Screen";
            this.btnDeleteConsole.UseVisualStyleBackColor = false;
            this.btnDeleteConsole.Click += new System.EventHandler(this.btnDeleteConsole_Click);
            // btnSaveFile
            this.btnSaveFile.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSaveFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSaveFile.FlatAppearance.BorderSize = 0;
            this.btnSaveFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnSaveFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnSaveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSaveFile.Location = new System.Drawing.Point(839, 0);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(92, 40);
            this.btnSaveFile.TabIndex = 12;
            this.btnSaveFile.Text = "Save Log";
            this.btnSaveFile.UseVisualStyleBackColor = false;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // btnShowScreen
            this.btnShowScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnShowScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnShowScreen.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShowScreen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnShowScreen.FlatAppearance.BorderSize = 0;
            this.btnShowScreen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnShowScreen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnShowScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnShowScreen.Location = new System.Drawing.Point(931, 0);
            this.btnShowScreen.Name = "btnShowScreen";
            this.btnShowScreen.Size = new System.Drawing.Size(142, 40);
            this.btnShowScreen.TabIndex = 11;
            this.btnShowScreen.Text = "Show Full Screen";
            this.btnShowScreen.UseVisualStyleBackColor = false;
            this.btnShowScreen.Click += new System.EventHandler(this.btnShowScreen_Click);
            // tbLayoutRight
            this.tbLayoutRight.ColumnCount = 1;
            this.tbLayoutRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbLayoutRight.Controls.Add(this.grbBottomControl, 0, 2);
            this.tbLayoutRight.Controls.Add(this.grbBodyControl, 0, 1);
            this.tbLayoutRight.Controls.Add(this.grbControlTop, 0, 0);
            this.tbLayoutRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutRight.Location = new System.Drawing.Point(1082, 0);
            this.tbLayoutRight.Margin = new System.Windows.Forms.Padding(0);
            this.tbLayoutRight.MinimumSize = new System.Drawing.Size(300, 0);
            this.tbLayoutRight.Name = "tbLayoutRight";
            this.tbLayoutRight.RowCount = 3;
            this.tbLayoutRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbLayoutRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tbLayoutRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbLayoutRight.Size = new System.Drawing.Size(464, 751);
            this.tbLayoutRight.TabIndex = 1;
            // grbBottomControl
            this.grbBottomControl.Controls.Add(this.tbLayoutControlBottom);
            this.grbBottomControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbBottomControl.Location = new System.Drawing.Point(3, 558);
            this.grbBottomControl.Name = "grbBottomControl";
            this.grbBottomControl.Size = new System.Drawing.Size(458, 190);
            this.grbBottomControl.TabIndex = 2;
            this.grbBottomControl.TabStop = false;
            // tbLayoutControlBottom
            this.tbLayoutControlBottom.ColumnCount = 4;
            this.tbLayoutControlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutControlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutControlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutControlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutControlBottom.Controls.Add(this.btnSetFactory, 3, 0);
            this.tbLayoutControlBottom.Controls.Add(this.btnRestoreBINFile, 2, 0);
            this.tbLayoutControlBottom.Controls.Add(this.btnResetDevice, 1, 0);
            this.tbLayoutControlBottom.Controls.Add(this.btnFormatFile, 0, 0);
            this.tbLayoutControlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutControlBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tbLayoutControlBottom.Location = new System.Drawing.Point(3, 16);
            this.tbLayoutControlBottom.Name = "tbLayoutControlBottom";
            this.tbLayoutControlBottom.RowCount = 2;
            this.tbLayoutControlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutControlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutControlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbLayoutControlBottom.Size = new System.Drawing.Size(452, 171);
            this.tbLayoutControlBottom.TabIndex = 0;
            // btnSetFactory
            this.btnSetFactory.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnSetFactory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetFactory.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSetFactory.FlatAppearance.BorderSize = 0;
            this.btnSetFactory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnSetFactory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnSetFactory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetFactory.Location = new System.Drawing.Point(342, 3);
            this.btnSetFactory.Name = "btnSetFactory";
            this.btnSetFactory.Size = new System.Drawing.Size(107, 79);
            this.btnSetFactory.TabIndex = 15;
            this.btnSetFactory.Text = "Set Factory";
            this.btnSetFactory.UseVisualStyleBackColor = false;
            this.btnSetFactory.Click += new System.EventHandler(this.btnSetFactory_Click);
            // btnRestoreBINFile
            this.btnRestoreBINFile.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnRestoreBINFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRestoreBINFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnRestoreBINFile.FlatAppearance.BorderSize = 0;
            this.btnRestoreBINFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnRestoreBINFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnRestoreBINFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestoreBINFile.Location = new System.Drawing.Point(229, 3);
            this.btnRestoreBINFile.Name = "btnRestoreBINFile";
            this.btnRestoreBINFile.Size = new System.Drawing.Size(107, 79);
            this.btnRestoreBINFile.TabIndex = 12;
            this.btnRestoreBINFile.Text = "Restore BIN file";
            this.btnRestoreBINFile.UseVisualStyleBackColor = false;
            this.btnRestoreBINFile.Click += new System.EventHandler(this.btnRestoreBINFile_Click);
            // btnResetDevice
            this.btnResetDevice.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnResetDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResetDevice.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnResetDevice.FlatAppearance.BorderSize = 0;
            this.btnResetDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnResetDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnResetDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetDevice.Location = new System.Drawing.Point(116, 3);
            this.btnResetDevice.Name = "btnResetDevice";
            this.btnResetDevice.Size = new System.Drawing.Size(107, 79);
            this.btnResetDevice.TabIndex = 11;
            this.btnResetDevice.Text = "Reset";
            this.btnResetDevice.UseVisualStyleBackColor = false;
            this.btnResetDevice.Click += new System.EventHandler(this.btnResetDevice_Click);
            // btnFormatFile
            this.btnFormatFile.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnFormatFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFormatFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnFormatFile.FlatAppearance.BorderSize = 0;
            this.btnFormatFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnFormatFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnFormatFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormatFile.Location = new System.Drawing.Point(3, 3);
            this.btnFormatFile.Name = "btnFormatFile";
            this.btnFormatFile.Size = new System.Drawing.Size(107, 79);
            this.btnFormatFile.TabIndex = 10;
            this.btnFormatFile.Text = "Format file";
            this.btnFormatFile.UseVisualStyleBackColor = false;
            this.btnFormatFile.Click += new System.EventHandler(this.btnFormatFile_Click);
            // grbBodyControl
            this.grbBodyControl.Controls.Add(this.tbLayoutControlBody);
            this.grbBodyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbBodyControl.Location = new System.Drawing.Point(3, 103);
            this.grbBodyControl.Name = "grbBodyControl";
            this.grbBodyControl.Size = new System.Drawing.Size(458, 449);
            this.grbBodyControl.TabIndex = 1;
            this.grbBodyControl.TabStop = false;
            // tbLayoutControlBody
            this.tbLayoutControlBody.ColumnCount = 4;
            this.tbLayoutControlBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutControlBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutControlBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutControlBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutControlBody.Controls.Add(this.btnCheckCom, 3, 2);
            this.tbLayoutControlBody.Controls.Add(this.btnBuzz, 3, 0);
            this.tbLayoutControlBody.Controls.Add(this.btnCheckStatus, 3, 1);
            this.tbLayoutControlBody.Controls.Add(this.btnCheckGPS, 2, 2);
            this.tbLayoutControlBody.Controls.Add(this.btnCheckGSM, 1, 2);
            this.tbLayoutControlBody.Controls.Add(this.btnGPSRAW, 0, 2);
            this.tbLayoutControlBody.Controls.Add(this.btnReset, 2, 1);
            this.tbLayoutControlBody.Controls.Add(this.btnMonitorOff, 1, 1);
            this.tbLayoutControlBody.Controls.Add(this.btnClearAll, 0, 1);
            this.tbLayoutControlBody.Controls.Add(this.btnGetIMEI, 2, 0);
            this.tbLayoutControlBody.Controls.Add(this.btnCheckID, 1, 0);
            this.tbLayoutControlBody.Controls.Add(this.btnAssignID, 0, 0);
            this.tbLayoutControlBody.Controls.Add(this.tableLayoutPanel6, 0, 3);
            this.tbLayoutControlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutControlBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tbLayoutControlBody.Location = new System.Drawing.Point(3, 16);
            this.tbLayoutControlBody.Name = "tbLayoutControlBody";
            this.tbLayoutControlBody.RowCount = 5;
            this.tbLayoutControlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutControlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutControlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutControlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutControlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutControlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbLayoutControlBody.Size = new System.Drawing.Size(452, 430);
            this.tbLayoutControlBody.TabIndex = 0;
            // btnCheckCom
            this.btnCheckCom.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCheckCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckCom.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCheckCom.FlatAppearance.BorderSize = 0;
            this.btnCheckCom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnCheckCom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCheckCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckCom.Location = new System.Drawing.Point(342, 175);
            this.btnCheckCom.Name = "btnCheckCom";
            this.btnCheckCom.Size = new System.Drawing.Size(107, 80);
            this.btnCheckCom.TabIndex = 31;
            this.btnCheckCom.Text = "Check COM";
            this.btnCheckCom.UseVisualStyleBackColor = false;
            this.btnCheckCom.Click += new System.EventHandler(this.btnCheckCom_Click);
            // btnBuzz
            this.btnBuzz.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnBuzz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBuzz.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnBuzz.FlatAppearance.BorderSize = 0;
            this.btnBuzz.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnBuzz.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnBuzz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuzz.Location = new System.Drawing.Point(342, 3);
            this.btnBuzz.Name = "btnBuzz";
            this.btnBuzz.Size = new System.Drawing.Size(107, 80);
            this.btnBuzz.TabIndex = 30;
            this.btnBuzz.Text = "Buzz";
            this.btnBuzz.UseVisualStyleBackColor = false;
            this.btnBuzz.Click += new System.EventHandler(this.btnBuzz_Click);
            // btnCheckStatus
            this.btnCheckStatus.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCheckStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckStatus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCheckStatus.FlatAppearance.BorderSize = 0;
            this.btnCheckStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnCheckStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCheckStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckStatus.Location = new System.Drawing.Point(342, 89);
            this.btnCheckStatus.Name = "btnCheckStatus";
            this.btnCheckStatus.Size = new System.Drawing.Size(107, 80);
            this.btnCheckStatus.TabIndex = 29;
            this.btnCheckStatus.Text = "Check status";
            this.btnCheckStatus.UseVisualStyleBackColor = false;
            this.btnCheckStatus.Click += new System.EventHandler(this.btnCheckStatus_Click);
            // btnCheckGPS
            this.btnCheckGPS.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCheckGPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckGPS.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCheckGPS.FlatAppearance.BorderSize = 0;
            this.btnCheckGPS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnCheckGPS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCheckGPS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckGPS.Location = new System.Drawing.Point(229, 175);
            this.btnCheckGPS.Name = "btnCheckGPS";
            this.btnCheckGPS.Size = new System.Drawing.Size(107, 80);
            this.btnCheckGPS.TabIndex = 27;
            this.btnCheckGPS.Text = "Check GPS";
            this.btnCheckGPS.UseVisualStyleBackColor = false;
            this.btnCheckGPS.Click += new System.EventHandler(this.btnCheckGPS_Click);
            // btnCheckGSM
            this.btnCheckGSM.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCheckGSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckGSM.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCheckGSM.FlatAppearance.BorderSize = 0;
            this.btnCheckGSM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnCheckGSM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCheckGSM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckGSM.Location = new System.Drawing.Point(116, 175);
            this.btnCheckGSM.Name = "btnCheckGSM";
            this.btnCheckGSM.Size = new System.Drawing.Size(107, 80);
            this.btnCheckGSM.TabIndex = 26;
            this.btnCheckGSM.Text = "Check GSM";
            this.btnCheckGSM.UseVisualStyleBackColor = false;
            this.btnCheckGSM.Click += new System.EventHandler(this.btnCheckGSM_Click);
            // btnGPSRAW
            this.btnGPSRAW.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnGPSRAW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGPSRAW.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnGPSRAW.FlatAppearance.BorderSize = 0;
            this.btnGPSRAW.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnGPSRAW.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnGPSRAW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGPSRAW.Location = new System.Drawing.Point(3, 175);
            this.btnGPSRAW.Name = "btnGPSRAW";
            this.btnGPSRAW.Size = new System.Drawing.Size(107, 80);
            this.btnGPSRAW.TabIndex = 25;
            this.btnGPSRAW.Text = "GPS RAW";
            this.btnGPSRAW.UseVisualStyleBackColor = false;
            this.btnGPSRAW.Click += new System.EventHandler(this.btnGPSRAW_Click);
            // btnReset
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Location = new System.Drawing.Point(229, 89);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(107, 80);
            this.btnReset.TabIndex = 24;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // btnMonitorOff
            this.btnMonitorOff.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnMonitorOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMonitorOff.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnMonitorOff.FlatAppearance.BorderSize = 0;
            this.btnMonitorOff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnMonitorOff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnMonitorOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonitorOff.Location = new System.Drawing.Point(116, 89);
            this.btnMonitorOff.Name = "btnMonitorOff";
            this.btnMonitorOff.Size = new System.Drawing.Size(107, 80);
            this.btnMonitorOff.TabIndex = 23;
            this.btnMonitorOff.Text = "Monitor Off";
            this.btnMonitorOff.UseVisualStyleBackColor = false;
            this.btnMonitorOff.Click += new System.EventHandler(this.btnMonitorOff_Click);
            // btnClearAll
            this.btnClearAll.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnClearAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnClearAll.FlatAppearance.BorderSize = 0;
            this.btnClearAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnClearAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearAll.Location = new System.Drawing.Point(3, 89);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(107, 80);
            this.btnClearAll.TabIndex = 22;
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.UseVisualStyleBackColor = false;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // btnGetIMEI
            this.btnGetIMEI.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnGetIMEI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGetIMEI.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnGetIMEI.FlatAppearance.BorderSize = 0;
            this.btnGetIMEI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnGetIMEI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnGetIMEI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetIMEI.Location = new System.Drawing.Point(229, 3);
            this.btnGetIMEI.Name = "btnGetIMEI";
            this.btnGetIMEI.Size = new System.Drawing.Size(107, 80);
            this.btnGetIMEI.TabIndex = 21;
            this.btnGetIMEI.Text = "Get IMEI";
            this.btnGetIMEI.UseVisualStyleBackColor = false;
            this.btnGetIMEI.Click += new System.EventHandler(this.btnGetIMEI_Click);
            // btnCheckID
            this.btnCheckID.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCheckID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckID.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCheckID.FlatAppearance.BorderSize = 0;
            this.btnCheckID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnCheckID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCheckID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckID.Location = new System.Drawing.Point(116, 3);
            this.btnCheckID.Name = "btnCheckID";
            this.btnCheckID.Size = new System.Drawing.Size(107, 80);
            this.btnCheckID.TabIndex = 20;
            this.btnCheckID.Text = "Check ID";
            this.btnCheckID.UseVisualStyleBackColor = false;
            this.btnCheckID.Click += new System.EventHandler(this.btnCheckID_Click);
            // btnAssignID
            this.btnAssignID.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnAssignID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAssignID.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAssignID.FlatAppearance.BorderSize = 0;
            this.btnAssignID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAssignID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnAssignID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssignID.Location = new System.Drawing.Point(3, 3);
            this.btnAssignID.Name = "btnAssignID";
            this.btnAssignID.Size = new System.Drawing.Size(107, 80);
            this.btnAssignID.TabIndex = 0;
            this.btnAssignID.Text = "Assign ID";
            this.btnAssignID.UseVisualStyleBackColor = false;
            this.btnAssignID.Click += new System.EventHandler(this.btnAssignID_Click);
            // tableLayoutPanel6
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tbLayoutControlBody.SetColumnSpan(this.tableLayoutPanel6, 4);
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnFileBrowser, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnSettingConfiguration, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.btnUpdateFW, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnSaveConfiguration, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 258);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tbLayoutControlBody.SetRowSpan(this.tableLayoutPanel6, 2);
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(452, 172);
            this.tableLayoutPanel6.TabIndex = 35;
            // tableLayoutPanel5
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel6.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.cbListFileSetting, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 129);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(226, 43);
            this.tableLayoutPanel5.TabIndex = 2;
            // cbListFileSetting
            this.cbListFileSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbListFileSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListFileSetting.FormattingEnabled = true;
            this.cbListFileSetting.Location = new System.Drawing.Point(3, 11);
            this.cbListFileSetting.Name = "cbListFileSetting";
            this.cbListFileSetting.Size = new System.Drawing.Size(220, 24);
            this.cbListFileSetting.TabIndex = 0;
            this.cbListFileSetting.SelectedIndexChanged += new System.EventHandler(this.cbListFileSetting_SelectedIndexChanged);
            // tableLayoutPanel2
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel6.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.ptbProcessUpdateFW, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 46);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel6.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(220, 80);
            this.tableLayoutPanel2.TabIndex = 32;
            // ptbProcessUpdateFW
            this.ptbProcessUpdateFW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptbProcessUpdateFW.Location = new System.Drawing.Point(3, 43);
            this.ptbProcessUpdateFW.Name = "ptbProcessUpdateFW";
            this.ptbProcessUpdateFW.Size = new System.Drawing.Size(214, 34);
            this.ptbProcessUpdateFW.TabIndex = 1;
            this.ptbProcessUpdateFW.TabStop = false;
            // tableLayoutPanel3
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.txtFileBin, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(220, 40);
            this.tableLayoutPanel3.TabIndex = 2;
            // txtFileBin
            this.txtFileBin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFileBin.Enabled = false;
            this.txtFileBin.Location = new System.Drawing.Point(3, 9);
            this.txtFileBin.Name = "txtFileBin";
            this.txtFileBin.Size = new System.Drawing.Size(214, 22);
            this.txtFileBin.TabIndex = 0;
            // btnFileBrowser
            this.btnFileBrowser.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnFileBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFileBrowser.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnFileBrowser.FlatAppearance.BorderSize = 0;
            this.btnFileBrowser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnFileBrowser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnFileBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFileBrowser.Location = new System.Drawing.Point(229, 46);
            this.btnFileBrowser.Name = "btnFileBrowser";
            this.tableLayoutPanel6.SetRowSpan(this.btnFileBrowser, 2);
            this.btnFileBrowser.Size = new System.Drawing.Size(107, 80);
            this.btnFileBrowser.TabIndex = 33;
            this.btnFileBrowser.Text = "Browser File";
            this.btnFileBrowser.UseVisualStyleBackColor = false;
            this.btnFileBrowser.Click += new System.EventHandler(this.btnFileBrowser_Click);
            // btnSettingConfiguration
            this.btnSettingConfiguration.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.tableLayoutPanel6.SetColumnSpan(this.btnSettingConfiguration, 2);
            this.btnSettingConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSettingConfiguration.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSettingConfiguration.FlatAppearance.BorderSize = 0;
            this.btnSettingConfiguration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnSettingConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnSettingConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingConfiguration.Location = new System.Drawing.Point(229, 132);
            this.btnSettingConfiguration.Name = "btnSettingConfiguration";
            this.btnSettingConfiguration.Size = new System.Drawing.Size(220, 37);
            this.btnSettingConfiguration.TabIndex = 35;
            this.btnSettingConfiguration.Text = "Setting Config";
            this.btnSettingConfiguration.UseVisualStyleBackColor = false;
            this.btnSettingConfiguration.Click += new System.EventHandler(this.btnSettingConfiguration_Click);
            // btnUpdateFW
            this.btnUpdateFW.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnUpdateFW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpdateFW.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnUpdateFW.FlatAppearance.BorderSize = 0;
            this.btnUpdateFW.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnUpdateFW.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnUpdateFW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateFW.Location = new System.Drawing.Point(342, 46);
            this.btnUpdateFW.Name = "btnUpdateFW";
            this.tableLayoutPanel6.SetRowSpan(this.btnUpdateFW, 2);
            this.btnUpdateFW.Size = new System.Drawing.Size(107, 80);
            this.btnUpdateFW.TabIndex = 34;
            this.btnUpdateFW.Text = "Update FW";
            this.btnUpdateFW.UseVisualStyleBackColor = false;
            this.btnUpdateFW.Click += new System.EventHandler(this.btnUpdateFW_Click);
            // btnSaveConfiguration
            this.btnSaveConfiguration.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.tableLayoutPanel6.SetColumnSpan(this.btnSaveConfiguration, 4);
            this.btnSaveConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveConfiguration.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSaveConfiguration.FlatAppearance.BorderSize = 0;
            this.btnSaveConfiguration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnSaveConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnSaveConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveConfiguration.Location = new System.Drawing.Point(3, 3);
            this.btnSaveConfiguration.Name = "btnSaveConfiguration";
            this.btnSaveConfiguration.Size = new System.Drawing.Size(446, 37);
            this.btnSaveConfiguration.TabIndex = 36;
            this.btnSaveConfiguration.Text = "Save - All - Setting";
            this.btnSaveConfiguration.UseVisualStyleBackColor = false;
            this.btnSaveConfiguration.Click += new System.EventHandler(this.btnSaveConfiguration_Click);
            // grbControlTop
            this.grbControlTop.Controls.Add(this.tableLayoutPanel1);
            this.grbControlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbControlTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grbControlTop.Location = new System.Drawing.Point(3, 0);
            this.grbControlTop.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grbControlTop.Name = "grbControlTop";
            this.grbControlTop.Size = new System.Drawing.Size(458, 97);
            this.grbControlTop.TabIndex = 0;
            this.grbControlTop.TabStop = false;
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.btnSend, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbListCommand, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleCommand, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(452, 76);
            this.tableLayoutPanel1.TabIndex = 2;
            // btnSend
            this.btnSend.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Location = new System.Drawing.Point(342, 23);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(107, 30);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // cbListCommand
            this.cbListCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbListCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbListCommand.FormattingEnabled = true;
            this.cbListCommand.Items.AddRange(new object[] {
            "#R01.*         lay trang thai",
            "#R91.*         lay Fw version",
            "#R01 curdata.* lay du lieu hien tai",
            "#R01 hisdata.* kiem tra du lieu qua khu",
            "#R01 gprs.*    kiem tra ket noi gprs",
            "#R24.*         lay imei cua module sim, khac voi lenh 36",
            "#R08 RS232.*   hien thi giao tiep voi RS232_1,  RS232_2",
            "#R08 clock.*   hien thi cac task dang chay voi clock 1hz",
            "#W03 init.*    init module gsm",
            "#W01 gps.*     gui goi tin vi tri ve may chu",
            "#W01 measure.* gui goi tin do dac ve may chu",
            "#W01 general.* gui goi tin trang thai ve may chu",
            "#W76 b4800.*   thiet lap gps baudrate",
            "#W76 b9600.*   thiet lap gps baudrate",
            "#R14 viewinstant -t.* kiem tra thong so",
            "#R14 viewgsm.* kiem tra thông tin gsm",
            "#R14 viewdriver.* kiem tra thông tin lái xe hiện tại",
            "#R67.*  kiểm tra thông tin lái xe đã đăng nhập",
            "Driver:ten_lai_xe,so_giay_phep_lai_xe#    ghi thông tin lái xe vào trong thẻ"});
            this.cbListCommand.Location = new System.Drawing.Point(8, 28);
            this.cbListCommand.Margin = new System.Windows.Forms.Padding(8);
            this.cbListCommand.Name = "cbListCommand";
            this.cbListCommand.Size = new System.Drawing.Size(323, 24);
            this.cbListCommand.TabIndex = 0;
            this.cbListCommand.Text = "Choose command";
            this.cbListCommand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbListCommand_KeyDown);
            // lblTitleCommand
            this.lblTitleCommand.AutoSize = true;
            this.lblTitleCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleCommand.Location = new System.Drawing.Point(3, 0);
            this.lblTitleCommand.Name = "lblTitleCommand";
            this.lblTitleCommand.Size = new System.Drawing.Size(333, 20);
            this.lblTitleCommand.TabIndex = 2;
            this.lblTitleCommand.Text = "Command";
            this.lblTitleCommand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // sfdConsole
            this.sfdConsole.Filter = "Save file|*.txt|All files|*.*";
            this.sfdConsole.FileOk += new System.ComponentModel.CancelEventHandler(this.sfdConsole_FileOk);
            // MySerialPort
            this.MySerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.MySerialPort_DataReceived);
            // timer1
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // ofdFileBin
            this.ofdFileBin.FileName = "openFileDialog1";
            this.ofdFileBin.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdFileBin_FileOk);
            // timeClock
            this.timeClock.Interval = 1000;
            this.timeClock.Tick += new System.EventHandler(this.timeClock_Tick);
            // ucTerminal
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbLayoutMain);
            this.Name = "ucTerminal";
            this.Size = new System.Drawing.Size(1546, 751);
            this.Load += new System.EventHandler(this.ucTerminal_Load);
            this.tbLayoutMain.ResumeLayout(false);
            this.tbLayoutLeft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbLayoutRight.ResumeLayout(false);
            this.grbBottomControl.ResumeLayout(false);
            this.tbLayoutControlBottom.ResumeLayout(false);
            this.grbBodyControl.ResumeLayout(false);
            this.tbLayoutControlBody.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbProcessUpdateFW)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.grbControlTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tbLayoutMain;
        private System.Windows.Forms.TableLayoutPanel tbLayoutLeft;
        private System.Windows.Forms.TableLayoutPanel tbLayoutRight;
        private System.Windows.Forms.RichTextBox rtbResult;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbBottomControl;
        private System.Windows.Forms.GroupBox grbBodyControl;
        private System.Windows.Forms.GroupBox grbControlTop;
        private System.Windows.Forms.ComboBox cbListCommand;
        private System.Windows.Forms.TableLayoutPanel tbLayoutControlBottom;
        private System.Windows.Forms.TableLayoutPanel tbLayoutControlBody;
        private System.Windows.Forms.Button btnAssignID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTitleCommand;
        private System.Windows.Forms.Button btnRestoreBINFile;
        private System.Windows.Forms.Button btnResetDevice;
        private System.Windows.Forms.Button btnFormatFile;
        private System.Windows.Forms.Button btnCheckGPS;
        private System.Windows.Forms.Button btnCheckGSM;
        private System.Windows.Forms.Button btnGPSRAW;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnMonitorOff;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnGetIMEI;
        private System.Windows.Forms.Button btnCheckID;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCheckStatus;
        private System.Windows.Forms.Button btnSetFactory;
        private System.Windows.Forms.Button btnCheckCom;
        private System.Windows.Forms.Button btnBuzz;
        private System.Windows.Forms.Button btnDeleteConsole;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.Button btnShowScreen;
        private System.Windows.Forms.SaveFileDialog sfdConsole;
        private System.IO.Ports.SerialPort MySerialPort;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Button btnUpdateFW;
        private System.Windows.Forms.Button btnFileBrowser;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox ptbProcessUpdateFW;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txtFileBin;
        private System.Windows.Forms.Button btnSaveConfiguration;
        private System.Windows.Forms.Button btnSettingConfiguration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ComboBox cbListFileSetting;
        private System.Windows.Forms.OpenFileDialog ofdFileBin;
        private System.Windows.Forms.Timer timeClock;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    }
}
