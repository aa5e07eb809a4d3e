namespace RaldeRel.GUI
{
    partial class ScanCtrl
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblScanning = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.btnStop = new AMPictureButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RaldeRel.GUI.Properties.Resources.icon_scanning_finish;
            this.pictureBox1.Location = new System.Drawing.Point(398, 109);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 120);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblScanning
            // 
            this.lblScanning.Font = new System.Drawing.Font("Microsoft YaHei", 14.5F);
            this.lblScanning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.lblScanning.Location = new System.Drawing.Point(3, 260);
            this.lblScanning.Name = "lblScanning";
            this.lblScanning.Size = new System.Drawing.Size(914, 25);
            this.lblScanning.TabIndex = 1;
            this.lblScanning.Text = "Recovering files, please wait...";
            this.lblScanning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProgress
            // 
            this.lblProgress.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(106)))), ((int)(((byte)(110)))));
            this.lblProgress.Location = new System.Drawing.Point(3, 307);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(914, 40);
            this.lblProgress.TabIndex = 2;
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_line_normal;
            this.btnStop.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_line_disable;
            this.btnStop.DisplayText = "Stop";
            this.btnStop.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStop.Image = global::RaldeRel.GUI.Properties.Resources.bt_line_normal;
            this.btnStop.Location = new System.Drawing.Point(396, 548);
            this.btnStop.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.bt_line_click;
            this.btnStop.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.bt_line_hover;
            this.btnStop.Name = "btnStop";
            this.btnStop.PictureSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnStop.Size = new System.Drawing.Size(128, 37);
            this.btnStop.TabIndex = 3;
            this.btnStop.TextForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnStop.TextForeColorMouseLeave = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ScanCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblScanning);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ScanCtrl";
            this.Size = new System.Drawing.Size(920, 650);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblScanning;
        private System.Windows.Forms.Label lblProgress;
        private AMPictureButton btnStop;
        private System.Windows.Forms.Timer timer1;
    }
}
