namespace GPSTracker_CALLENIX_New
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono's NotifyIcon(IContainer) is not added to components; left to the finalizer, it holds up the exit.
                ntfMain.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tlsMain = new System.Windows.Forms.ToolStrip();
            this.btnAddConnect = new System.Windows.Forms.ToolStripButton();
            this.btnConnectALlDevice = new System.Windows.Forms.ToolStripButton();
            this.btnDisconnectAllDevice = new System.Windows.Forms.ToolStripButton();
            this.btnDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFomatDevice = new System.Windows.Forms.ToolStripButton();
            this.btnResetAllDevice = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateFimware = new System.Windows.Forms.ToolStripButton();
            this.btnRestoreBin = new System.Windows.Forms.ToolStripButton();
            this.btnRestartAllDevice = new System.Windows.Forms.ToolStripButton();
            this.btnSaveConfig = new System.Windows.Forms.ToolStripButton();
            this.btnSaveConfigSeverIP = new System.Windows.Forms.ToolStripButton();
            this.btnCheckStatusDevice = new System.Windows.Forms.ToolStripButton();
            this.btnClearCommand = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.txtFileFW = new System.Windows.Forms.ToolStripTextBox();
            this.btnChoseFileFW = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cbListModel = new System.Windows.Forms.ToolStripComboBox();
            this.cbListSetting = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cbTypeLayout = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lblAbout = new System.Windows.Forms.ToolStripLabel();
            this.lblHelp = new System.Windows.Forms.ToolStripLabel();
            this.ofdOpenFileFimware = new System.Windows.Forms.OpenFileDialog();
            this.ntfMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnTotalDeviceConnect = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnStatus = new System.Windows.Forms.Button();
            this.btnStepCurrent = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cbFeature = new System.Windows.Forms.ComboBox();
            this.btnRefeshStepUpdateFW = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.userGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsMain
            // 
            this.tlsMain.AutoSize = false;
            this.tlsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddConnect,
            this.btnConnectALlDevice,
            this.btnDisconnectAllDevice,
            this.btnDisconnect,
            this.toolStripSeparator1,
            this.btnFomatDevice,
            this.btnResetAllDevice,
            this.btnUpdateFimware,
            this.btnRestoreBin,
            this.btnRestartAllDevice,
            this.btnSaveConfig,
            this.btnSaveConfigSeverIP,
            this.btnCheckStatusDevice,
            this.btnClearCommand,
            this.toolStripSeparator2,
            this.txtFileFW,
            this.btnChoseFileFW,
            this.toolStripSeparator3,
            this.cbListModel,
            this.cbListSetting,
            this.toolStripSeparator4,
            this.cbTypeLayout,
            this.toolStripSeparator5,
            this.lblAbout,
            this.lblHelp});
            this.tlsMain.Location = new System.Drawing.Point(0, 0);
            this.tlsMain.Name = "tlsMain";
            this.tlsMain.Size = new System.Drawing.Size(1475, 33);
            this.tlsMain.TabIndex = 0;
            // 
            // btnAddConnect
            // 
            this.btnAddConnect.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAddConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddConnect.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAddConnect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddConnect.Name = "btnAddConnect";
            this.btnAddConnect.Size = new System.Drawing.Size(33, 30);
            this.btnAddConnect.Text = "Add";
            this.btnAddConnect.Click += new System.EventHandler(this.btnAddConnect_Click);
            // 
            // btnConnectALlDevice
            // 
            this.btnConnectALlDevice.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnConnectALlDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnConnectALlDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnConnectALlDevice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnConnectALlDevice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnConnectALlDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConnectALlDevice.Name = "btnConnectALlDevice";
            this.btnConnectALlDevice.Size = new System.Drawing.Size(56, 30);
            this.btnConnectALlDevice.Text = "Connect";
            this.btnConnectALlDevice.Click += new System.EventHandler(this.btnConnectALlDevice_Click);
            // 
            // btnDisconnectAllDevice
            // 
            this.btnDisconnectAllDevice.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDisconnectAllDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDisconnectAllDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDisconnectAllDevice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDisconnectAllDevice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDisconnectAllDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisconnectAllDevice.Name = "btnDisconnectAllDevice";
            this.btnDisconnectAllDevice.Size = new System.Drawing.Size(70, 30);
            this.btnDisconnectAllDevice.Text = "Disconnect";
            this.btnDisconnectAllDevice.Click += new System.EventHandler(this.btnDisconnectAllDevice_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDisconnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDisconnect.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDisconnect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(38, 30);
            this.btnDisconnect.Text = "Clear";
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // btnFomatDevice
            // 
            this.btnFomatDevice.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFomatDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFomatDevice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFomatDevice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFomatDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFomatDevice.Name = "btnFomatDevice";
            this.btnFomatDevice.Size = new System.Drawing.Size(74, 30);
            this.btnFomatDevice.Text = "Format Disk";
            this.btnFomatDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFomatDevice.Click += new System.EventHandler(this.btnFomatDevice_Click);
            // 
            // btnResetAllDevice
            // 
            this.btnResetAllDevice.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnResetAllDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnResetAllDevice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnResetAllDevice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnResetAllDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResetAllDevice.Name = "btnResetAllDevice";
            this.btnResetAllDevice.Size = new System.Drawing.Size(39, 30);
            this.btnResetAllDevice.Text = "Reset";
            this.btnResetAllDevice.Click += new System.EventHandler(this.btnResetAllDevice_Click);
            // 
            // btnUpdateFimware
            // 
            this.btnUpdateFimware.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnUpdateFimware.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdateFimware.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUpdateFimware.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnUpdateFimware.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdateFimware.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateFimware.Name = "btnUpdateFimware";
            this.btnUpdateFimware.Size = new System.Drawing.Size(69, 30);
            this.btnUpdateFimware.Text = "Update FW";
            this.btnUpdateFimware.Click += new System.EventHandler(this.btnUpdateFimware_Click);
            // 
            // btnRestoreBin
            // 
            this.btnRestoreBin.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRestoreBin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRestoreBin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRestoreBin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRestoreBin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRestoreBin.Name = "btnRestoreBin";
            this.btnRestoreBin.Size = new System.Drawing.Size(70, 30);
            this.btnRestoreBin.Text = "Restore Bin";
            this.btnRestoreBin.Click += new System.EventHandler(this.btnRestoreBin_Click);
            // 
            // btnRestartAllDevice
            // 
            this.btnRestartAllDevice.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRestartAllDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRestartAllDevice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRestartAllDevice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRestartAllDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRestartAllDevice.Name = "btnRestartAllDevice";
            this.btnRestartAllDevice.Size = new System.Drawing.Size(69, 30);
            this.btnRestartAllDevice.Text = "Set Factory";
            this.btnRestartAllDevice.Click += new System.EventHandler(this.btnRestartAllDevice_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSaveConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveConfig.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSaveConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(125, 30);
            this.btnSaveConfig.Text = "Setting Configuration";
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // btnSaveConfigSeverIP
            // 
            this.btnSaveConfigSeverIP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSaveConfigSeverIP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveConfigSeverIP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSaveConfigSeverIP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveConfigSeverIP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveConfigSeverIP.Name = "btnSaveConfigSeverIP";
            this.btnSaveConfigSeverIP.Size = new System.Drawing.Size(110, 30);
            this.btnSaveConfigSeverIP.Text = "Save configuration";
            this.btnSaveConfigSeverIP.Click += new System.EventHandler(this.btnSaveConfigSeverIP_Click);
            // 
            // btnCheckStatusDevice
            // 
            this.btnCheckStatusDevice.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCheckStatusDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCheckStatusDevice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCheckStatusDevice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCheckStatusDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheckStatusDevice.Name = "btnCheckStatusDevice";
            this.btnCheckStatusDevice.Size = new System.Drawing.Size(64, 30);
            this.btnCheckStatusDevice.Text = "Get Status";
            this.btnCheckStatusDevice.Click += new System.EventHandler(this.btnCheckStatusDevice_Click);
            // 
            // btnClearCommand
            // 
            this.btnClearCommand.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClearCommand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClearCommand.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClearCommand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClearCommand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClearCommand.Name = "btnClearCommand";
            this.btnClearCommand.Size = new System.Drawing.Size(66, 30);
            this.btnClearCommand.Text = "Clear TRM";
            this.btnClearCommand.Click += new System.EventHandler(this.btnClearCommand_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // txtFileFW
            // 
            this.txtFileFW.Name = "txtFileFW";
            this.txtFileFW.ReadOnly = true;
            this.txtFileFW.Size = new System.Drawing.Size(100, 33);
            this.txtFileFW.ToolTipText = "File Firmware";
            // 
            // btnChoseFileFW
            // 
            this.btnChoseFileFW.AutoSize = false;
            this.btnChoseFileFW.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnChoseFileFW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChoseFileFW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnChoseFileFW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoseFileFW.Name = "btnChoseFileFW";
            this.btnChoseFileFW.Size = new System.Drawing.Size(50, 50);
            this.btnChoseFileFW.Text = "Choose  File Firmware";
            this.btnChoseFileFW.Click += new System.EventHandler(this.btnChoseFileFW_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // cbListModel
            // 
            this.cbListModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListModel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbListModel.Name = "cbListModel";
            this.cbListModel.Size = new System.Drawing.Size(75, 33);
            this.cbListModel.ToolTipText = "Model type";
            this.cbListModel.SelectedIndexChanged += new System.EventHandler(this.cbListModel_SelectedIndexChanged);
            // 
            // cbListSetting
            // 
            this.cbListSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListSetting.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbListSetting.Name = "cbListSetting";
            this.cbListSetting.Size = new System.Drawing.Size(120, 33);
            this.cbListSetting.ToolTipText = "File setting";
            this.cbListSetting.SelectedIndexChanged += new System.EventHandler(this.cbListSetting_SelectedIndexChanged);
            this.cbListSetting.Click += new System.EventHandler(this.cbListSetting_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // cbTypeLayout
            // 
            this.cbTypeLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeLayout.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbTypeLayout.Items.AddRange(new object[] {
            "Size Auto",
            "2 x 2",
            "3 x 2",
            "4 x 2"});
            this.cbTypeLayout.Name = "cbTypeLayout";
            this.cbTypeLayout.Size = new System.Drawing.Size(75, 33);
            this.cbTypeLayout.ToolTipText = "Display type";
            this.cbTypeLayout.SelectedIndexChanged += new System.EventHandler(this.cbTypeLayout_SelectedIndexChanged);
            this.cbTypeLayout.TextChanged += new System.EventHandler(this.cbTypeLayout_TextChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 35);
            // 
            // lblAbout
            // 
            this.lblAbout.AutoSize = false;
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(80, 52);
            this.lblAbout.Text = "About";
            this.lblAbout.ToolTipText = "About US";
            this.lblAbout.Click += new System.EventHandler(this.lblAbout_Click);
            // 
            // lblHelp
            // 
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(32, 15);
            this.lblHelp.Text = "Help";
            this.lblHelp.Visible = false;
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // ofdOpenFileFimware
            // 
            this.ofdOpenFileFimware.Filter = "Files|*.bin|All files|*.*";
            // 
            // ntfMain
            // 
            this.ntfMain.Icon = (System.Drawing.Icon)resources.GetObject("ntfMain.Icon");
            this.ntfMain.Text = "GPS Tracker CALLENIX";
            this.ntfMain.Visible = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlBottom.Controls.Add(this.tableLayoutPanel1);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 652);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1475, 30);
            this.pnlBottom.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1475, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnTotalDeviceConnect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 30);
            this.panel1.TabIndex = 0;
            // 
            // btnTotalDeviceConnect
            // 
            this.btnTotalDeviceConnect.BackColor = System.Drawing.Color.Transparent;
            this.btnTotalDeviceConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTotalDeviceConnect.FlatAppearance.BorderSize = 0;
            this.btnTotalDeviceConnect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTotalDeviceConnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTotalDeviceConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalDeviceConnect.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTotalDeviceConnect.Location = new System.Drawing.Point(0, 0);
            this.btnTotalDeviceConnect.Name = "btnTotalDeviceConnect";
            this.btnTotalDeviceConnect.Size = new System.Drawing.Size(170, 30);
            this.btnTotalDeviceConnect.TabIndex = 100;
            this.btnTotalDeviceConnect.Text = "...";
            this.btnTotalDeviceConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTotalDeviceConnect.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Controls.Add(this.btnStatus, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnStepCurrent, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(170, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1305, 30);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnStatus
            // 
            this.btnStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStatus.FlatAppearance.BorderSize = 0;
            this.btnStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.btnStatus.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.btnStatus.Location = new System.Drawing.Point(0, 0);
            this.btnStatus.Margin = new System.Windows.Forms.Padding(0);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnStatus.Size = new System.Drawing.Size(442, 30);
            this.btnStatus.TabIndex = 1;
            this.btnStatus.Text = "...";
            this.btnStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatus.UseVisualStyleBackColor = false;
            // 
            // btnStepCurrent
            // 
            this.btnStepCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStepCurrent.Location = new System.Drawing.Point(442, 0);
            this.btnStepCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.btnStepCurrent.Name = "btnStepCurrent";
            this.btnStepCurrent.Size = new System.Drawing.Size(200, 30);
            this.btnStepCurrent.TabIndex = 2;
            this.btnStepCurrent.Text = "Start > Format Disk";
            this.btnStepCurrent.UseVisualStyleBackColor = true;
            this.btnStepCurrent.Click += new System.EventHandler(this.btnStepCurrent_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.cbFeature, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnRefeshStepUpdateFW, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(642, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(663, 30);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // cbFeature
            // 
            this.cbFeature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFeature.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbFeature.FormattingEnabled = true;
            this.cbFeature.Location = new System.Drawing.Point(165, 3);
            this.cbFeature.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cbFeature.Name = "cbFeature";
            this.cbFeature.Size = new System.Drawing.Size(165, 23);
            this.cbFeature.TabIndex = 0;
            this.cbFeature.SelectedIndexChanged += new System.EventHandler(this.cbFeature_SelectedIndexChanged);
            // 
            // btnRefeshStepUpdateFW
            // 
            this.btnRefeshStepUpdateFW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefeshStepUpdateFW.Location = new System.Drawing.Point(0, 0);
            this.btnRefeshStepUpdateFW.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefeshStepUpdateFW.Name = "btnRefeshStepUpdateFW";
            this.btnRefeshStepUpdateFW.Size = new System.Drawing.Size(165, 30);
            this.btnRefeshStepUpdateFW.TabIndex = 1;
            this.btnRefeshStepUpdateFW.Text = "Refesh step update FW";
            this.btnRefeshStepUpdateFW.UseVisualStyleBackColor = true;
            this.btnRefeshStepUpdateFW.Click += new System.EventHandler(this.btnRefeshStepUpdateFW_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoSize = true;
            this.pnlMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 33);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1475, 619);
            this.pnlMain.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userGuideToolStripMenuItem,
            this.aboutUsToolStripMenuItem,
            this.toolStripSeparator6,
            this.hideToolStripMenuItem,
            this.showToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(132, 120);
            // 
            // userGuideToolStripMenuItem
            // 
            this.userGuideToolStripMenuItem.Name = "userGuideToolStripMenuItem";
            this.userGuideToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.userGuideToolStripMenuItem.Text = "User Guide";
            this.userGuideToolStripMenuItem.Click += new System.EventHandler(this.userGuideToolStripMenuItem_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(128, 6);
            // 
            // hideToolStripMenuItem
            // 
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.hideToolStripMenuItem.Text = "Hidden";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1475, 682);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.tlsMain);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GPS Tracker CALLENIX";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.tlsMain.ResumeLayout(false);
            this.tlsMain.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tlsMain;
        private System.Windows.Forms.ToolStripButton btnAddConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnUpdateFimware;
        private System.Windows.Forms.ToolStripButton btnFomatDevice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnDisconnect;
        private System.Windows.Forms.ToolStripTextBox txtFileFW;
        private System.Windows.Forms.ToolStripButton btnChoseFileFW;
        private System.Windows.Forms.OpenFileDialog ofdOpenFileFimware;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox cbTypeLayout;
        private System.Windows.Forms.ToolStripButton btnResetAllDevice;
        private System.Windows.Forms.ToolStripButton btnRestoreBin;
        private System.Windows.Forms.ToolStripButton btnRestartAllDevice;
        private System.Windows.Forms.ToolStripButton btnCheckStatusDevice;
        private System.Windows.Forms.NotifyIcon ntfMain;
        private System.Windows.Forms.ToolStripButton btnClearCommand;
        private System.Windows.Forms.ToolStripButton btnConnectALlDevice;
        private System.Windows.Forms.ToolStripButton btnDisconnectAllDevice;
        private System.Windows.Forms.ToolStripComboBox cbListSetting;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel lblAbout;
        private System.Windows.Forms.ToolStripLabel lblHelp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnTotalDeviceConnect;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox cbListModel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem userGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnSaveConfig;
        private System.Windows.Forms.ToolStripButton btnSaveConfigSeverIP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnStepCurrent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ComboBox cbFeature;
        private System.Windows.Forms.Button btnRefeshStepUpdateFW;
    }
}
