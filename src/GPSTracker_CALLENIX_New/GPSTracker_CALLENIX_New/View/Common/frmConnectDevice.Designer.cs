namespace GPSTracker_CALLENIX_New.View.Common
{
    partial class frmConnectDevice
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblComport = new System.Windows.Forms.Label();
            this.clbComport = new System.Windows.Forms.CheckedListBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.cbBaudrate = new System.Windows.Forms.ComboBox();
            this.lblDatabit = new System.Windows.Forms.Label();
            this.cbDatabit = new System.Windows.Forms.ComboBox();
            this.lblStopBit = new System.Windows.Forms.Label();
            this.cbStopBit = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblComport
            this.lblComport.AutoSize = true;
            this.lblComport.Location = new System.Drawing.Point(12, 9);
            this.lblComport.Name = "lblComport";
            this.lblComport.Size = new System.Drawing.Size(53, 13);
            this.lblComport.TabIndex = 0;
            this.lblComport.Text = "Comport";
            // clbComport
            this.clbComport.CheckOnClick = true;
            this.clbComport.FormattingEnabled = true;
            this.clbComport.Location = new System.Drawing.Point(12, 28);
            this.clbComport.Name = "clbComport";
            this.clbComport.Size = new System.Drawing.Size(180, 184);
            this.clbComport.TabIndex = 1;
            // lblBaudrate
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Location = new System.Drawing.Point(210, 31);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(58, 13);
            this.lblBaudrate.TabIndex = 2;
            this.lblBaudrate.Text = "Baud rate";
            // cbBaudrate
            this.cbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudrate.FormattingEnabled = true;
            this.cbBaudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaudrate.Location = new System.Drawing.Point(290, 28);
            this.cbBaudrate.Name = "cbBaudrate";
            this.cbBaudrate.Size = new System.Drawing.Size(120, 21);
            this.cbBaudrate.TabIndex = 3;
            // lblDatabit
            this.lblDatabit.AutoSize = true;
            this.lblDatabit.Location = new System.Drawing.Point(210, 66);
            this.lblDatabit.Name = "lblDatabit";
            this.lblDatabit.Size = new System.Drawing.Size(50, 13);
            this.lblDatabit.TabIndex = 4;
            this.lblDatabit.Text = "Data bits";
            // cbDatabit
            this.cbDatabit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDatabit.FormattingEnabled = true;
            this.cbDatabit.Items.AddRange(new object[] {
            "8"});
            this.cbDatabit.Location = new System.Drawing.Point(290, 63);
            this.cbDatabit.Name = "cbDatabit";
            this.cbDatabit.Size = new System.Drawing.Size(120, 21);
            this.cbDatabit.TabIndex = 5;
            // lblStopBit
            this.lblStopBit.AutoSize = true;
            this.lblStopBit.Location = new System.Drawing.Point(210, 101);
            this.lblStopBit.Name = "lblStopBit";
            this.lblStopBit.Size = new System.Drawing.Size(49, 13);
            this.lblStopBit.TabIndex = 6;
            this.lblStopBit.Text = "Stop bits";
            // cbStopBit
            this.cbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStopBit.FormattingEnabled = true;
            this.cbStopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbStopBit.Location = new System.Drawing.Point(290, 98);
            this.cbStopBit.Name = "cbStopBit";
            this.cbStopBit.Size = new System.Drawing.Size(120, 21);
            this.cbStopBit.TabIndex = 7;
            // lblParity
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(210, 136);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(33, 13);
            this.lblParity.TabIndex = 8;
            this.lblParity.Text = "Parity";
            // cbParity
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.FormattingEnabled = true;
            this.cbParity.Location = new System.Drawing.Point(290, 133);
            this.cbParity.Name = "cbParity";
            this.cbParity.Size = new System.Drawing.Size(120, 21);
            this.cbParity.TabIndex = 9;
            // lblModel
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(210, 171);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(36, 13);
            this.lblModel.TabIndex = 10;
            this.lblModel.Text = "Model";
            // cbModel
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new System.Drawing.Point(290, 168);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(120, 21);
            this.cbModel.TabIndex = 11;
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(254, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(335, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // frmConnectDevice
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 265);
            this.Controls.Add(this.lblComport);
            this.Controls.Add(this.clbComport);
            this.Controls.Add(this.lblBaudrate);
            this.Controls.Add(this.cbBaudrate);
            this.Controls.Add(this.lblDatabit);
            this.Controls.Add(this.cbDatabit);
            this.Controls.Add(this.lblStopBit);
            this.Controls.Add(this.cbStopBit);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cbParity);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.cbModel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConnectDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add device";
            this.Load += new System.EventHandler(this.frmConnectDevice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblComport;
        private System.Windows.Forms.CheckedListBox clbComport;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.ComboBox cbBaudrate;
        private System.Windows.Forms.Label lblDatabit;
        private System.Windows.Forms.ComboBox cbDatabit;
        private System.Windows.Forms.Label lblStopBit;
        private System.Windows.Forms.ComboBox cbStopBit;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cbParity;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cbModel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
