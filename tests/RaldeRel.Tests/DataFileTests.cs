/*
 * Each test writes its input, calls one provider or view method, and checks the result or the file
 * it leaves. Files put in the shared Data folder are deleted afterwards, and the language is set
 * back to English. All tests run one after another in one process, and later tests read English
 * texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RaldeRel.GUI;
using Xunit;
using static RaldeRel.Tests.Fixture;

namespace RaldeRel.Tests
{
    /// <summary>
    /// The files the GUI keeps beside its executable: type groups, language texts, the update
    /// file, the tool's output and the translators' export.
    /// </summary>
    public class DataFileTests
    {
        /// <summary>
        /// The tests write the providers' files here, beside the test assembly.
        /// </summary>
        static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        [Fact]
        public void DocumentProviderWritesDefaultsAndReadsBackTheSavedGroups()
        {
            // English is pinned so the group names and descriptions compare as written below.
            LanguageProvider.SetLanguageId("en");
            string file = Path.Combine(DataDir, "docTypeConfig.xml");
            // Unreadable XML makes ReadDocTypes fall back to the seven default groups and rewrite
            // the file, as the Contains check shows.
            File.WriteAllText(file, "<not xml");
            List<DocInfo> defaults = DocumentProvider.ReadDocTypes();
            Assert.Equal(new[] { "doc", "img", "video", "voice", "webpage", "zip", "other" }, defaults.Select(d => d.Code));
            // The description keeps the first three extensions and adds "...", even with fewer:
            // ".abc; .def" becomes ".abc; .def...".
            Assert.Equal(".txt; .doc; .docm...", defaults[0].Description);
            Assert.True(defaults.Single(d => d.Code == "other").IsCustom);
            Assert.Contains("<Code>video</Code>", File.ReadAllText(file));

            // Index 6 is "other", the custom group whose extensions the user types.
            defaults[6].DocTypes = ".abc; .def";
            DocumentProvider.SaveDocumentType(defaults);
            List<DocInfo> saved = DocumentProvider.ReadDocTypes();
            Assert.Equal(".abc; .def", saved[6].DocTypes);
            Assert.Equal(".abc; .def...", saved[6].Description);
            Assert.Equal("Photos", saved[1].Name);
            Assert.NotNull(saved[1].Image);

            // The custom group has no card: six cards, three a row.
            Panel cards = new Panel();
            new AdvanceView().LoadDocType(cards, "NTFS_Deep");
            Assert.Equal(defaults.Take(6).Select(d => d.Code), cards.Controls.OfType<DocPanel>().Select(p => p.document.Code));
            // The fourth card sits at (12, 63), because each row holds three cards and the second
            // row starts again at the left.
            Assert.Equal(new System.Drawing.Point(12, 63), cards.Controls[3].Location);

            // Controller keeps the groups it read until a forced read.
            List<DocInfo> cached = Controller.ReadDocTypes();
            // The same list comes back until true forces a new read from the file.
            Assert.Same(cached, Controller.ReadDocTypes());
            Assert.NotSame(cached, Controller.ReadDocTypes(true));
            File.Delete(file);
        }

        class Hidden { }

        [Fact]
        public void XmlHelperReportsFailuresInsteadOfThrowing()
        {
            // Truncated XML and null input both give null instead of an exception.
            Assert.Null(XmlHelper.Deserialize<DocInfo>("<ArrayOfDocInfo><DocInfo>"));
            Assert.Null(XmlHelper.Deserialize<DocInfo>(null));
            // A type XmlSerializer cannot reach gives status -1 and the message.
            Tuple<int, string> result = XmlHelper.Serializer(new List<Hidden> { new Hidden() });
            Assert.Equal(-1, result.Item1);
            Assert.DoesNotContain("<", result.Item2);
        }

        [Fact]
        public void LanguageProviderWritesAMissingKeyAndKeepsColonsInValues()
        {
            string file = Path.Combine(DataDir, "xx.txt");
            // The value contains a colon; only the first ": " separates the key, so "at 10:30" is
            // kept whole.
            File.WriteAllText(file, "FormMain.lblTime: at 10:30\n");
            try
            {
                LanguageProvider.SetLanguageId("xx");
                Assert.Equal("at 10:30", LanguageProvider.GetLanguage("FormMain.lblTime"));
                // A missing key returns the default passed in, and a null default gives an empty
                // string.
                Assert.Equal("Later", LanguageProvider.GetLanguage("FormMain.lblLater", "Later"));
                Assert.Equal("", LanguageProvider.GetLanguage("FormMain.lblNone", null));

                // After reloading, lblLater is found in the file, because its default was appended
                // to it; the null default of lblNone was not written.
                LanguageProvider.LoadLanguages();
                Assert.Equal("Later", LanguageProvider.GetLanguage("FormMain.lblLater"));
                Assert.Equal(new[] { "FormMain.lblTime: at 10:30", "FormMain.lblLater: Later" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
                LanguageProvider.SetLanguageId("en");
            }
        }

        [Fact]
        public void AnalysisVersionReadsTheVersionAndTheNotesOfTheLanguage()
        {
            string file = Path.GetTempFileName();
            // "Minor=x" is not a number and reads as 0. "DE" still finds the de notes, and the en
            // notes split on ";" into two entries.
            File.WriteAllLines(file, new[] { "[WFR]", "Major=2", "Minor=x", "Third=7", "[INFO]", "en=Faster scan;Fixed crash", "de=Schneller" });
            VersionInfo info = FileTransfer.AnalysisVersion(file, "DE");
            Assert.Equal(new[] { 2, 0, 7 }, new[] { info.MajorVer, info.MinorVer, info.ThridVer });
            Assert.Equal(new[] { "Schneller" }, info.Logs);
            Assert.Equal(new[] { "Faster scan", "Fixed crash" }, FileTransfer.AnalysisVersion(file, "en").Logs);
            File.Delete(file);

            // With the file gone, the version reads as 1.2.2 and there are no notes.
            VersionInfo missing = FileTransfer.AnalysisVersion(file, "en");
            Assert.Equal(new[] { 1, 2, 2 }, new[] { missing.MajorVer, missing.MinorVer, missing.ThridVer });
            Assert.Empty(missing.Logs);
        }

        [Fact]
        public void ReadFileDecodesUtf16UpToTheGivenSize()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, Encoding.Unicode.GetBytes("Pass 1: 10%\r\nPass 2: 55%"));
            ScanView view = new ScanView();
            // The split is on "\n", so the first line keeps its "\r". A size of 8 bytes is four
            // UTF-16 characters, "Pass".
            Assert.Equal(new[] { "Pass 1: 10%\r", "Pass 2: 55%" }, view.ReadFile(file, new FileInfo(file).Length));
            Assert.Equal(new[] { "Pass" }, view.ReadFile(file, 8));
            File.Delete(file);
        }

        [Fact]
        public void FetchControlExportsAFormsLabelTexts()
        {
            FormWarn form = new FormWarn();
            // FetchControl writes Default_FormWarn.txt. Each key is the form name followed by the
            // path of containers down to the label: lblTips sits in pnlForm.pnlTitle, and
            // lblAttachSize sits directly on the form.
            new ViewBase().FetchControl(form);
            string[] lines = File.ReadAllLines(Path.Combine(DataDir, "Default_FormWarn.txt"));
            Assert.Contains("FormWarn.lblAttachSize: " + Field<Label>(form, "lblAttachSize").Text, lines);
            Assert.Contains("FormWarn.pnlForm.pnlTitle.lblTips: " + Field<Label>(form, "lblTips").Text, lines);
            form.Dispose();
        }
    }
}
