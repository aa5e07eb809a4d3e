namespace RaldeRel.GUI
{
    partial class DiskPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiskPanel));
            this.lblLeter = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.picInfo = new AmPicture();
            this.picFree = new System.Windows.Forms.PictureBox();
            this.picDiskSize = new System.Windows.Forms.PictureBox();
            this.picDisk = new System.Windows.Forms.PictureBox();
            this.picBg = new System.Windows.Forms.PictureBox();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picLeft = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDiskSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLeter
            // 
            this.lblLeter.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.lblLeter.Location = new System.Drawing.Point(79, 18);
            this.lblLeter.Name = "lblLeter";
            this.lblLeter.Size = new System.Drawing.Size(151, 22);
            this.lblLeter.TabIndex = 1;
            this.lblLeter.Text = "本地磁盘 C:";
            this.lblLeter.Click += new System.EventHandler(this.picFree_Click);
            this.lblLeter.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.lblLeter.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSize.ForeColor = System.Drawing.Color.FromArgb(142, 146, 153);
            this.lblSize.Location = new System.Drawing.Point(76, 61);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(71, 17);
            this.lblSize.TabIndex = 2;
            this.lblSize.Text = "本地磁盘 C:";
            this.lblSize.Click += new System.EventHandler(this.picFree_Click);
            this.lblSize.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.lblSize.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 7;
            this.label1.Visible = false;
            // 
            // picInfo
            // 
            this.picInfo.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_information_normal;
            this.picInfo.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_transparent_12;
            this.picInfo.DisableMouseLeave = false;
            this.picInfo.EnabledClicked = false;
            this.picInfo.EnabledNotDisableStatus = false;
            this.picInfo.EnableTwoStatus = false;
            this.picInfo.Image = global::RaldeRel.GUI.Properties.Resources.icon_transparent_12;
            this.picInfo.Location = new System.Drawing.Point(236, 10);
            this.picInfo.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.icon_information_hover;
            this.picInfo.MouseDownImage1 = null;
            this.picInfo.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.icon_information_hover;
            this.picInfo.MouseEnterImage1 = null;
            this.picInfo.MouseUpImage = null;
            this.picInfo.MouseUpImage1 = null;
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(12, 12);
            this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInfo.TabIndex = 5;
            this.picInfo.TabStop = false;
            this.picInfo.Click += new System.EventHandler(this.picFree_Click);
            this.picInfo.MouseEnter += new System.EventHandler(this.picInfo_MouseEnter);
            this.picInfo.MouseLeave += new System.EventHandler(this.picInfo_MouseLeave);
            // 
            // picFree
            // 
            this.picFree.BackColor = System.Drawing.Color.Transparent;
            this.picFree.Image = ((System.Drawing.Image)(resources.GetObject("picFree.Image")));
            this.picFree.Location = new System.Drawing.Point(80, 47);
            this.picFree.Name = "picFree";
            this.picFree.Size = new System.Drawing.Size(118, 7);
            this.picFree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFree.TabIndex = 4;
            this.picFree.TabStop = false;
            this.picFree.Click += new System.EventHandler(this.picFree_Click);
            this.picFree.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.picFree.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            // 
            // picDiskSize
            // 
            this.picDiskSize.BackColor = System.Drawing.Color.Transparent;
            this.picDiskSize.Image = global::RaldeRel.GUI.Properties.Resources.icon_diskcapacity_bg;
            this.picDiskSize.Location = new System.Drawing.Point(80, 47);
            this.picDiskSize.Name = "picDiskSize";
            this.picDiskSize.Size = new System.Drawing.Size(160, 6);
            this.picDiskSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDiskSize.TabIndex = 3;
            this.picDiskSize.TabStop = false;
            this.picDiskSize.Click += new System.EventHandler(this.picFree_Click);
            this.picDiskSize.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.picDiskSize.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            // 
            // picDisk
            // 
            this.picDisk.BackColor = System.Drawing.Color.White;
            this.picDisk.Image = global::RaldeRel.GUI.Properties.Resources.icon_disk_ordinary;
            this.picDisk.Location = new System.Drawing.Point(19, 27);
            this.picDisk.Name = "picDisk";
            this.picDisk.Size = new System.Drawing.Size(50, 50);
            this.picDisk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDisk.TabIndex = 0;
            this.picDisk.TabStop = false;
            this.picDisk.Click += new System.EventHandler(this.picFree_Click);
            this.picDisk.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.picDisk.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            // 
            // picBg
            // 
            this.picBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBg.Image = global::RaldeRel.GUI.Properties.Resources.img_disk_selected;
            this.picBg.Location = new System.Drawing.Point(0, 0);
            this.picBg.Name = "picBg";
            this.picBg.Size = new System.Drawing.Size(260, 108);
            this.picBg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBg.TabIndex = 6;
            this.picBg.TabStop = false;
            this.picBg.Click += new System.EventHandler(this.picFree_Click);
            this.picBg.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.picBg.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            // 
            // picRight
            // 
            this.picRight.BackColor = System.Drawing.Color.FromArgb(217, 227, 236);
            this.picRight.Image = global::RaldeRel.GUI.Properties.Resources.icon_process_right;
            this.picRight.Location = new System.Drawing.Point(43, 65);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(4, 6);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRight.TabIndex = 8;
            this.picRight.TabStop = false;
            this.picRight.Visible = false;
            this.picRight.Click += new System.EventHandler(this.picFree_Click);
            this.picRight.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.picRight.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            // 
            // picLeft
            // 
            this.picLeft.BackColor = System.Drawing.Color.FromArgb(217, 227, 236);
            this.picLeft.Image = global::RaldeRel.GUI.Properties.Resources.icon_process_left;
            this.picLeft.Location = new System.Drawing.Point(80, 47);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(4, 6);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLeft.TabIndex = 9;
            this.picLeft.TabStop = false;
            this.picLeft.Click += new System.EventHandler(this.picFree_Click);
            this.picLeft.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.picLeft.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            // 
            // DiskPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picLeft);
            this.Controls.Add(this.picRight);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picInfo);
            this.Controls.Add(this.picFree);
            this.Controls.Add(this.picDiskSize);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblLeter);
            this.Controls.Add(this.picDisk);
            this.Controls.Add(this.picBg);
            this.Name = "DiskPanel";
            this.Size = new System.Drawing.Size(260, 108);
            this.Load += new System.EventHandler(this.DiskPanel_Load);
            this.Click += new System.EventHandler(this.picFree_Click);
            this.MouseEnter += new System.EventHandler(this.DiskPanel_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.DiskPanel_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDiskSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picDisk;
        private System.Windows.Forms.Label lblLeter;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.PictureBox picDiskSize;
        private System.Windows.Forms.PictureBox picFree;
        private AmPicture picInfo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picBg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picRight;
        private System.Windows.Forms.PictureBox picLeft;
    }
}
