/*
 * Builds the recovery tool's command line from the shared Context, starts the tool, and copies its
 * output to a log file on a background thread. A half-second timer shows the newest non-blank line
 * of that file. When the output ends, Finish runs on the UI thread, finds this run's result
 * folder, counts its files and raises ScanFinished. Stop kills the process, and the same path then
 * reports the stop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    /// <summary>
    /// The scan screen: runs the recovery tool with the choices in Context, shows its latest
    /// progress line and can stop it.
    /// </summary>
    public partial class ScanCtrl : UserControl
    {
        /// <summary>
        /// Raised on the UI thread when the tool has ended; the sender is true after Stop.
        /// </summary>
        public event EventHandler ScanFinished;

        ScanView view = new ScanView();
        Process process;
        string outputFile;
        /// <summary>
        /// Set by Stop and cleared by Start; Finish passes it on as the ScanFinished sender.
        /// </summary>
        bool isForceStop;
        /// <summary>
        /// Start's time names the output file and sets the lower bound for this run's result
        /// folder.
        /// </summary>
        DateTime startTime;

        public ScanCtrl(UtilView utilView)
        {
            InitializeComponent();
            utilView.ChangeLanguageNotify += UtilView_ChangeLanguageNotify;
            // Called once here so the texts match the current language before any change.
            this.UtilView_ChangeLanguageNotify(null, null);
        }

        private void UtilView_ChangeLanguageNotify(object sender, EventArgs e)
        {
            view.SetLanguge(this);
            this.btnStop.DisplayText = Controller.GetLanguage("FormScan_btnStop", "Stop", this.btnStop);
        }

        /// <summary>
        /// winfr source destination /regular|/extensive [/n filter]... [/s:n] [/f:n] [/b:n] /a
        /// </summary>
        internal static string BuildArguments(Context ctx)
        {
            StringBuilder sb = new StringBuilder();
            // A letter "D:\" becomes "D:".
            sb.Append(ctx.CurrentDisk.LetterName.TrimEnd('\\'));
            sb.Append(" \"" + Path.Combine(ctx.StoragePath, ctx.CustomDir) + "\"");
            sb.Append(ctx.ScanMode == "NTFS_Fast" ? " /regular" : " /extensive");
            if (!ctx.RestoreAllType)
            {
                List<DocInfo> docs = Controller.ReadDocTypes();
                foreach (string code in ctx.TypeCodes)
                {
                    DocInfo doc = docs.Find(d => d.Code == code);
                    if (doc == null)
                        continue;
                    // Types are semicolon-separated; an extension gets a wildcard, so ".jpg;png"
                    // adds /n "*.jpg" and /n "png", and blanks are skipped.
                    foreach (string item in doc.DocTypes.Split(';'))
                    {
                        string type = item.Trim();
                        if (type.Length > 0)
                            sb.Append(" /n \"" + (type.StartsWith(".") ? "*" + type : type) + "\"");
                    }
                }
            }
            if (!ctx.RestoreAllDirectory)
            {
                foreach (string dir in ctx.ScanDirectory)
                {
                    // Relative to the volume root, as \folder\; the doubled backslash keeps the
                    // closing quote a quote.
                    string folder = dir.Substring(ctx.CurrentDisk.LetterName.Length).Trim('\\', '/').Replace('/', '\\');
                    sb.Append(" /n \"\\" + folder + "\\\\\"");
                }
            }
            // Zero or less leaves the option out.
            if (ctx.Sectors > 0)
                sb.Append(" /s:" + ctx.Sectors);
            if (ctx.StartSector > 0)
                sb.Append(" /f:" + ctx.StartSector);
            if (ctx.BlockSize > 0)
                sb.Append(" /b:" + ctx.BlockSize);
            sb.Append(" /a");
            return sb.ToString();
        }

        /// <summary>
        /// Starts the tool. Its raw output goes into a file in the data folder's Log, which the
        /// timer reads while it runs.
        /// </summary>
        public void Start()
        {
            Context ctx = Controller.GetContext();
            this.isForceStop = false;
            this.startTime = DateTime.Now;
            this.lblProgress.Text = "";
            this.outputFile = Controller.WorkDataDirectory + "\\Log\\winfr_" + this.startTime.ToString("yyyyMMddHHmmss") + ".txt";
            ProcessStartInfo info = new ProcessStartInfo(Controller.WinFRFilePath, BuildArguments(ctx));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            this.process = Process.Start(info);
            Stream output = this.process.StandardOutput.BaseStream;
            // ReadWrite sharing lets the timer open the file for reading while this stream writes
            // it.
            FileStream file = new FileStream(this.outputFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            Thread th = new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                int count;
                // Read returns 0 only when the tool's output closes, after which Finish is queued
                // to the UI thread.
                while ((count = output.Read(buffer, 0, buffer.Length)) > 0)
                {
                    file.Write(buffer, 0, count);
                    // Each chunk is flushed so the timer sees the tool's latest output promptly.
                    file.Flush();
                }
                file.Close();
                this.BeginInvoke(new MethodInvoker(this.Finish));
            });
            th.IsBackground = true;
            th.Start();
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            List<string> lines = view.ReadFile(this.outputFile, new FileInfo(this.outputFile).Length);
            // Scans from the end so the label shows the newest non-blank line.
            for (int i = lines.Count - 1; i >= 0; i--)
            {
                if (lines[i].Trim().Length > 0)
                {
                    this.lblProgress.Text = lines[i].Trim();
                    break;
                }
            }
        }

        /// <summary>
        /// The tool makes one Recovery_yyyyMMdd_HHmmss folder per run under the destination; the
        /// newest one since the start is this run's.
        /// </summary>
        private void Finish()
        {
            this.timer1.Stop();
            // The output closing does not prove the process has exited, so this waits before
            // reading results.
            this.process.WaitForExit();
            Context ctx = Controller.GetContext();
            ctx.StorageSubPath = "";
            string first = "Recovery_" + this.startTime.ToString("yyyyMMdd_HHmmss");
            DirectoryInfo dest = new DirectoryInfo(Path.Combine(ctx.StoragePath, ctx.CustomDir));
            foreach (DirectoryInfo dir in dest.GetDirectories("Recovery_*"))
            {
                // The timestamped names sort in time order, so this keeps the greatest name not
                // earlier than the start; a folder stamped one second before Start is skipped, and
                // none found leaves the path empty and the count "0".
                if (string.CompareOrdinal(dir.Name, first) >= 0 && string.CompareOrdinal(dir.Name, ctx.StorageSubPath) > 0)
                    ctx.StorageSubPath = dir.Name;
            }
            ctx.ResultFileCount = ctx.StorageSubPath.Length == 0 ? "0" : Directory.GetFiles(ctx.GetRestorePath(), "*", SearchOption.AllDirectories).Length.ToString();
            if (ScanFinished != null)
                ScanFinished(this.isForceStop, EventArgs.Empty);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            this.isForceStop = true;
            try
            {
                // Killing the tool closes its output, so the reader thread ends and Finish reports
                // with the stop flag set; a failed kill, as when the tool has already exited, is
                // only logged.
                this.process.Kill();
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("StopScan", ex.Message);
            }
        }
    }
}
