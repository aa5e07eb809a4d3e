using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Start();
            Application.Run(new FormMain());
        }

        /// <summary>
        /// What the screens rely on: the recovery tool's path, this client's id and first run
        /// (kept in Data\client.ini), and the usage record that goes once a day.
        /// </summary>
        internal static void Start()
        {
            foreach (string dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
            {
                string file = Path.Combine(dir, "winfr.exe");
                if (dir.Length > 0 && File.Exists(file))
                {
                    Controller.WinFRFilePath = file;
                    break;
                }
            }
            string clientFile = Controller.WorkDataDirectory + "\\Data\\client.ini";
            string[] lines = File.Exists(clientFile) ? File.ReadAllLines(clientFile) : new string[0];
            long ticks;
            if (lines.Length < 2 || !long.TryParse(lines[1], out ticks))
            {
                lines = new string[] { Guid.NewGuid().ToString("N"), DateTime.Now.Ticks.ToString() };
                File.WriteAllLines(clientFile, lines);
            }
            Constants.ClientUUID = lines[0];
            Constants.RunFirstTime = new DateTime(long.Parse(lines[1]));

            // FileTransfer writes the day the cache was last sent into configLogin.ini.
            try
            {
                var programPath = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2) + "\\ProgramData\\DORTAVIK WINFRGUI";
                Constants.LoginToday = File.ReadAllText(programPath + @"\configLogin.ini").Trim() == DateTime.Now.Date.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("LoginToday", ex.Message);
            }
            if (!Constants.LoginToday)
            {
                ThreadPool.QueueUserWorkItem(delegate
                {
                    try
                    {
                        // 0 is the start itself: not cached, only the cache is sent.
                        FileTransfer.SubmitToAM(0, true);
                    }
                    catch (Exception ex)
                    {
                        LogManager.Instance.WriteError("SubmitToAM", ex.Message);
                    }
                });
            }
        }
    }
}
