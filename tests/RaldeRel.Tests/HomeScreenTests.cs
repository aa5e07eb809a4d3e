/*
 * Exercises the home screen through the controller's main view: partition cards, the scan-mode
 * list, the save-folder checks and the start button. Private controls and handlers are reached by
 * name through the Fixture helpers Field and Call. The static properties read the current controls
 * again on each access, so they follow a rebuilt screen. All tests share one running view, so most
 * first pick a partition with RestoreClick to set the state they rely on. The test that hides a
 * partition puts it back and refreshes in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RaldeRel.GUI;
using Xunit;
using static RaldeRel.Tests.Fixture;

namespace RaldeRel.Tests
{
    public class HomeScreenTests
    {
        static MainView View { get { return Controller.GetMainView(); } }
        static TextBox Folder { get { return Field<TextBox>(Home, "txtDirectory"); } }
        /// <summary>
        /// The cast reads the combo box's DataSource, so it reflects the list bound by the latest
        /// partition pick.
        /// </summary>
        static List<ScanMode> Modes { get { return (List<ScanMode>)Field<ComboBox>(Home, "cmbType").DataSource; } }

        [Fact]
        public void HomeScreenShowsACardPerPartition()
        {
            var cards = Cards;
            // Cards come in the order C, D, E, F, and each label is the V value followed by the
            // volume name.
            Assert.Equal(new[] { V("C") + " System", V("D") + " Data", V("E") + " USB", V("F") + " Locked" }, cards.Select(c => Field<Label>(c, "lblLeter").Text));
            Assert.Equal("232.83 GB free of 232.83 GB", Field<Label>(cards[1], "lblSize").Text);
            ToolTip tip = Field<ToolTip>(cards[3], "toolTip1");
            // The tooltip text is read back through the card's ToolTip for its picInfo control: F
            // reports Bitlocker encryption and C reports NTFS.
            Assert.Contains("File System: Bitlocker Encrypted", tip.GetToolTip(Field<Control>(cards[3], "picInfo")));
            Assert.Contains("File System: NTFS", Field<ToolTip>(cards[0], "toolTip1").GetToolTip(Field<Control>(cards[0], "picInfo")));
        }

        [Fact]
        public void DiskPanelBarShowsTheUsedShare()
        {
            // E holds 1000 bytes of 2000.
            DiskPanel card = Cards[2];
            // A size this small may print as 0.00 MB, and the Replace lets the check hold whether
            // the label shows 0 or 0.00.
            Assert.Equal("0 MB free of 0 MB", Field<Label>(card, "lblSize").Text.Replace("0.00", "0"));
            // picFree is expected at half of picDiskSize, rounded; for example, a 151-pixel bar
            // gives Math.Round(75.5) = 76.
            Assert.Equal((int)Math.Round(Field<PictureBox>(card, "picDiskSize").Width * 0.5), Field<PictureBox>(card, "picFree").Width);
        }

        [Fact]
        public void PickingAPartitionFillsModesAndSuggestsAnotherPartition()
        {
            // Clearing the folder first lets the pick fill in a default save location.
            Folder.Text = "";
            Assert.True(View.RestoreClick(Disk(V("C"))));
            Assert.Equal(new[] { "NTFS_Fast", "NTFS_Deep" }, Modes.Select(m => m.ModeCode));
            // The suggested save folder is the root of D, not of the partition being scanned.
            Assert.Equal(V("D") + "\\", Folder.Text);
            Assert.Equal("Recovers recently deleted files from the NTFS file table.", Field<Label>(Home, "lblScanModeDesc").Text);

            // E offers only the Other_Deep mode, and the D folder chosen earlier is kept.
            Assert.True(View.RestoreClick(Disk(V("E"))));
            Assert.Equal(new[] { "Other_Deep" }, Modes.Select(m => m.ModeCode));
            Assert.Equal(V("D") + "\\", Folder.Text);

            // A refresh rebuilds the four cards and keeps E marked as current.
            Call(Home, "picRefresh_Click", null, null);
            Assert.Equal(4, Cards.Count);
            Assert.Equal(V("E"), Cards.Single(c => c.IsCurrent).disk.PartitionName);
        }

        [Fact]
        public void RefreshAfterThePickedPartitionIsGoneDisablesTheScan()
        {
            Assert.NotNull(Main);
            View.RestoreClick(Disk(V("E")));
            AMPictureButton start = Field<AMPictureButton>(Home, "btnBegin");
            Assert.True(start.EnabledClicked);
            // Renaming E's folder makes it drop out of the next refresh; the finally block moves
            // it back and refreshes, so later tests see four cards again.
            Directory.Move(V("E"), V("E") + ".gone");
            try
            {
                Call(Home, "picRefresh_Click", null, null);
                Assert.Equal(3, Cards.Count);
                Assert.False(start.EnabledClicked);
                // With the picked partition gone, CurrentDisk is cleared and the start button is
                // disabled.
                Assert.Null(Field<DiskInfo>(Home, "CurrentDisk"));
            }
            finally
            {
                Directory.Move(V("E") + ".gone", V("E"));
                Call(Home, "picRefresh_Click", null, null);
            }
        }

        [Fact]
        public void DiskChangeKeepsTheTypeFilterOnlyForTheSameFileSystem()
        {
            Context ctx = Controller.GetContext();
            View.RestoreClick(Disk(V("C")));
            // Filters are set while C is picked. Picking D then resets the folder list and the
            // sector count but keeps RestoreAllType false, while picking E sets it back to true.
            ctx.RestoreAllType = false;
            ctx.RestoreAllDirectory = false;
            ctx.ScanDirectory.Add(V("C") + "\\Windows");
            ctx.Sectors = 5;
            View.RestoreClick(Disk(V("D")));
            Assert.False(ctx.RestoreAllType);
            Assert.True(ctx.RestoreAllDirectory);
            Assert.Empty(ctx.ScanDirectory);
            Assert.Equal(0, ctx.Sectors);

            View.RestoreClick(Disk(V("E")));
            Assert.True(ctx.RestoreAllType);
        }

        [Fact]
        public void RestoreClickFindsOnlyAListedPartition()
        {
            Assert.True(View.RestoreClick(Disk(V("D"))));
            // An unlisted name is refused, and the card current before it is no longer marked.
            Assert.False(View.RestoreClick(new DiskInfo() { PartitionName = "Q:" }));
            Assert.DoesNotContain(Cards, c => c.IsCurrent);
            // A null disk is refused rather than throwing.
            Assert.False(View.RestoreClick(null));
        }

        [Fact]
        public void SaveFolderIsCheckedForExistenceAndPartition()
        {
            View.RestoreClick(Disk(V("C")));
            // A folder on D passes while C is being scanned.
            Folder.Text = V("D") + "\\Out";
            Assert.True((bool)Call(Home, "CheckDir"));

            // No save folder: refused, or the output would land in the working folder.
            Folder.Text = "";
            Assert.False((bool)Call(Home, "CheckDir"));

            // A folder on the partition being scanned fails and shows the warning label.
            Folder.Text = V("C") + "\\Users";
            Assert.False((bool)Call(Home, "CheckDir"));
            Assert.True(Field<Label>(Home, "lblWarnning").Visible);

            // Warnings is cleared so that only this check's message is compared.
            Warnings.Clear();
            Folder.Text = V("D") + "\\Missing";
            Assert.False((bool)Call(Home, "CheckDir"));
            Assert.Equal(new[] { "The specified path does not exist. Please select another location and continue." }, Warnings);
        }

        [Fact]
        public void StartRefusesAPathThatWouldPassTheWindowsLimit()
        {
            View.RestoreClick(Disk(V("C")));
            // The folder is the D root plus 232 more characters, and it is created so the
            // existence check passes and only the length check can refuse it.
            string deep = V("D") + "\\" + new string('a', 200) + "\\" + new string('b', 30);
            Directory.CreateDirectory(deep);
            Folder.Text = deep;
            Warnings.Clear();
            Call(Home, "picBegin_Click", null, null);
            Assert.Equal(new[] { "The destination path is too long. Please try a location that has a shorter path." }, Warnings);
        }

        [Fact]
        public void StartOnALockedPartitionWarns()
        {
            // F is the locked card, and starting on it gives one decrypt warning naming the
            // partition and its volume name.
            View.RestoreClick(Disk(V("F")));
            Folder.Text = V("D") + "\\Out";
            Warnings.Clear();
            Call(Home, "picBegin_Click", null, null);
            Assert.Equal(new[] { "The application cannot recover the encrypted partition " + V("F") + "\\：Locked. Please decrypt it and try again." }, Warnings);
        }
    }
}
