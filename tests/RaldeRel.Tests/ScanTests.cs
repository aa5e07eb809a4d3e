/*
 * Runs recoveries end to end through the home, scan and finish screens, and checks the command
 * line built for the recovery tool. Recover fills in the save folder, clicks start and lets the
 * caller act while the scan screen shows. It then polls until the finish screen appears and
 * returns it. The stop test sets WINFR_DELAY_MS to 10000 for the run and back to 0 in finally. The
 * last test calls BuildArguments directly on a new Context.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RaldeRel.GUI;
using Xunit;
using static RaldeRel.Tests.Fixture;

namespace RaldeRel.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Start Recovery into D\Out, then waits for the result screen.
        /// </summary>
        static FinishCtrl Recover(Action whileRunning)
        {
            Field<TextBox>(Home, "txtDirectory").Text = V("D") + "\\Out";
            Call(Home, "picBegin_Click", null, null);
            // The scan screen must be visible right after the click, before the caller's action
            // runs.
            Assert.True(Field<ScanCtrl>(Main, "scanCtrl").Visible);
            whileRunning();
            // finishCtrl can be null until the scan ends, so it is checked for null before Visible
            // is read.
            WaitFor(() => Field<FinishCtrl>(Main, "finishCtrl") != null && Field<FinishCtrl>(Main, "finishCtrl").Visible);
            return Field<FinishCtrl>(Main, "finishCtrl");
        }

        [Fact]
        public void StartRecoveryShowsCountAndLocationThenReturnsHome()
        {
            Assert.NotNull(Main);
            AdvancedSettingsTests.PickSystemVolume("NTFS_Fast");
            FinishCtrl finish = Recover(() => { });
            string restored = Controller.GetContext().GetRestorePath();
            // The restore path ends in a folder named Recovery_ that holds 4 files across its
            // subfolders.
            Assert.StartsWith("Recovery_", Path.GetFileName(restored));
            Assert.Equal(4, Directory.GetFiles(restored, "*", SearchOption.AllDirectories).Length);
            Assert.Equal("Quick scan completed", Field<Label>(finish, "lblScanMode").Text);

            // Each value sits right after its label, the pair centred.
            Label countLabel = Field<Label>(finish, "lblFileCount"), count = Field<Label>(finish, "Dis_FileCount");
            Label whereLabel = Field<Label>(finish, "lblLocation"), where = Field<Label>(finish, "Dis_Location");
            Assert.Equal("4", count.Text);
            Assert.Equal(restored, where.Text);
            // For example, a 500-wide screen with labels 100 and 40 wide puts countLabel.Left at
            // (500 - 100 - 40) / 2 = 180.
            Assert.Equal((finish.Width - countLabel.Width - count.Width) / 2, countLabel.Left);
            Assert.Equal(countLabel.Right, count.Left);
            Assert.Equal(whereLabel.Right, where.Left);

            // Return hides the finish screen and shows Home again.
            Call(finish, "btnReturn_Click", null, null);
            Assert.True(Home.Visible);
            Assert.False(finish.Visible);
        }

        [Fact]
        public void ResultScreenTakesALanguageChangeBeforeAnyResult()
        {
            // The test passes if a FinishCtrl built with no scan result takes the language change
            // without throwing.
            UtilView languages = new UtilView();
            new FinishCtrl(languages);
            languages.ChangeLanguage("en");
        }

        [Fact]
        public void StopEndsTheToolAndShowsAStoppedScan()
        {
            Assert.NotNull(Main);
            AdvancedSettingsTests.PickSystemVolume("NTFS_Deep");
            // The variable is set before the start, so the tool is still running when Stop is
            // clicked.
            Environment.SetEnvironmentVariable("WINFR_DELAY_MS", "10000");
            try
            {
                FinishCtrl finish = Recover(() =>
                {
                    ScanCtrl scan = Field<ScanCtrl>(Main, "scanCtrl");
                    // The tool's UTF-16 progress line shows while it runs.
                    WaitFor(() => Field<Label>(scan, "lblProgress").Text.StartsWith("Scanning disk: 25%"));
                    Call(scan, "btnStop_Click", null, null);
                });
                Assert.Equal("Deep scan stopped", Field<Label>(finish, "lblScanMode").Text);
                // The stopped scan still reports the files recovered so far, 1 here.
                Assert.Equal("1", Field<Label>(finish, "Dis_FileCount").Text);
                Call(finish, "btnReturn_Click", null, null);
            }
            finally
            {
                Environment.SetEnvironmentVariable("WINFR_DELAY_MS", "0");
            }
        }

        [Fact]
        public void CommandLineCarriesModeTypesFoldersAndSectorOptions()
        {
            // With all types and all folders chosen, the line holds only the drive, the quoted
            // destination, the mode switch and /a.
            Context ctx = new Context { CurrentDisk = new DiskInfo { LetterName = "C:\\" }, StoragePath = "D:\\Out", CustomDir = "Quick Scan C", ScanMode = "NTFS_Fast", RestoreAllType = true, RestoreAllDirectory = true };
            ctx.TypeCodes.Add("webpage");
            ctx.ScanDirectory.Add("C:\\Windows");
            // The destination is StoragePath joined with CustomDir and quoted, so the spaces in
            // Quick Scan C stay within one argument.
            string destination = "\"" + Path.Combine("D:\\Out", "Quick Scan C") + "\"";
            Assert.Equal("C: " + destination + " /regular /a", ScanCtrl.BuildArguments(ctx));

            Controller.ReadDocTypes(false);
            // Custom types come from a semicolon list, where .ini becomes the pattern *.ini and
            // report.txt is kept as written.
            Controller.ChangeDocumentTypeForCustom(".ini; report.txt");
            ctx.ScanMode = "NTFS_Deep";
            ctx.RestoreAllType = ctx.RestoreAllDirectory = false;
            ctx.TypeCodes.Add("voice");
            ctx.TypeCodes.Add("other");
            ctx.ScanDirectory[0] = "C:\\Users\\Public";
            ctx.Sectors = 2048;
            ctx.StartSector = 63;
            ctx.BlockSize = 4096;
            // NTFS_Deep gives /extensive. Each extension of webpage, voice and other then becomes
            // a quoted /n pattern in that order. The folder follows without its drive, and then
            // /s, /f and /b carry Sectors, StartSector and BlockSize.
            Assert.Equal("C: " + destination + " /extensive"
                + " /n \"*.xhtml\" /n \"*.html\" /n \"*.mht\" /n \"*.mhtml\" /n \"*.aspx\" /n \"*.lab\""
                + " /n \"*.cda\" /n \"*.wav\" /n \"*.aiff\" /n \"*.mp3\" /n \"*.mid\" /n \"*.wma\" /n \"*.vqf\" /n \"*.ogg\" /n \"*.arm\" /n \"*.ape\" /n \"*.flac\" /n \"*.aac\" /n \"*.m4a\""
                + " /n \"*.ini\" /n \"report.txt\" /n \"\\Users\\Public\\\\\" /s:2048 /f:63 /b:4096 /a", ScanCtrl.BuildArguments(ctx));
        }
    }
}
