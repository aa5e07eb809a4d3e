using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace RaldeRel.GUI
{
    public partial class AmPicture : PictureBox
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // AmPicture
            // 
            this.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.AmPicture_LoadCompleted);
            this.EnabledChanged += new System.EventHandler(this.AmPicture_EnabledChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AmPicture_MouseDown);
            this.MouseEnter += new System.EventHandler(this.AmPicture_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.AmPicture_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AmPicture_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region new initializeComponent()     
        public AmPicture()
        {
            InitializeComponent();            
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse enter")]
        [System.ComponentModel.Browsable(true)]
        public Image MouseEnterImage1 { get; set; }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse enter")]
        [System.ComponentModel.Browsable(true)]

        public Image MouseDownImage1 { get; set; }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse enter")]
        [System.ComponentModel.Browsable(true)]

        public Image MouseUpImage1 { get; set; }

        private System.Drawing.Image mouseEnterImage;
        private System.Drawing.Image mouseDownImage;

        private System.Drawing.Image defaultBackgroudImage;
        private System.Drawing.Image disableBackgroudImage;

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse enter")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image MouseEnterImage
        {
            get { return mouseEnterImage; }
            set { mouseEnterImage = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The Image when Mouse down")]
        [System.ComponentModel.Browsable(true)]

        public System.Drawing.Image MouseDownImage
        {
            get { return mouseDownImage; }
            set { mouseDownImage = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The image under normal status")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image DefaultBackgroudImage
        {
            get { return defaultBackgroudImage; }
            set { defaultBackgroudImage = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The image after disabled.")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image DisableBackgroudImage
        {
            get { return disableBackgroudImage; }
            set { disableBackgroudImage = value; }
        }

        private System.Drawing.Image mouseUpImage;

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The image mouse up.")]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Image MouseUpImage
        {
            get { return mouseUpImage; }
            set { mouseUpImage = value; }
        }

        public Boolean EnableTwoStatus
        {
            get;set;
        }

        private string text = "button1";

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The text.")]
        [System.ComponentModel.Browsable(true)]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public event EventHandler MouseButtonsChanged;

        private void OnMouseButtonsChanged(int flag)
        {
            if (MouseButtonsChanged!=null)
            MouseButtonsChanged(flag.ToString(), null);
        }

        public void AmPicture_MouseEnter(object sender, EventArgs e)
        {
            if ((Enabled && !EnabledNotDisableStatus) || (EnabledNotDisableStatus && EnabledClicked))
            {
                if (MouseEnterImage1 != null && EnableTwoStatus)
                {
                    Image = MouseEnterImage1;
                }
                else
                {
                    Image = mouseEnterImage;
                }

                DrawText();
                OnMouseButtonsChanged(0);
            }
        }
        public void AmPicture_MouseLeave(object sender, EventArgs e)
        {
            if (DisableMouseLeave) return;

            if ((Enabled && !EnabledNotDisableStatus) || (EnabledNotDisableStatus && EnabledClicked))
            {
                Image = defaultBackgroudImage;
            }
            else
            {
                Image = disableBackgroudImage;
            }
            OnMouseButtonsChanged(1);
            DrawText();

        }
        public void AmPicture_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Enabled && !EnabledNotDisableStatus) || (EnabledNotDisableStatus && EnabledClicked))
            {
                if (MouseDownImage1 != null && EnableTwoStatus)
                {
                    Image = MouseDownImage1;
                }
                else
                {
                    Image = mouseDownImage;
                }
                DrawText();
                OnMouseButtonsChanged(2);
            }
        }
        public void AmPicture_MouseUp(object sender, MouseEventArgs e)
        {
            if ((Enabled && !EnabledNotDisableStatus) || (EnabledNotDisableStatus && EnabledClicked))
            {
                if (mouseUpImage != null)
                {
                    if (MouseUpImage1 != null && EnableTwoStatus)
                    {
                        Image = MouseUpImage1;
                    }
                    else
                    {
                        Image = mouseUpImage;
                    }
                }
                else
                {
                    Image = mouseEnterImage;
                }

                DrawText();
                OnMouseButtonsChanged(3);
            }
        }

        private void DrawText()
        {

        }

        private void AmPicture_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        private void AmPicture_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled)
                Image = defaultBackgroudImage;
            else
                Image = disableBackgroudImage;
            this.Refresh();
        }

         public Boolean EnabledClicked { get; set; }
        public Boolean EnabledNotDisableStatus { get; set; }

        public Boolean DisableMouseLeave { get; set; }

        #endregion
    }
}
