namespace GPSTracker_CALLENIX_New.View.Common
{
    partial class UcDevice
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
            this.process1 = new System.Diagnostics.Process();
            this.btnTitle = new System.Windows.Forms.Button();
            this.lblTime = new System.Windows.Forms.Label();
            this.tbMain = new System.Windows.Forms.TableLayoutPanel();
            this.tbLayoutBody = new System.Windows.Forms.TableLayoutPanel();
            this.tbTerminal = new System.Windows.Forms.TableLayoutPanel();
            this.rtbShow = new System.Windows.Forms.RichTextBox();
            this.tbProcess = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ptProcessBar = new System.Windows.Forms.PictureBox();
            this.tbBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnChart = new System.Windows.Forms.Button();
            this.btnTerminal = new System.Windows.Forms.Button();
            this.btnCheckIO = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.tbHeader = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.Xmodem_Timer = new System.Windows.Forms.Timer(this.components);
            this.MySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.timeClock = new System.Windows.Forms.Timer(this.components);
            this.tbMain.SuspendLayout();
            this.tbLayoutBody.SuspendLayout();
            this.tbTerminal.SuspendLayout();
            this.tbProcess.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptProcessBar)).BeginInit();
            this.tbBottom.SuspendLayout();
            this.tbHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // process1
            // 
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.SynchronizingObject = this;
            // 
            // btnTitle
            // 
            this.btnTitle.BackColor = System.Drawing.SystemColors.Control;
            this.btnTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTitle.FlatAppearance.BorderSize = 0;
            this.btnTitle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTitle.Location = new System.Drawing.Point(33, 3);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(54, 29);
            this.btnTitle.TabIndex = 1;
            this.btnTitle.Text = "Title";
            this.btnTitle.UseVisualStyleBackColor = false;
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(264, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(34, 25);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "s";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbMain
            // 
            this.tbMain.BackColor = System.Drawing.SystemColors.Control;
            this.tbMain.ColumnCount = 1;
            this.tbMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbMain.Controls.Add(this.tbLayoutBody, 0, 1);
            this.tbMain.Controls.Add(this.tbBottom, 0, 2);
            this.tbMain.Controls.Add(this.tbHeader, 0, 0);
            this.tbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMain.Location = new System.Drawing.Point(0, 0);
            this.tbMain.Margin = new System.Windows.Forms.Padding(0);
            this.tbMain.Name = "tbMain";
            this.tbMain.RowCount = 3;
            this.tbMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tbMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tbMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbMain.Size = new System.Drawing.Size(301, 270);
            this.tbMain.TabIndex = 7;
            this.tbMain.Resize += new System.EventHandler(this.tbMain_Resize);
            // 
            // tbLayoutBody
            // 
            this.tbLayoutBody.BackColor = System.Drawing.Color.Gainsboro;
            this.tbLayoutBody.ColumnCount = 1;
            this.tbLayoutBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbLayoutBody.Controls.Add(this.tbTerminal, 0, 0);
            this.tbLayoutBody.Controls.Add(this.tbProcess, 0, 1);
            this.tbLayoutBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutBody.Location = new System.Drawing.Point(0, 40);
            this.tbLayoutBody.Margin = new System.Windows.Forms.Padding(0);
            this.tbLayoutBody.Name = "tbLayoutBody";
            this.tbLayoutBody.RowCount = 2;
            this.tbLayoutBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tbLayoutBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutBody.Size = new System.Drawing.Size(301, 175);
            this.tbLayoutBody.TabIndex = 9;
            // 
            // tbTerminal
            // 
            this.tbTerminal.ColumnCount = 1;
            this.tbTerminal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbTerminal.Controls.Add(this.rtbShow, 0, 0);
            this.tbTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTerminal.Location = new System.Drawing.Point(0, 0);
            this.tbTerminal.Margin = new System.Windows.Forms.Padding(0);
            this.tbTerminal.Name = "tbTerminal";
            this.tbTerminal.RowCount = 1;
            this.tbTerminal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbTerminal.Size = new System.Drawing.Size(301, 140);
            this.tbTerminal.TabIndex = 0;
            // 
            // rtbShow
            // 
            this.rtbShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbShow.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbShow.ForeColor = System.Drawing.Color.Blue;
            this.rtbShow.Location = new System.Drawing.Point(3, 0);
            this.rtbShow.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.rtbShow.Name = "rtbShow";
            this.rtbShow.ReadOnly = true;
            this.rtbShow.Size = new System.Drawing.Size(295, 140);
            this.rtbShow.TabIndex = 4;
            this.rtbShow.Text = "";
            this.rtbShow.TextChanged += new System.EventHandler(this.rtbShow_TextChanged);
            // 
            // tbProcess
            // 
            this.tbProcess.ColumnCount = 2;
            this.tbProcess.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbProcess.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tbProcess.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tbProcess.Controls.Add(this.lblTime, 1, 0);
            this.tbProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbProcess.Location = new System.Drawing.Point(0, 140);
            this.tbProcess.Margin = new System.Windows.Forms.Padding(0);
            this.tbProcess.MaximumSize = new System.Drawing.Size(0, 25);
            this.tbProcess.Name = "tbProcess";
            this.tbProcess.RowCount = 1;
            this.tbProcess.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbProcess.Size = new System.Drawing.Size(301, 25);
            this.tbProcess.TabIndex = 4;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.ptProcessBar, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 2);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(255, 21);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // ptProcessBar
            // 
            this.ptProcessBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptProcessBar.Location = new System.Drawing.Point(0, -4);
            this.ptProcessBar.Margin = new System.Windows.Forms.Padding(0);
            this.ptProcessBar.Name = "ptProcessBar";
            this.ptProcessBar.Size = new System.Drawing.Size(255, 30);
            this.ptProcessBar.TabIndex = 3;
            this.ptProcessBar.TabStop = false;
            this.ptProcessBar.SizeChanged += new System.EventHandler(this.ptProcessBar_SizeChanged);
            // 
            // tbBottom
            // 
            this.tbBottom.BackColor = System.Drawing.Color.Silver;
            this.tbBottom.ColumnCount = 4;
            this.tbBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbBottom.Controls.Add(this.btnChart, 3, 0);
            this.tbBottom.Controls.Add(this.btnTerminal, 0, 0);
            this.tbBottom.Controls.Add(this.btnCheckIO, 2, 0);
            this.tbBottom.Controls.Add(this.btnSetting, 1, 0);
            this.tbBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBottom.Location = new System.Drawing.Point(0, 215);
            this.tbBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tbBottom.MaximumSize = new System.Drawing.Size(5000, 30);
            this.tbBottom.Name = "tbBottom";
            this.tbBottom.RowCount = 1;
            this.tbBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbBottom.Size = new System.Drawing.Size(301, 30);
            this.tbBottom.TabIndex = 7;
            // 
            // btnChart
            // 
            this.btnChart.BackColor = System.Drawing.Color.Transparent;
            this.btnChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChart.FlatAppearance.BorderSize = 0;
            this.btnChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChart.Location = new System.Drawing.Point(225, 0);
            this.btnChart.Margin = new System.Windows.Forms.Padding(0);
            this.btnChart.Name = "btnChart";
            this.btnChart.Size = new System.Drawing.Size(76, 30);
            this.btnChart.TabIndex = 3;
            this.btnChart.Text = "Chart";
            this.btnChart.UseVisualStyleBackColor = false;
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // btnTerminal
            // 
            this.btnTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTerminal.FlatAppearance.BorderSize = 0;
            this.btnTerminal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTerminal.Location = new System.Drawing.Point(0, 0);
            this.btnTerminal.Margin = new System.Windows.Forms.Padding(0);
            this.btnTerminal.Name = "btnTerminal";
            this.btnTerminal.Size = new System.Drawing.Size(75, 30);
            this.btnTerminal.TabIndex = 0;
            this.btnTerminal.Text = "Terminal";
            this.btnTerminal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTerminal.UseVisualStyleBackColor = true;
            this.btnTerminal.Click += new System.EventHandler(this.btnTerminal_Click);
            // 
            // btnCheckIO
            // 
            this.btnCheckIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckIO.FlatAppearance.BorderSize = 0;
            this.btnCheckIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckIO.Location = new System.Drawing.Point(150, 0);
            this.btnCheckIO.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheckIO.Name = "btnCheckIO";
            this.btnCheckIO.Size = new System.Drawing.Size(75, 30);
            this.btnCheckIO.TabIndex = 2;
            this.btnCheckIO.Text = "Check IO";
            this.btnCheckIO.UseVisualStyleBackColor = true;
            this.btnCheckIO.Click += new System.EventHandler(this.btnCheckIO_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetting.Location = new System.Drawing.Point(75, 0);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(75, 30);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Text = "Setting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // tbHeader
            // 
            this.tbHeader.BackColor = System.Drawing.Color.Gainsboro;
            this.tbHeader.ColumnCount = 6;
            this.tbHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tbHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tbHeader.Controls.Add(this.btnClose, 5, 0);
            this.tbHeader.Controls.Add(this.btnStatus, 0, 0);
            this.tbHeader.Controls.Add(this.btnTitle, 1, 0);
            this.tbHeader.Controls.Add(this.btnStart, 2, 0);
            this.tbHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbHeader.Location = new System.Drawing.Point(0, 0);
            this.tbHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tbHeader.MaximumSize = new System.Drawing.Size(5000, 35);
            this.tbHeader.Name = "tbHeader";
            this.tbHeader.RowCount = 1;
            this.tbHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbHeader.Size = new System.Drawing.Size(301, 35);
            this.tbHeader.TabIndex = 9;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = global::GPSTracker_CALLENIX_New.Properties.Resources.closeForm;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(276, 6);
            this.btnClose.Margin = new System.Windows.Forms.Padding(6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(19, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnStatus.BackgroundImage = global::GPSTracker_CALLENIX_New.Properties.Resources.power_button__off;
            this.btnStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStatus.FlatAppearance.BorderSize = 0;
            this.btnStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStatus.ForeColor = System.Drawing.Color.Transparent;
            this.btnStatus.Location = new System.Drawing.Point(3, 3);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(24, 29);
            this.btnStatus.TabIndex = 2;
            this.btnStatus.UseVisualStyleBackColor = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackgroundImage = global::GPSTracker_CALLENIX_New.Properties.Resources.setup;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(93, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(54, 29);
            this.btnStart.TabIndex = 1;
            this.btnStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // Xmodem_Timer
            // 
            this.Xmodem_Timer.Enabled = true;
            this.Xmodem_Timer.Tick += new System.EventHandler(this.Xmodem_Timer_Tick);
            // 
            // MySerialPort
            // 
            this.MySerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.MySerialPort_DataReceived);
            // 
            // timeClock
            // 
            this.timeClock.Interval = 1000;
            this.timeClock.Tick += new System.EventHandler(this.timeClock_Tick);
            // 
            // UcDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tbMain);
            this.MinimumSize = new System.Drawing.Size(300, 270);
            this.Name = "UcDevice";
            this.Size = new System.Drawing.Size(301, 270);
            this.Load += new System.EventHandler(this.UcDevice_Load);
            this.tbMain.ResumeLayout(false);
            this.tbLayoutBody.ResumeLayout(false);
            this.tbTerminal.ResumeLayout(false);
            this.tbProcess.ResumeLayout(false);
            this.tbProcess.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptProcessBar)).EndInit();
            this.tbBottom.ResumeLayout(false);
            this.tbHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Button btnTitle;
        private System.Windows.Forms.Button btnTerminal;
        private System.Windows.Forms.Button btnStart;
        private System.Diagnostics.Process process1;
        private System.Windows.Forms.Button btnChart;
        private System.Windows.Forms.Button btnCheckIO;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer Xmodem_Timer;
        private System.IO.Ports.SerialPort MySerialPort;
        private System.Windows.Forms.RichTextBox rtbShow;
        private System.Windows.Forms.Timer timeClock;
        private System.Windows.Forms.TableLayoutPanel tbBottom;
        private System.Windows.Forms.TableLayoutPanel tbMain;
        private System.Windows.Forms.TableLayoutPanel tbTerminal;
        private System.Windows.Forms.TableLayoutPanel tbHeader;
        private System.Windows.Forms.TableLayoutPanel tbLayoutBody;
        private System.Windows.Forms.TableLayoutPanel tbProcess;
        private System.Windows.Forms.PictureBox ptProcessBar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    }
}
