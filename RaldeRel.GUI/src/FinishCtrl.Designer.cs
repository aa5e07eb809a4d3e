namespace RaldeRel.GUI
{
    partial class FinishCtrl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinishCtrl));
            lblTips = new System.Windows.Forms.Label();
            lblLocation = new System.Windows.Forms.Label();
            lblFileCount = new System.Windows.Forms.Label();
            lblScanMode = new System.Windows.Forms.Label();
            Dis_FileCount = new System.Windows.Forms.Label();
            Dis_Location = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            pnlHead = new System.Windows.Forms.Panel();
            lblTips2 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel2 = new System.Windows.Forms.Panel();
            btnReturn = new AMPictureButton();
            btnView = new AMPictureButton();
            webBrowser1 = new System.Windows.Forms.WebBrowser();
            picWx = new System.Windows.Forms.PictureBox();
            pnlHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picWx).BeginInit();
            this.SuspendLayout();
            // 
            // lblTips
            // 
            lblTips.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblTips.ForeColor = System.Drawing.Color.FromArgb(104, 106, 110);
            lblTips.Location = new System.Drawing.Point(2, 379);
            lblTips.Name = "lblTips";
            lblTips.Size = new System.Drawing.Size(916, 17);
            lblTips.TabIndex = 36;
            lblTips.Text = "如果未找到您需要的文件，可以尝试深度扫描。";
            lblTips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLocation
            // 
            lblLocation.AutoSize = true;
            lblLocation.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblLocation.ForeColor = System.Drawing.Color.FromArgb(104, 106, 110);
            lblLocation.Location = new System.Drawing.Point(323, 344);
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new System.Drawing.Size(116, 17);
            lblLocation.TabIndex = 37;
            lblLocation.Text = "恢复的文件已保存在";
            lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFileCount
            // 
            lblFileCount.AutoSize = true;
            lblFileCount.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblFileCount.ForeColor = System.Drawing.Color.FromArgb(104, 106, 110);
            lblFileCount.Location = new System.Drawing.Point(377, 307);
            lblFileCount.Name = "lblFileCount";
            lblFileCount.Size = new System.Drawing.Size(68, 17);
            lblFileCount.TabIndex = 38;
            lblFileCount.Text = "找到文件：";
            lblFileCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblScanMode
            // 
            lblScanMode.Font = new System.Drawing.Font("Microsoft YaHei", 14.5F);
            lblScanMode.ForeColor = System.Drawing.Color.FromArgb(27, 29, 31);
            lblScanMode.Location = new System.Drawing.Point(3, 260);
            lblScanMode.Name = "lblScanMode";
            lblScanMode.Size = new System.Drawing.Size(914, 25);
            lblScanMode.TabIndex = 35;
            lblScanMode.Text = "快速扫描完成";
            lblScanMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Dis_FileCount
            // 
            Dis_FileCount.AutoSize = true;
            Dis_FileCount.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Dis_FileCount.ForeColor = System.Drawing.Color.FromArgb(27, 29, 31);
            Dis_FileCount.Location = new System.Drawing.Point(438, 307);
            Dis_FileCount.Name = "Dis_FileCount";
            Dis_FileCount.Size = new System.Drawing.Size(15, 17);
            Dis_FileCount.TabIndex = 38;
            Dis_FileCount.Text = "0";
            Dis_FileCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Dis_Location
            // 
            Dis_Location.AutoSize = true;
            Dis_Location.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Dis_Location.ForeColor = System.Drawing.Color.Blue;
            Dis_Location.Location = new System.Drawing.Point(438, 344);
            Dis_Location.Name = "Dis_Location";
            Dis_Location.Size = new System.Drawing.Size(116, 17);
            Dis_Location.TabIndex = 37;
            Dis_Location.Text = "恢复的文件已保存在";
            Dis_Location.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Dis_Location.MouseEnter += Dis_Location_MouseEnter;
            Dis_Location.MouseLeave += Dis_Location_MouseLeave;
            Dis_Location.MouseUp += Dis_Location_MouseUp;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(128, 258);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 13);
            label1.TabIndex = 41;
            label1.Text = "label1";
            label1.Visible = false;
            // 
            // pnlHead
            // 
            pnlHead.Controls.Add(lblTips2);
            pnlHead.Controls.Add(lblScanMode);
            pnlHead.Controls.Add(pictureBox1);
            pnlHead.Controls.Add(lblFileCount);
            pnlHead.Controls.Add(label1);
            pnlHead.Controls.Add(Dis_FileCount);
            pnlHead.Controls.Add(lblLocation);
            pnlHead.Controls.Add(Dis_Location);
            pnlHead.Controls.Add(lblTips);
            pnlHead.Location = new System.Drawing.Point(-204, -6);
            pnlHead.Name = "pnlHead";
            pnlHead.Size = new System.Drawing.Size(920, 425);
            pnlHead.TabIndex = 44;
            // 
            // lblTips2
            // 
            lblTips2.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lblTips2.ForeColor = System.Drawing.Color.FromArgb(104, 106, 110);
            lblTips2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTips2.Location = new System.Drawing.Point(524, 379);
            lblTips2.Name = "lblTips2";
            lblTips2.Size = new System.Drawing.Size(68, 16);
            lblTips2.TabIndex = 42;
            lblTips2.Text = "深度扫描。";
            lblTips2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.icon_scanning_finish;
            pictureBox1.Location = new System.Drawing.Point(398, 109);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(120, 120);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 34;
            pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnReturn);
            panel2.Controls.Add(btnView);
            panel2.Location = new System.Drawing.Point(1, 534);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(918, 115);
            panel2.TabIndex = 45;
            // 
            // btnReturn
            // 
            btnReturn.BackColor = System.Drawing.Color.Transparent;
            btnReturn.DefaultBackgroudImage = Properties.Resources.bt_line_normal;
            btnReturn.DisableBackgroudImage = Properties.Resources.bt_line_disable;
            btnReturn.DisableMouseLeave = false;
            btnReturn.DisplayOffset = 0;
            btnReturn.DisplayText = "返回主界面";
            btnReturn.EnabledClicked = false;
            btnReturn.EnabledNotDisableStatus = false;
            btnReturn.EnableTwoStatus = false;
            btnReturn.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnReturn.Image = Properties.Resources.bt_line_normal;
            btnReturn.LinkageColorCtrls = null;
            btnReturn.Location = new System.Drawing.Point(35, 14);
            btnReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnReturn.MouseDownImage = Properties.Resources.bt_line_click;
            btnReturn.MouseDownImage1 = null;
            btnReturn.MouseEnterImage = Properties.Resources.bt_line_hover;
            btnReturn.MouseEnterImage1 = null;
            btnReturn.MouseUpImage1 = null;
            btnReturn.Name = "btnReturn";
            btnReturn.PictureSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btnReturn.Size = new System.Drawing.Size(128, 37);
            btnReturn.TabIndex = 40;
            btnReturn.Tag = "返回主界面";
            btnReturn.TextForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            btnReturn.TextForeColorDisable = System.Drawing.Color.FromArgb(168, 173, 181);
            btnReturn.TextForeColorEnabled = true;
            btnReturn.TextForeColorMouseDown = System.Drawing.Color.FromArgb(46, 126, 230);
            btnReturn.TextForeColorMouseEnter = System.Drawing.Color.FromArgb(46, 126, 230);
            btnReturn.TextForeColorMouseLeave = System.Drawing.Color.FromArgb(51, 51, 51);
            btnReturn.TextForeColorMouseLeaveEnabled = false;
            btnReturn.TextForeColorMouseUp = System.Drawing.Color.FromArgb(51, 51, 51);
            btnReturn.Click += btnReturn_Click;
            // 
            // btnView
            // 
            btnView.BackColor = System.Drawing.Color.Transparent;
            btnView.DefaultBackgroudImage = Properties.Resources.bt_blue_normal;
            btnView.DisableBackgroudImage = (System.Drawing.Image)resources.GetObject("btnView.DisableBackgroudImage");
            btnView.DisableMouseLeave = false;
            btnView.DisplayOffset = 0;
            btnView.DisplayText = "查看恢复的文件";
            btnView.EnabledClicked = false;
            btnView.EnabledNotDisableStatus = false;
            btnView.EnableTwoStatus = false;
            btnView.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnView.ForeColor = System.Drawing.SystemColors.ControlText;
            btnView.Image = Properties.Resources.bt_blue_normal;
            btnView.LinkageColorCtrls = null;
            btnView.Location = new System.Drawing.Point(718, 14);
            btnView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnView.MouseDownImage = Properties.Resources.bt_blue_click;
            btnView.MouseDownImage1 = null;
            btnView.MouseEnterImage = Properties.Resources.bt_blue_hover;
            btnView.MouseEnterImage1 = null;
            btnView.MouseUpImage1 = null;
            btnView.Name = "btnView";
            btnView.PictureSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btnView.Size = new System.Drawing.Size(169, 37);
            btnView.TabIndex = 39;
            btnView.Tag = "查看恢复的文件";
            btnView.TextForeColor = System.Drawing.Color.White;
            btnView.TextForeColorDisable = System.Drawing.Color.Empty;
            btnView.TextForeColorEnabled = false;
            btnView.TextForeColorMouseDown = System.Drawing.Color.Empty;
            btnView.TextForeColorMouseEnter = System.Drawing.Color.Empty;
            btnView.TextForeColorMouseLeave = System.Drawing.Color.Empty;
            btnView.TextForeColorMouseLeaveEnabled = false;
            btnView.TextForeColorMouseUp = System.Drawing.Color.Empty;
            btnView.Click += btnView_Click;
            // 
            // webBrowser1
            // 
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            webBrowser1.Location = new System.Drawing.Point(513, 15);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.ScrollBarsEnabled = false;
            webBrowser1.Size = new System.Drawing.Size(340, 483);
            webBrowser1.TabIndex = 47;
            webBrowser1.Visible = false;
            webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // picWx
            // 
            picWx.Location = new System.Drawing.Point(739, 84);
            picWx.Name = "picWx";
            picWx.Size = new System.Drawing.Size(100, 50);
            picWx.TabIndex = 54;
            picWx.TabStop = false;
            picWx.Visible = false;
            // 
            // FinishCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(webBrowser1);
            Controls.Add(picWx);
            Controls.Add(panel2);
            Controls.Add(pnlHead);
            Name = "FinishCtrl";
            Size = new System.Drawing.Size(920, 650);
            Load += FinishCtrl_Load;
            pnlHead.ResumeLayout(false);
            pnlHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picWx).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblFileCount;
        private System.Windows.Forms.Label lblScanMode;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label Dis_FileCount;
        private System.Windows.Forms.Label Dis_Location;
        private AMPictureButton btnReturn;
        private AMPictureButton btnView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTips2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox picWx;
    }
}
