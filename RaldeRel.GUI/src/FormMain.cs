/*
 * Hosts the home, scan and result screens as docked controls in pnlContent and shows one at a
 * time. Control moves from StartScan on the home screen to the scan screen, then from ScanFinished
 * to the result screen, then back home from ReturnMainWindow. All screens share one UtilView for
 * language changes, and the menu also runs the update check.
 */
using System;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    /// <summary>
    /// The main window: the home screen, then the scan screen, then the result screen, with the
    /// language and update menu over them.
    /// </summary>
    public partial class FormMain : Form
    {
        UtilView utilView = new UtilView();
        MainCtrl mainCtrl;
        ScanCtrl scanCtrl;
        FinishCtrl finishCtrl;

        public FormMain()
        {
            InitializeComponent();
            this.mainCtrl = new MainCtrl(this.utilView);
            this.mainCtrl.StartScan += MainCtrl_StartScan;
            this.scanCtrl = new ScanCtrl(this.utilView);
            this.scanCtrl.ScanFinished += ScanCtrl_ScanFinished;
            // The home screen is added first, so it is the only visible control at start.
            this.ShowScreen(this.mainCtrl);
            this.SetLanguage();
        }

        private void SetLanguage()
        {
            this.Text = Controller.GetProductName() + " " + Constants.GetCurrentVersion();
            Controller.GetLanguage("FormMain_mnuLanguage", this.mnuLanguage);
            Controller.GetLanguage("FormMain_mnuCheckUpdate", this.mnuCheckUpdate);
            // GetLanguageID reads lang.txt and reloads the language file, so once is enough.
            string languageId = Controller.GetLanguageID();
            foreach (ToolStripMenuItem item in this.mnuLanguage.DropDownItems)
            {
                // Each language item carries its language id in Tag, so exactly the item matching
                // the current id ends up checked.
                item.Checked = (string)item.Tag == languageId;
            }
        }

        private void ShowScreen(Control screen)
        {
            // Screens are added on first use only and then just hidden or shown, so each keeps its
            // state between visits.
            if (!this.pnlContent.Controls.Contains(screen))
            {
                screen.Dock = DockStyle.Fill;
                this.pnlContent.Controls.Add(screen);
            }
            foreach (Control item in this.pnlContent.Controls)
            {
                item.Visible = item == screen;
            }
        }

        private void MainCtrl_StartScan(object sender, EventArgs e)
        {
            this.ShowScreen(this.scanCtrl);
            this.scanCtrl.Start();
        }

        /// <summary>
        /// The sender tells whether the scan was stopped. The result screen is made on the first
        /// result.
        /// </summary>
        private void ScanCtrl_ScanFinished(object sender, EventArgs e)
        {
            // The result screen is built on the first finished scan, and later scans reuse it and
            // its single handler subscription.
            if (this.finishCtrl == null)
            {
                this.finishCtrl = new FinishCtrl(this.utilView);
                this.finishCtrl.ReturnMainWindow += FinishCtrl_ReturnMainWindow;
            }
            this.ShowScreen(this.finishCtrl);
            // ScanCtrl passes its stop flag as the sender, so the cast unboxes true when the scan
            // was stopped.
            this.finishCtrl.ShowResult((bool)sender);
        }

        private void FinishCtrl_ReturnMainWindow(object sender, EventArgs e)
        {
            this.ShowScreen(this.mainCtrl);
            this.mainCtrl.CheckResourceDisk();
        }

        private void mnuLanguageItem_Click(object sender, EventArgs e)
        {
            this.utilView.ChangeLanguage((string)((ToolStripMenuItem)sender).Tag);
            this.SetLanguage();
        }

        private void mnuCheckUpdate_Click(object sender, EventArgs e)
        {
            VersionInfo info = null;
            try
            {
                if (Controller.CheckNetwork())
                    info = Controller.CheckUpdate();
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("CheckUpdate", ex.Message);
            }
            // A null info covers three cases: no network, a check that threw (already logged), or
            // a check that returned nothing; each shows the network warning.
            if (info == null)
            {
                new FormWarn("FormMain_Network_Warnning", "The network is unavailable. Please check your connection and try again.", true).ShowDialog(this);
                return;
            }
            // Version compares major, then minor, then third part, so 2.1.0 beats 2.0.9, and an
            // equal version counts as latest.
            Version latest = new Version(info.MajorVer, info.MinorVer, info.ThridVer);
            if (latest > new Version(Constants.MajorVer, Constants.MinorVer, Constants.ThridVer))
            {
                // With latest 2.1.0 and two log lines, the text is "Version 2.1.0 is available:"
                // followed by each log line on its own line.
                string message = string.Format(Controller.GetLanguage("FormMain_NewVersion", "Version {0} is available:"), latest) + Environment.NewLine + string.Join(Environment.NewLine, info.Logs);
                new FormWarn("FormMain_NewVersion", message, false).ShowDialog(this);
            }
            else
            {
                new FormWarn("FormMain_LatestVersion", "This is the latest version.", true).ShowDialog(this);
            }
        }
    }
}
