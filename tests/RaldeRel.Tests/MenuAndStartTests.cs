/*
 * Drives the main window's menus and the program's start-up: the language switch, the update check
 * against a local HTTP listener, and the daily usage record. Menu items are found by field name on
 * Main and clicked with PerformClick. Results are read from the relabelled controls, the Warnings
 * list, lang.txt and the day's error log. The language test switches back to English in finally so
 * that later tests see English text.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RaldeRel.GUI;
using Xunit;
using static RaldeRel.Tests.Fixture;

namespace RaldeRel.Tests
{
    public class MenuAndStartTests
    {
        static ToolStripMenuItem Menu(string name) { return Field<ToolStripMenuItem>(Main, name); }

        [Fact]
        public void LanguageMenuRelabelsTheOpenScreensAndKeepsTheChoice()
        {
            Label title = Field<Label>(Home, "label1");
            AMPictureButton advance = Field<AMPictureButton>(Home, "btnAdvance");
            // The width is kept to check that the button grows by 20 pixels in German and returns
            // to this width in English.
            int width = advance.Width;
            // The type groups, read in English, are read again in German.
            Controller.ReadDocTypes();
            try
            {
                Menu("mnuGerman").PerformClick();
                Assert.Equal("Zu durchsuchende Partition wählen", title.Text);
                Assert.Equal("Erweiterte Einstellungen", advance.DisplayText);
                Assert.Equal(width + 20, advance.Width);
                Assert.Equal("Nach Updates suchen", Menu("mnuCheckUpdate").Text);
                // After the switch, the type group at index 1 is read as Fotos.
                Assert.Equal("Fotos", Controller.ReadDocTypes()[1].Name);
                Assert.True(Menu("mnuGerman").Checked);
                // The choice is written to Data\lang.txt under the work data folder, so it
                // outlasts the session.
                Assert.Equal("de", File.ReadAllText(Controller.WorkDataDirectory + "\\Data\\lang.txt").Trim());
            }
            finally
            {
                Menu("mnuEnglish").PerformClick();
            }
            Assert.Equal("Select the partition to scan", title.Text);
            Assert.Equal(width, advance.Width);
            Assert.False(Menu("mnuGerman").Checked);
        }

        [Fact]
        public void UpdateCheckTellsOfANewerVersionOfTheLatestAndOfNoNetwork()
        {
            Assert.NotNull(Main);
            // The body is INI-style, with version parts under [WFR] and notes for each language
            // under [INFO]; the expected message shows each semicolon in the English note becoming
            // a new line.
            string body = "[WFR]\nMajorVer=1\nMinorVer=3\nThridVer=0\n[INFO]\nde=Schneller\nen=Faster deep scans;Quicker folder tree\n";
            // The update server, where the tests' App.config points.
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:8766/");
            server.Start();
            // The thread answers every request with the current body, so changing body between
            // clicks changes the reply; after server.Close, GetContext throws and the catch ends
            // the loop.
            Thread serve = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext request = server.GetContext();
                        byte[] bytes = Encoding.UTF8.GetBytes(body);
                        request.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        request.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            // As a background thread it cannot keep the test process alive while it is blocked in
            // GetContext.
            serve.IsBackground = true;
            serve.Start();
            Warnings.Clear();
            Menu("mnuCheckUpdate").PerformClick();
            // The second click is served version 1.2.2, which the app reports as the latest.
            body = body.Replace("MinorVer=3", "MinorVer=2").Replace("ThridVer=0", "ThridVer=2");
            Menu("mnuCheckUpdate").PerformClick();
            server.Close();
            // With the listener closed, the third click gets the network message, so Warnings
            // holds three messages in click order.
            Menu("mnuCheckUpdate").PerformClick();
            Assert.Equal(new[]
            {
                "Version 1.3.0 is available:" + Environment.NewLine + "Faster deep scans" + Environment.NewLine + "Quicker folder tree",
                "This is the latest version.",
                "The network is unavailable. Please check your connection and try again."
            }, Warnings);
        }

        /// <summary>
        /// Under Mono the day kept by FileTransfer can't be read (its ProgramData path is built from
        /// a Windows system folder), so the test sets LoginToday; the record's failure to send is
        /// logged, which shows whether it went.
        /// </summary>
        [Fact]
        public void TheUsageRecordGoesOnlyWhenTodayIsNotKept()
        {
            // The error log's name carries today's date in yyyyMMdd form.
            string log = Controller.WorkDataDirectory + "\\Log\\error_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            // Read with the file shared for writing, so that a record written meanwhile is not lost.
            Func<int> sent = () =>
            {
                // A missing log counts as zero; otherwise each line tagged [SubmitToAM] counts as
                // one attempt to send the record.
                if (!File.Exists(log))
                    return 0;
                using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return reader.ReadToEnd().Split('\n').Count(l => l.Contains("[SubmitToAM]"));
            };
            // Counting against the earlier total keeps entries already in the log out of the
            // comparison.
            int before = sent();
            Constants.LoginToday = true;
            RaldeRel.GUI.Program.Start();
            // With LoginToday set, a short wait must add no tagged line.
            Thread.Sleep(300);
            Assert.Equal(before, sent());

            Constants.LoginToday = false;
            RaldeRel.GUI.Program.Start();
            // With LoginToday cleared, WaitFor polls until exactly one more tagged line is in the
            // log.
            WaitFor(() => sent() == before + 1);
        }
    }
}
