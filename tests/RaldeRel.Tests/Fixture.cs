using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RaldeRel.GUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RaldeRel.Tests
{
    /// <summary>
    /// Stand-in volumes in a temporary folder (C system NTFS, D data NTFS, E removable exFAT, F
    /// locked), the program's own start, and one main window for the GUI tests.
    /// </summary>
    static class Fixture
    {
        public static readonly string Volumes = Path.Combine(Path.GetTempPath(), "raldere-volumes-" + Guid.NewGuid().ToString("N"));
        public static readonly List<string> Warnings = new List<string>();
        static FormMain main;
        static readonly Timer closer = new Timer();

        static Fixture()
        {
            foreach (string dir in new[] { "C/Users/Public/Documents", "C/Users/Public/Pictures", "C/Windows", "D/Out", "E/Camera", "F" })
                Directory.CreateDirectory(Path.Combine(Volumes, dir));
            File.WriteAllText(Path.Combine(Volumes, "C/Users/Public/Documents/report.txt"), "figures");
            File.WriteAllText(Path.Combine(Volumes, "C/Users/Public/Documents/notes.log"), "log");
            File.WriteAllText(Path.Combine(Volumes, "C/Users/Public/Pictures/cat.jpg"), "jpg");
            File.WriteAllText(Path.Combine(Volumes, "C/Windows/system.ini"), "[boot]");
            File.WriteAllText(Path.Combine(Volumes, "E/Camera/clip.mp4"), new string('x', 1000));
            Environment.SetEnvironmentVariable("WMI_VOLUMES", V("C") + "|NTFS|System|3|boot|64000000000;" + V("D") + "|NTFS|Data|3||250000000000;" + V("E") + "|exFAT|USB|2||2000;" + V("F") + "||Locked|3||");
            Environment.SetEnvironmentVariable("WINFR_DELAY_MS", "0");
            closer.Interval = 50;
            closer.Tick += CloseWarnings;
            closer.Start();
        }

        /// <summary>
        /// The main window as Program.Main makes it, shown; made once, like the program's.
        /// </summary>
        public static FormMain Main
        {
            get
            {
                if (main == null)
                {
                    RaldeRel.GUI.Program.Start();
                    // The data folder keeps the last language chosen; the tests read English texts.
                    Controller.SetLanguageId("en");
                    main = new FormMain();
                    main.Show();
                    WaitFor(() => Field<Panel>(Home, "pnlDisk").Controls.Count > 0);
                }
                return main;
            }
        }

        /// <summary>
        /// A stand-in volume's folder, which is its partition name.
        /// </summary>
        public static string V(string name) { return Path.Combine(Volumes, name); }

        public static MainCtrl Home { get { return Field<MainCtrl>(Main, "mainCtrl"); } }

        /// <summary>
        /// The home screen's partition cards, and the partition of one of them.
        /// </summary>
        public static List<DiskPanel> Cards { get { return Field<Panel>(Home, "pnlDisk").Controls.OfType<DiskPanel>().ToList(); } }
        public static DiskInfo Disk(string name) { return Cards.First(c => c.disk.PartitionName == name).disk; }

        /// <summary>
        /// A modal warning is closed as soon as it shows; its text is kept in Warnings.
        /// </summary>
        static void CloseWarnings(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
            {
                if (form is FormWarn && form.Modal)
                {
                    Warnings.Add(Field<Label>(form, "lblAttachSize").Text);
                    form.Close();
                }
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Runs open, which shows a dialog of type T modally, and drives the dialog with inside
        /// from a timer once it has been shown; inside must close it. Its failure is rethrown.
        /// </summary>
        public static void Dialog<T>(Action open, Action<T> inside) where T : Form
        {
            Exception failure = null;
            bool seen = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                // One tick later, so that the form's Shown handler has run.
                if (!seen)
                {
                    seen = true;
                    return;
                }
                timer.Stop();
                try { inside(form); }
                catch (Exception ex) { failure = ex; form.Close(); }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null)
                throw failure;
        }

        /// <summary>
        /// Pumps the UI until the condition holds, for 20 seconds at most.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }
    }
}
