namespace GPSTracker_CALLENIX_New.View.Setting
{
    partial class ucSettingTG102SE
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
            this.pgStatus = new System.Windows.Forms.PropertyGrid();
            this.btnView = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // pgStatus
            this.pgStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgStatus.Location = new System.Drawing.Point(0, 40);
            this.pgStatus.Name = "pgStatus";
            this.pgStatus.Size = new System.Drawing.Size(800, 560);
            this.pgStatus.TabIndex = 1;
            // btnView
            this.btnView.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Location = new System.Drawing.Point(0, 0);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(800, 40);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // ucSettingTG102SE
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgStatus);
            this.Controls.Add(this.btnView);
            this.Name = "ucSettingTG102SE";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucSettingTG102SE_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PropertyGrid pgStatus;
        private System.Windows.Forms.Button btnView;
    }
}
