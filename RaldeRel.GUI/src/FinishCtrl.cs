/*
 * Shows the end-of-scan screen: the recovered file count, the restore folder, a scan-mode
 * headline, and buttons to open the folder or go back. ShowResult records whether the user stopped
 * the scan and then reruns the language handler. That handler rebuilds every caption, resizes the
 * buttons, recenters the label pairs, and picks the icon and headline from the stop flag and
 * ctx.ScanMode. The same handler runs whenever the UtilView raises its language-change event. For
 * the "cn" language ID, a page is loaded into the hidden browser through a worker thread that
 * marshals back to the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RaldeRel.GUI.Properties;

namespace RaldeRel.GUI
{
    public partial class FinishCtrl : UserControl
    {
        #region === 字段定义 ===

        bool isLoad = false;
        ViewBase view;
        /// <summary>
        /// Taken at construction and fetched again in Load and ShowResult, so the handler reads the
        /// context from the latest of those calls.
        /// </summary>
        private Context ctx = Controller.GetContext();
        public event EventHandler ReturnMainWindow;
        /// <summary>
        /// Passed with picWx to ViewBase when the web page is set up and loaded.
        /// </summary>
        private string saveFile = Controller.WorkDataDirectory + "\\Log\\capture2.jpg";
        /// <summary>
        /// Set by ShowResult and read by the language handler to choose between the stopped and
        /// completed icon and headline.
        /// </summary>
        private bool IsForceStop = false; //是否强制停止扫描
        #endregion

        #region === 窗体事件 ===

        public FinishCtrl(UtilView utilView)
        {
            InitializeComponent();

            // Each language change reruns the whole layout pass in the handler.
            utilView.ChangeLanguageNotify += new EventHandler(UtilView_ChangeLanguageNotify);
        }

        /// <summary>
        /// <para>功能：监听切换语言事件</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UtilView_ChangeLanguageNotify(object sender, EventArgs e)
        {
            string language = Controller.GetLanguageID();
            if (language == "cn")
            {
                webBrowser1.Visible = true;
                // The thread only checks disposal and then invokes back onto the UI thread, where
                // the page is actually loaded.
                System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(ShowWebPage));
                th.Start();
            }
            else
            {
                // pnlHead starts at X -204 in the designer, leaving room for the browser on the
                // right; without the browser it moves back to the left edge.
                pnlHead.Location = new System.Drawing.Point(0, pnlHead.Location.Y);
                webBrowser1.Visible = false;
            }

            //扫描过程
            Controller.GetLanguage("FormScanComplete_lblTips", lblTips);
            btnReturn.DisplayText = Controller.GetLanguage("FormScanComplete_btnReturn", "Back To Homepage", btnReturn);
            btnView.DisplayText = Controller.GetLanguage("FormScanComplete_btnView", "View Recovered Files", btnView);

            #region === 测量Label字符串的长度调整界面 ===
            // label1 is hidden and AutoSize, so setting its text and font makes its Width the
            // measured caption width. For btnReturn, a 100 px caption keeps the 128 px minimum,
            // while a 140 px caption gives 145.
            label1.Text = btnReturn.DisplayText;
            label1.Font = new Font(btnReturn.Font, btnReturn.Font.Style);
            btnReturn.Width = label1.Width > 128 ? (label1.Width + 5) : 128;


            label1.Text = btnView.DisplayText;
            label1.Font = new Font(btnView.Font, btnView.Font.Style);
            int width = (label1.Width <= 169) ? 169 : label1.Width + 10;//因为多语言字体的大小不一样，需要采用这样的方式来进行调整
            // Keeps btnView's right edge fixed while the button grows leftward. With the designer
            // values the edge is 718 + 169 = 887, so a 200 px caption gives width 210 and X 677.
            int x_pos = btnView.Location.X + btnView.Width;
            btnView.Width = width;
            btnView.Location = new System.Drawing.Point(x_pos - btnView.Width, btnView.Location.Y);
            #endregion 

            lblFileCount.Text = Controller.GetLanguage("FormScanComplete_lblFileCount", lblFileCount.Text, lblFileCount) ?? "";
            Dis_FileCount.Text = string.IsNullOrEmpty(ctx.ResultFileCount) ? "0" : ctx.ResultFileCount;
            Dis_FileCount.Font = Controller.GetFont(Dis_FileCount);
                        
            lblLocation.Text = Controller.GetLanguage("FormScanComplete_lblLocation", lblLocation.Text, lblLocation) ?? "";
            Dis_Location.Text = ctx.GetRestorePath() ?? "";
            Dis_FileCount.Font = Controller.GetFont(Dis_FileCount);

            // Centers caption and value as one pair across the control. With Width 920, a 68 px
            // caption and a 15 px value give x = 837 / 2 = 418 after integer division, and the
            // value starts at 486.
            int x = (this.Width - lblFileCount.Width - Dis_FileCount.Width) / 2;
            lblFileCount.Location = new System.Drawing.Point(x, lblFileCount.Location.Y);
            Dis_FileCount.Location = new System.Drawing.Point(lblFileCount.Location.X + lblFileCount.Width, lblFileCount.Location.Y);

            x = (this.Width - lblLocation.Width - Dis_Location.Width) / 2;
            lblLocation.Location = new System.Drawing.Point(x, lblLocation.Location.Y);
            Dis_Location.Location = new System.Drawing.Point(lblLocation.Location.X + lblLocation.Width, lblLocation.Location.Y);
            Dis_Location.Font = Controller.GetFont(Dis_Location);

            Controller.GetLanguage("FormScanComplete_lblTips", lblTips);
            // The deep-scan hint appears only after a fast NTFS scan, and its bold second part
            // only for the "cn" language ID.
            if (ctx.ScanMode != "NTFS_Fast")
            {
                lblTips.Visible = false;
                lblTips2.Visible = false;
            }
            else
            {
                if (language == "cn")
                {
                    lblTips2.Visible = true;
                }
                else
                {
                    lblTips2.Visible = false;
                }
            }

            //判断是否强制停止扫描or扫描完成
            if(IsForceStop)
            {
                this.pictureBox1.Image = Resources.img_stop;
                if (ctx.ScanMode == "NTFS_Fast")
                {
                    this.lblScanMode.Text = Controller.GetLanguage("FormScanComplete_lblScanMode_Fast_Stop", lblScanMode.Text, lblScanMode);
                }
                else
                {
                    this.lblScanMode.Text = Controller.GetLanguage("FormScanComplete_lblScanMode_Deep_Stop", "Depth scan stop", lblScanMode);
                }
                lblTips2.Visible = false;
            }
            else
            {
                // Reached only on the completed path, not when the user stopped the scan.
                FileTransfer.SubmitToFile(3, false);

                this.pictureBox1.Image = Resources.icon_scanning_finish;
                if (ctx.ScanMode == "NTFS_Fast")
                {
                    this.lblScanMode.Text = Controller.GetLanguage("FormScanComplete_lblScanMode_Fast", lblScanMode.Text, lblScanMode);
                }
                else
                {
                    this.lblScanMode.Text = Controller.GetLanguage("FormScanComplete_lblScanMode_Deep", "Deep scan completed", lblScanMode);
                }
            }

        }

        private void FinishCtrl_Load(object sender, EventArgs e)
        {
            // Skips the Controller calls while the designer hosts the control.
            if (DesignMode)
                return;
            // ShowWebPage uses this ViewBase instance, so it must exist before the page is loaded.
            view = new ViewBase();
            ctx = Controller.GetContext();
            //扫描过程
            #region === Language ===

            Controller.GetLanguage("FormScanComplete_lblTips", lblTips);
            if (ctx.ScanMode != "NTFS_Fast")
            {
                lblTips.Visible = false;
            }

            btnReturn.DisplayText = Controller.GetLanguage("FormScanComplete_btnReturn", "Back To Homepage", btnReturn);
            btnView.DisplayText = Controller.GetLanguage("FormScanComplete_btnView", "View Recovered Files", btnView);
            #endregion
           
        }

        #endregion

        #region === 方法 ===

        /// <summary>
        /// <para>功能：显示扫描结果</para>
        /// </summary>
        /// <param name="isForceStop">是否是用户手动停止，false：完成；true：强制停止</param>
        public void ShowResult(bool isForceStop)
        {
            // Must be stored before the handler call below, because the handler reads it to choose
            // the icon and headline.
            this.IsForceStop = isForceStop;
            ctx = Controller.GetContext();
            // The tip is shown only for a fast NTFS scan that finished without being stopped.
            if ((ctx.ScanMode != "NTFS_Fast") || isForceStop)
            {
                lblTips.Visible = false;
            }
            else
            {
                lblTips.Visible = true;
            }

            if(isForceStop)
            {
                lblTips2.Visible = false;
            }
            // Passes a null sender and null args; the handler uses neither.
            UtilView_ChangeLanguageNotify(null, null);

        }

        /// <summary>
        /// <para>加载显示推广页面，结束恢复的时候</para>
        /// </summary>
        private delegate void ShowWindowHandeler();//托管
        private void ShowWebPage()
        {
            // This check runs on the worker thread first, so a control disposed in the meantime is
            // not invoked on.
            if (this.Disposing || this.IsDisposed)
                return;

            if (this.InvokeRequired)//不同线程调用控件的属性时
            { 
                // Invoke blocks the worker until the UI thread has rerun this method, where
                // InvokeRequired is false and the page loads.
                this.Invoke(new ShowWindowHandeler(ShowWebPage));//用委托实例化一个线程，这个线程等同于在主线程中执行
                return;
            }
            string sUrl = "https://www.example-vendor.example/recovery/app/share-2.html";
            view.InitWebPage(picWx, webBrowser1, saveFile);
            view.LoadWebPage(webBrowser1, sUrl, saveFile, picWx, false);
        }

        public void ExecuteReturn()
        {
            // Lets callers raise the same ReturnMainWindow notification as the button; subscribers
            // receive null event args.
            btnReturn_Click(null, null);
        }
        #endregion

        #region === 控件事件 ===

        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (ReturnMainWindow != null)
            {
                ReturnMainWindow(this, e);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            String path = ctx.GetRestorePath();
            // Opens Explorer on the restore folder, which is also passed as the working directory;
            // 1 is the show-normal command.
            WinAPI.ShellExecute(0, null, "explorer.exe", "/e, " + path, path, 1);
        }

        private void Dis_Location_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor is set on the whole control, not just the label, and is reset on
            // MouseLeave.
            this.Cursor = Cursors.Hand;
            Dis_Location.Font = new System.Drawing.Font(Dis_Location.Font.Name, Dis_Location.Font.Size,System.Drawing.FontStyle.Underline);
        }

        private void Dis_Location_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // The two-argument Font constructor gives a regular style, which undoes the underline.
            Dis_Location.Font = new System.Drawing.Font(Dis_Location.Font.Name, Dis_Location.Font.Size);
        }

        private void Dis_Location_MouseUp(object sender, MouseEventArgs e)
        {
            // Clicking the path opens the folder the same way as the view button.
            btnView_Click(null, null);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Each call moves pnlHead 10 px up and repaints it at once.
            pnlHead.Location = new System.Drawing.Point(pnlHead.Location.X, pnlHead.Location.Y - 10);
            pnlHead.Refresh();
        }

        #endregion
    }
}
