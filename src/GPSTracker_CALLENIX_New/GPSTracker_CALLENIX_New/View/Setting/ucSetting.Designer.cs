namespace GPSTracker_CALLENIX_New.View.Setting
{
    partial class ucSetting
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
            this.cbListFileSetting = new System.Windows.Forms.ComboBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pgSetting = new System.Windows.Forms.PropertyGrid();
            this.rtbResult = new System.Windows.Forms.RichTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tbLayoutMain.SuspendLayout();
            this.SuspendLayout();
            // tbLayoutMain
            this.tbLayoutMain.ColumnCount = 4;
            this.tbLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tbLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tbLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tbLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tbLayoutMain.Controls.Add(this.cbListFileSetting, 0, 0);
            this.tbLayoutMain.Controls.Add(this.btnRead, 1, 0);
            this.tbLayoutMain.Controls.Add(this.btnWrite, 2, 0);
            this.tbLayoutMain.Controls.Add(this.btnSave, 3, 0);
            this.tbLayoutMain.Controls.Add(this.pgSetting, 0, 1);
            this.tbLayoutMain.Controls.Add(this.rtbResult, 1, 1);
            this.tbLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tbLayoutMain.Name = "tbLayoutMain";
            this.tbLayoutMain.RowCount = 2;
            this.tbLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tbLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutMain.Size = new System.Drawing.Size(800, 600);
            this.tbLayoutMain.TabIndex = 0;
            // cbListFileSetting
            this.cbListFileSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbListFileSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListFileSetting.FormattingEnabled = true;
            this.cbListFileSetting.Location = new System.Drawing.Point(3, 8);
            this.cbListFileSetting.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.cbListFileSetting.Name = "cbListFileSetting";
            this.cbListFileSetting.Size = new System.Drawing.Size(434, 21);
            this.cbListFileSetting.TabIndex = 0;
            this.cbListFileSetting.SelectedIndexChanged += new System.EventHandler(this.cbListFileSetting_SelectedIndexChanged);
            // btnRead
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRead.FlatAppearance.BorderSize = 0;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.Name = "btnRead";
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // btnWrite
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWrite.FlatAppearance.BorderSize = 0;
            this.btnWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.TabIndex = 2;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // btnSave
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // pgSetting
            this.pgSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetting.Name = "pgSetting";
            this.pgSetting.TabIndex = 4;
            // rtbResult
            this.rtbResult.BackColor = System.Drawing.Color.White;
            this.tbLayoutMain.SetColumnSpan(this.rtbResult, 3);
            this.rtbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbResult.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rtbResult.ForeColor = System.Drawing.Color.Blue;
            this.rtbResult.Name = "rtbResult";
            this.rtbResult.ReadOnly = true;
            this.rtbResult.TabIndex = 5;
            this.rtbResult.Text = "";
            this.rtbResult.TextChanged += new System.EventHandler(this.rtbResult_TextChanged);
            // timer1
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // ucSetting
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbLayoutMain);
            this.Name = "ucSetting";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucSetting_Load);
            this.tbLayoutMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tbLayoutMain;
        private System.Windows.Forms.ComboBox cbListFileSetting;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.PropertyGrid pgSetting;
        private System.Windows.Forms.RichTextBox rtbResult;
        private System.Windows.Forms.Timer timer1;
    }
}
