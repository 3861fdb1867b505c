namespace GPSTracker_CALLENIX_New.View.Common
{
    partial class frmFeature
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFeature));
            this.tbLayoutMaint = new System.Windows.Forms.TableLayoutPanel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbLayoutTabControl = new System.Windows.Forms.TableLayoutPanel();
            this.btnCheckIO = new System.Windows.Forms.Button();
            this.btnChart = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnTerminal = new System.Windows.Forms.Button();
            this.tbLayoutMaint.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbLayoutTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbLayoutMaint
            // 
            this.tbLayoutMaint.BackColor = System.Drawing.SystemColors.Control;
            this.tbLayoutMaint.ColumnCount = 1;
            this.tbLayoutMaint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutMaint.Controls.Add(this.pnlMain, 0, 1);
            this.tbLayoutMaint.Controls.Add(this.panel1, 0, 0);
            this.tbLayoutMaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutMaint.Location = new System.Drawing.Point(0, 0);
            this.tbLayoutMaint.Name = "tbLayoutMaint";
            this.tbLayoutMaint.RowCount = 2;
            this.tbLayoutMaint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbLayoutMaint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutMaint.Size = new System.Drawing.Size(1350, 648);
            this.tbLayoutMaint.TabIndex = 9;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 50);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1350, 598);
            this.pnlMain.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.tbLayoutTabControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1350, 50);
            this.panel1.TabIndex = 10;
            // 
            // tbLayoutTabControl
            // 
            this.tbLayoutTabControl.ColumnCount = 5;
            this.tbLayoutTabControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutTabControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutTabControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutTabControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutTabControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutTabControl.Controls.Add(this.btnCheckIO, 2, 0);
            this.tbLayoutTabControl.Controls.Add(this.btnChart, 3, 0);
            this.tbLayoutTabControl.Controls.Add(this.btnSetting, 1, 0);
            this.tbLayoutTabControl.Controls.Add(this.btnTerminal, 0, 0);
            this.tbLayoutTabControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbLayoutTabControl.Location = new System.Drawing.Point(0, 0);
            this.tbLayoutTabControl.Name = "tbLayoutTabControl";
            this.tbLayoutTabControl.RowCount = 1;
            this.tbLayoutTabControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutTabControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tbLayoutTabControl.Size = new System.Drawing.Size(371, 50);
            this.tbLayoutTabControl.TabIndex = 10;
            // 
            // btnCheckIO
            // 
            this.btnCheckIO.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckIO.FlatAppearance.BorderSize = 0;
            this.btnCheckIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckIO.Location = new System.Drawing.Point(148, 0);
            this.btnCheckIO.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheckIO.Name = "btnCheckIO";
            this.btnCheckIO.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnCheckIO.Size = new System.Drawing.Size(74, 50);
            this.btnCheckIO.TabIndex = 6;
            this.btnCheckIO.Text = "Check IO";
            this.btnCheckIO.UseVisualStyleBackColor = false;
            this.btnCheckIO.Click += new System.EventHandler(this.btnCheckIO_Click);
            // 
            // btnChart
            // 
            this.btnChart.BackColor = System.Drawing.Color.Transparent;
            this.btnChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChart.FlatAppearance.BorderSize = 0;
            this.btnChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChart.Location = new System.Drawing.Point(222, 0);
            this.btnChart.Margin = new System.Windows.Forms.Padding(0);
            this.btnChart.Name = "btnChart";
            this.btnChart.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnChart.Size = new System.Drawing.Size(74, 50);
            this.btnChart.TabIndex = 5;
            this.btnChart.Text = "Chart";
            this.btnChart.UseVisualStyleBackColor = false;
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetting.Location = new System.Drawing.Point(74, 0);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnSetting.Size = new System.Drawing.Size(74, 50);
            this.btnSetting.TabIndex = 2;
            this.btnSetting.Text = "Setting";
            this.btnSetting.UseVisualStyleBackColor = false;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnTerminal
            // 
            this.btnTerminal.BackColor = System.Drawing.Color.Transparent;
            this.btnTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTerminal.FlatAppearance.BorderSize = 0;
            this.btnTerminal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTerminal.Location = new System.Drawing.Point(0, 0);
            this.btnTerminal.Margin = new System.Windows.Forms.Padding(0);
            this.btnTerminal.Name = "btnTerminal";
            this.btnTerminal.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnTerminal.Size = new System.Drawing.Size(74, 50);
            this.btnTerminal.TabIndex = 1;
            this.btnTerminal.Text = "Terminal";
            this.btnTerminal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTerminal.UseVisualStyleBackColor = false;
            this.btnTerminal.Click += new System.EventHandler(this.btnTerminal_Click);
            // 
            // frmFeature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1350, 648);
            this.Controls.Add(this.tbLayoutMaint);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 600);
            this.Name = "frmFeature";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Feature";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFeature_FormClosed);
            this.Load += new System.EventHandler(this.frmFeature_Load);
            this.Resize += new System.EventHandler(this.frmFeature_Resize);
            this.tbLayoutMaint.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tbLayoutTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tbLayoutMaint;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tbLayoutTabControl;
        private System.Windows.Forms.Button btnCheckIO;
        private System.Windows.Forms.Button btnChart;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnTerminal;
    }
}
