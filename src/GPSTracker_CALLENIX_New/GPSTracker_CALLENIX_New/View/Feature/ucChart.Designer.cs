namespace GPSTracker_CALLENIX_New.View.Feature
{
    partial class ucChart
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
            this.ptChart = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptChart)).BeginInit();
            this.SuspendLayout();
            // ptChart
            this.ptChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptChart.Location = new System.Drawing.Point(0, 0);
            this.ptChart.Name = "ptChart";
            this.ptChart.Size = new System.Drawing.Size(800, 600);
            this.ptChart.TabIndex = 0;
            this.ptChart.TabStop = false;
            this.ptChart.SizeChanged += new System.EventHandler(this.ptChart_SizeChanged);
            // ucChart
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ptChart);
            this.Name = "ucChart";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucChart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ptChart)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox ptChart;
    }
}
