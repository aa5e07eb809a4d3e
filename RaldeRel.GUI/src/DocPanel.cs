/*
 * Shows one document category as a tile with a checkbox, name, description and icon, filled from
 * its DocInfo when the control loads. A click anywhere on the tile marks it current, toggles the
 * checkbox when checking is enabled, and raises OnClickNotify with the DocInfo. Double-clicks go
 * through the same click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    public partial class DocPanel : UserControl
    {
        public event EventHandler OnClickNotify;

        public DocInfo document;
        public bool IsCurrent { get; set; }
        public DocPanel()
        {
            InitializeComponent();
        }

        public DocPanel(DocInfo document)
        {

            this.document = document; 
            InitializeComponent();
        }

        public void LoseFocus()
        {
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.None;
            IsCurrent = false;
        }

        private void chkOK_Click(object sender, EventArgs e)
        {
            IsCurrent = true;
            // The checkbox toggles itself when clicked directly, so only clicks from other parts
            // flip it here. A disabled checkbox is never flipped, but the notification still
            // fires.
            if (this.EnabledCheck && sender as CheckBox == null)
            {
                chkOK.Checked = !chkOK.Checked;
            }
            if (OnClickNotify != null)
                OnClickNotify(this.document, e);
        }

        private void DocPanel_Load(object sender, EventArgs e)
        {
            if (document != null)
            {
                this.lblType.Text = document.Name;
                this.lblDesc.Text = document.Description;
                this.picDocType.Image = document.Image;
                this.chkOK.Checked = document.Checked;
                string[] strs = document.DocTypes.Split(';');
                if (strs.Length > 10)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (i % 10 == 0 && i > 0)
                        {
                            sb.Append(Environment.NewLine);
                        }
                        sb.Append(strs[i] + "; ");
                    }
                    sb.Remove(sb.Length - 2, 2);
                    this.toolTip1.SetToolTip(this.lblDesc, sb.ToString());
                }
                else
                    this.toolTip1.SetToolTip(this.lblDesc, document.DocTypes);

                // A name running past the edge is cut to fit with a 5-pixel margin: in the
                // 184-pixel tile, X 63 leaves 116 pixels.
                if (lblType.Width + lblType.Location.X > this.Width)
                {
                    lblType.AutoSize = false;
                    lblType.Width = this.Width - lblType.Location.X - 5;
                    lblType.AutoEllipsis = true;
                }
            }
        }

        public bool Checked
        {
            get { return chkOK.Checked; }
            set { chkOK.Checked = value; }
        }

        public bool EnabledCheck
        {
            get { return chkOK.Enabled; }
            set { chkOK.Enabled = value; }
        }

        public DocInfo Document { get { return document; } }

        private void picDocType_DoubleClick(object sender, EventArgs e)
        {
            this.chkOK_Click(sender, e);
        }
    }
}
