using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    public partial class AMPictureButton
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label4;
        private AmPicture pic;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.pic = new RaldeRel.GUI.AmPicture();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(37, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 23;
            this.label4.Text = "高级设置";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.pic_Click);
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label4_MouseDown);
            this.label4.MouseEnter += new System.EventHandler(this.label4_MouseEnter);
            this.label4.MouseLeave += new System.EventHandler(this.label4_MouseLeave);
            this.label4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label4_MouseUp);
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.Transparent;
            this.pic.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_normal;
            this.pic.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_disable;
            this.pic.DisableMouseLeave = false;
            this.pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic.EnabledClicked = false;
            this.pic.EnabledNotDisableStatus = false;
            this.pic.EnableTwoStatus = false;
            this.pic.Image = global::RaldeRel.GUI.Properties.Resources.bt_blue_normal;
            this.pic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_click;
            this.pic.MouseDownImage1 = null;
            this.pic.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_hover;
            this.pic.MouseEnterImage1 = null;
            this.pic.MouseUpImage = null;
            this.pic.MouseUpImage1 = null;
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(140, 47);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 22;
            this.pic.TabStop = false;
            this.pic.Click += new System.EventHandler(this.pic_Click);
            // 
            // AMPictureButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pic);
            this.Name = "AMPictureButton";
            this.Size = new System.Drawing.Size(140, 47);
            this.Load += new System.EventHandler(this.AMPictureButtong_Load);
            this.EnabledChanged += new System.EventHandler(this.AMPictureButton_EnabledChanged);
            this.FontChanged += new System.EventHandler(this.AMPictureButton_FontChanged);
            this.SizeChanged += new System.EventHandler(this.AMPictureButton_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public event EventHandler MouseButtonsChanged;

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The text.")]
        [System.ComponentModel.Browsable(true)]

        public Boolean EnableTwoStatus
        {
            get { return pic.EnableTwoStatus; }
            set { pic.EnableTwoStatus = value; }
        }
        private void AMPictureButtong_Load(object sender, EventArgs e)
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Parent = pic;
            label4.Location = new System.Drawing.Point(displayOffset + ((pic.Width - label4.Width) / 2), (pic.Height - label4.Height) / 2);
            pic.MouseButtonsChanged += Pic_MouseButtonsChanged;
        }

        private void Pic_MouseButtonsChanged(object sender, EventArgs e)
        {
            if (MouseButtonsChanged != null)
                MouseButtonsChanged(sender, null);

            if (!Enabled)
                return;

            if (!TextForeColorEnabled)
                return;
            string flag = sender as string;
            if (flag == "0")
            {
                label4.ForeColor = TextForeColorMouseEnter;
            }
            else if (flag == "1")
            {
                if (TextForeColorMouseLeaveEnabled)
                {
                    label4.ForeColor = TextForeColorMouseEnter;
                }
                else
                {
                    label4.ForeColor = TextForeColorMouseLeave;
                }
            }
            else if (flag == "2")
            {
                label4.ForeColor = TextForeColorMouseDown;
            }
            else if (flag == "3")
            {
                label4.ForeColor = TextForeColorMouseUp;
            }
        }


        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The text.")]
        [System.ComponentModel.Browsable(true)]

        public int DisplayOffset
        {
            get { return displayOffset; }
            set
            {
                displayOffset = value;
                label4.Location = new System.Drawing.Point(displayOffset + ((pic.Width - label4.Width) / 2), ((pic.Height - label4.Height) / 2));
            }
        }

        public int TextLength
        {
            get { return label4.Width; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The text.")]
        [System.ComponentModel.Browsable(true)]

        public string DisplayText
        {
            get { return label4.Text; }
            set
            {
                label4.Text = value;

                label4.Location = new System.Drawing.Point(displayOffset + ((pic.Width - label4.Width) / 2), ((pic.Height - label4.Height) / 2));
            }
        }

        private void label4_MouseEnter(object sender, EventArgs e)
        {
            pic.AmPicture_MouseEnter(sender, e);
        }

        private void label4_MouseLeave(object sender, EventArgs e)
        {
            pic.AmPicture_MouseLeave(sender, e);

        }

        private void label4_MouseUp(object sender, MouseEventArgs e)
        {
            pic.AmPicture_MouseUp(sender, e);
        }

        private void label4_MouseDown(object sender, MouseEventArgs e)
        {
            pic.AmPicture_MouseDown(sender, e);
        }


        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse enter")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image MouseEnterImage
        {
            get { return pic.MouseEnterImage; }
            set { pic.MouseEnterImage = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse down")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Image MouseDownImage
        {
            get { return pic.MouseDownImage; }
            set { pic.MouseDownImage = value; }
        }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Current Image ")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Image Image
        {
            get { return pic.Image; }
            set { pic.Image = value; }
        }


        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The image under normal status")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image DefaultBackgroudImage
        {
            get { return pic.DefaultBackgroudImage; }
            set { pic.DefaultBackgroudImage = value; pic.Image = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The image after disabled.")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image DisableBackgroudImage
        {
            get { return pic.DisableBackgroudImage; }
            set { pic.DisableBackgroudImage = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("字体颜色.")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Color TextForeColor
        {
            get { return label4.ForeColor; }
            set { label4.ForeColor = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("字体颜色变化控制使能.")]
        [System.ComponentModel.Browsable(true)]
        public Boolean TextForeColorEnabled { get; set; }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("字体颜色变化控制使能.")]
        [System.ComponentModel.Browsable(true)]
        public Boolean TextForeColorMouseLeaveEnabled { get; set; }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("字体颜色.")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Color TextForeColorMouseEnter { get; set; }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("字体颜色.")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Color TextForeColorMouseLeave { get; set; }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("字体颜色.")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Color TextForeColorMouseDown { get; set; }
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("字体颜色.")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Color TextForeColorMouseUp { get; set; }


        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("字体颜色.")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Color TextForeColorDisable { get; set; }

        private void pic_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void AMPictureButton_EnabledChanged(object sender, EventArgs e)
        {
            pic.Enabled = Enabled;
            if (!pic.Enabled)
                pic.Image = pic.DisableBackgroudImage;
        }

        private void AMPictureButton_FontChanged(object sender, EventArgs e)
        {
            label4.Font = Font;

        }



        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse enter")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image MouseEnterImage1
        {
            get { return pic.MouseEnterImage1; }
            set { pic.MouseEnterImage1 = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse down")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Image MouseDownImage1
        {
            get { return pic.MouseDownImage1; }
            set { pic.MouseDownImage1 = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The image after disabled.")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image MouseUpImage1
        {
            get { return pic.MouseUpImage1; }
            set { pic.MouseUpImage1 = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The image after disabled.")]
        [System.ComponentModel.Browsable(true)]
        public Boolean EnabledClicked { get; set; }
        public void SetEnable(Boolean isEnable)
        {
            EnabledClicked = isEnable;
            pic.EnabledClicked = isEnable;
            if (isEnable)
            {
                pic.Image = pic.DefaultBackgroudImage;
                TextForeColor = TextForeColorMouseLeave;
            }
            else
            {
                pic.Image = pic.DisableBackgroudImage;
                TextForeColor = TextForeColorDisable;
            }

        }


        public Boolean EnabledNotDisableStatus
        {
            get { return pic.EnabledNotDisableStatus; }
            set { pic.EnabledNotDisableStatus = value; }
        }


        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("cancel mouse leave event.")]
        [System.ComponentModel.Browsable(true)]
        public Boolean DisableMouseLeave
        {
            get { return pic.DisableMouseLeave; }
            set { pic.DisableMouseLeave = value; }
        }

        private void AMPictureButton_SizeChanged(object sender, EventArgs e)
        {

            label4.Location = new System.Drawing.Point(displayOffset + ((pic.Width - label4.Width) / 2), (pic.Height - label4.Height) / 2);
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("picure size mode.")]
        [System.ComponentModel.Browsable(true)]
        public PictureBoxSizeMode PictureSizeMode
        {
            get { return pic.SizeMode; }
            set { pic.SizeMode = value; }
        }

        public List<Control> LinkageColorCtrls { set => _linkageColorCtrls = value; get => _linkageColorCtrls; }
    }
}
