namespace RaldeRel.GUI
{
    partial class FormWarn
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarn));
            this.lblAttachSize = new System.Windows.Forms.Label();
            this.lblTips = new System.Windows.Forms.Label();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.amPicture1 = new AmPicture();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnOK = new AMPictureButton();
            this.pnlForm.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amPicture1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAttachSize
            // 
            this.lblAttachSize.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAttachSize.Location = new System.Drawing.Point(27, 85);
            this.lblAttachSize.Name = "lblAttachSize";
            this.lblAttachSize.Size = new System.Drawing.Size(349, 47);
            this.lblAttachSize.TabIndex = 36;
            this.lblAttachSize.Text = "自动分配盘符失败，请先手动分配盘符，然后再重试。";
            this.lblAttachSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            // 
            // lblTips
            // 
            this.lblTips.BackColor = System.Drawing.Color.Transparent;
            this.lblTips.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.White;
            this.lblTips.Location = new System.Drawing.Point(34, 5);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(182, 18);
            this.lblTips.TabIndex = 39;
            this.lblTips.Text = "提示";
            this.lblTips.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            // 
            // pnlForm
            // 
            this.pnlForm.Controls.Add(this.pnlTitle);
            this.pnlForm.Controls.Add(this.btnOK);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(400, 249);
            this.pnlForm.TabIndex = 40;
            this.pnlForm.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlForm_Paint);
            this.pnlForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = global::RaldeRel.GUI.Properties.Resources.img_nav_bg;
            this.pnlTitle.Controls.Add(this.lblTips);
            this.pnlTitle.Controls.Add(this.picIcon);
            this.pnlTitle.Controls.Add(this.amPicture1);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Location = new System.Drawing.Point(1, 1);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(398, 33);
            this.pnlTitle.TabIndex = 38;
            this.pnlTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.Transparent;
            this.picIcon.Image = global::RaldeRel.GUI.Properties.Resources.logo_20;
            this.picIcon.Location = new System.Drawing.Point(9, 4);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(20, 20);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 6;
            this.picIcon.TabStop = false;
            this.picIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            // 
            // amPicture1
            // 
            this.amPicture1.BackColor = System.Drawing.Color.Transparent;
            this.amPicture1.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_nav_close_normal;
            this.amPicture1.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_nav_close_normal;
            this.amPicture1.DisableMouseLeave = false;
            this.amPicture1.Dock = System.Windows.Forms.DockStyle.Right;
            this.amPicture1.EnabledClicked = false;
            this.amPicture1.EnabledNotDisableStatus = false;
            this.amPicture1.EnableTwoStatus = false;
            this.amPicture1.Image = global::RaldeRel.GUI.Properties.Resources.icon_nav_close_normal;
            this.amPicture1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.amPicture1.Location = new System.Drawing.Point(362, 0);
            this.amPicture1.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.icon_nav_close_click;
            this.amPicture1.MouseDownImage1 = null;
            this.amPicture1.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.icon_nav_close_hover;
            this.amPicture1.MouseEnterImage1 = null;
            this.amPicture1.MouseUpImage = null;
            this.amPicture1.MouseUpImage1 = null;
            this.amPicture1.Name = "amPicture1";
            this.amPicture1.Size = new System.Drawing.Size(36, 33);
            this.amPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.amPicture1.TabIndex = 5;
            this.amPicture1.TabStop = false;
            this.amPicture1.Click += new System.EventHandler(this.amPicture1_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(36, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 16);
            this.lblTitle.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_normal;
            this.btnOK.DisableBackgroudImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisableBackgroudImage")));
            this.btnOK.DisableMouseLeave = false;
            this.btnOK.DisplayOffset = 0;
            this.btnOK.DisplayText = "确定";
            this.btnOK.EnabledClicked = false;
            this.btnOK.EnabledNotDisableStatus = false;
            this.btnOK.EnableTwoStatus = false;
            this.btnOK.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Image = global::RaldeRel.GUI.Properties.Resources.bt_blue_normal;
            this.btnOK.LinkageColorCtrls = null;
            this.btnOK.Location = new System.Drawing.Point(269, 187);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_click;
            this.btnOK.MouseDownImage1 = null;
            this.btnOK.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_hover;
            this.btnOK.MouseEnterImage1 = null;
            this.btnOK.MouseUpImage1 = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.PictureSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOK.Size = new System.Drawing.Size(97, 35);
            this.btnOK.TabIndex = 37;
            this.btnOK.TextForeColor = System.Drawing.Color.White;
            this.btnOK.TextForeColorDisable = System.Drawing.Color.Empty;
            this.btnOK.TextForeColorEnabled = false;
            this.btnOK.TextForeColorMouseDown = System.Drawing.Color.Empty;
            this.btnOK.TextForeColorMouseEnter = System.Drawing.Color.Empty;
            this.btnOK.TextForeColorMouseLeave = System.Drawing.Color.Empty;
            this.btnOK.TextForeColorMouseLeaveEnabled = false;
            this.btnOK.TextForeColorMouseUp = System.Drawing.Color.Empty;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnOK_KeyPress);
            // 
            // FormWarn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 249);
            this.Controls.Add(this.lblAttachSize);
            this.Controls.Add(this.pnlForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormWarn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            this.Load += new System.EventHandler(this.FormAttachWarn_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormWarn_KeyPress);
            this.pnlForm.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amPicture1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblAttachSize;
        private AMPictureButton btnOK;
        private System.Windows.Forms.Label lblTips;
        public System.Windows.Forms.Panel pnlForm;
        public System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox picIcon;
        public AmPicture amPicture1;
        public System.Windows.Forms.Label lblTitle;
    }
}
