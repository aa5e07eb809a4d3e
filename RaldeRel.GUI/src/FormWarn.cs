/*
 * A borderless warning dialog with a custom title bar and an OK button. On Load it fills the
 * button, title and message through Controller.GetLanguage; with no TipsCode it falls back to a
 * fixed key and the message already set in the designer, and with ReloadText false it shows
 * DefaultText unchanged. The OK button, the close picture and the Enter key all close it, and
 * pnlForm_Paint frames the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    public partial class FormWarn : Form
    {
        /// <summary>
        /// Key passed to Controller.GetLanguage for the message; null or empty selects the
        /// designer's key and text.
        /// </summary>
        public string TipsCode { get; set; }
        public string DefaultText { get; set; }
        public bool ReloadText { get; set; }
        private void pnlTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Wired in the designer to the title bar, both panels, the icon and the labels, so
                // a left-button press on any of them hands the form's handle to WinAPI.DragWindow.
                WinAPI.DragWindow(this.Handle);
            }
        }
        public FormWarn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// reloadText defaults to true, so the message is looked up by tipsCode, with defaultText
        /// passed along to the lookup.
        /// </summary>
        public FormWarn(string tipsCode, string defaultText, bool reloadText = true)
        {
            InitializeComponent();
            this.TipsCode = tipsCode;
            this.DefaultText = defaultText;
            this.ReloadText = reloadText;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormAttachWarn_Load(object sender, EventArgs e)
        {
            this.btnOK.DisplayText = Controller.GetLanguage("FormAttachWarn_btnOK", "OK",this.btnOK);
            Controller.GetLanguage("FormAttachWarn_lblTips", this.lblTips);
            // The three values are replaced together so the lookup below uses the built-in key and
            // the designer text.
            if (string.IsNullOrEmpty(TipsCode))
            {
                TipsCode = "FormAttachWarn_lblAttachSize";
                DefaultText = this.lblAttachSize.Text;
                ReloadText = true;
            }
            if (ReloadText)
            {
                this.lblAttachSize.Text = Controller.GetLanguage(TipsCode, DefaultText, this.lblAttachSize);
            }
            else
            {
                this.lblAttachSize.Text = DefaultText;
            }
            // The window caption copies the title label after the lookup above.
            this.Text = this.lblTips.Text;
            // Focus on OK lets Enter reach btnOK_KeyPress.
            this.btnOK.Focus();
        }

        private void amPicture1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormWarn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the form itself closes it the same way as OK.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnOK_Click(null,null);
            }
        }

        private void btnOK_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.Close();
            }
        }

        private void pnlForm_Paint(object sender, PaintEventArgs e)
        {
            Color cc = Color.FromArgb(046, 093, 153);
            // A one-pixel solid line in one colour on all four sides of pnlForm's client area.
            ControlPaint.DrawBorder(e.Graphics, this.pnlForm.ClientRectangle, cc, 1,
                ButtonBorderStyle.Solid, cc, 1, ButtonBorderStyle.Solid, cc, 1, ButtonBorderStyle.Solid, cc, 1, ButtonBorderStyle.Solid);
        }
    }
}
