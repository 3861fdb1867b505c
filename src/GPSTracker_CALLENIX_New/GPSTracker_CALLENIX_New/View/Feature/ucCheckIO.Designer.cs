namespace GPSTracker_CALLENIX_New.View.Feature
{
    partial class ucCheckIO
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
            this.dgvIO = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnView = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIO)).BeginInit();
            this.SuspendLayout();
            // dgvIO
            this.dgvIO.AllowUserToAddRows = false;
            this.dgvIO.AllowUserToDeleteRows = false;
            this.dgvIO.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIO.BackgroundColor = System.Drawing.Color.White;
            this.dgvIO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colValue,
            this.colState});
            this.dgvIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIO.Location = new System.Drawing.Point(0, 40);
            this.dgvIO.Name = "dgvIO";
            this.dgvIO.ReadOnly = true;
            this.dgvIO.RowHeadersVisible = false;
            this.dgvIO.Size = new System.Drawing.Size(800, 560);
            this.dgvIO.TabIndex = 1;
            // colName
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            // colValue
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            // colState
            this.colState.HeaderText = "State";
            this.colState.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colState.Name = "colState";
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
            // ucCheckIO
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIO);
            this.Controls.Add(this.btnView);
            this.Name = "ucCheckIO";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucCheckIO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIO)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewImageColumn colState;
        private System.Windows.Forms.Button btnView;
    }
}
