namespace RaldeRel.GUI
{
    partial class AMPanel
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
            this.SuspendLayout();
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AMPanel_Paint);
            this.MouseEnter += new System.EventHandler(this.AMPanel_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.AMPanel_MouseLeave);
            this.ResumeLayout(false);
        }
    }
}
