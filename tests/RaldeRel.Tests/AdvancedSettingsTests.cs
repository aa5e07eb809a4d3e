/*
 * Drives the home screen's Advanced dialog through its private handlers and checks what reaches
 * the scan context: type cards, custom extensions, one folder of the tree and sector numbers. It
 * also checks that reopening the dialog shows these choices, and that Cancel and a failed OK leave
 * the context as it was. The last two tests build AMStateTreeView directly over temporary folders,
 * to check lazy loading, tick propagation and how a saved selection is shown. The GUI tests rely
 * on Fixture.Main building the one main window, and on Dialog working the modal dialog from a
 * timer while the opening call blocks.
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
    public class AdvancedSettingsTests
    {
        /// <summary>
        /// Picks E and then C on the home screen and a deep scan, so the filters start from all.
        /// </summary>
        internal static void PickSystemVolume(string mode)
        {
            Controller.GetMainView().RestoreClick(Disk(V("E")));
            Controller.GetMainView().RestoreClick(Disk(V("C")));
            Field<ComboBox>(Home, "cmbType").SelectedValue = mode;
        }

        /// <summary>
        /// Opens the dialog through the home screen's Advanced button.
        /// </summary>
        internal static void OpenAdvanced(Action<FormAdvance> inside)
        {
            // Call invokes the private click handler, which shows the dialog modally, so this line
            // returns only once inside has closed it.
            Dialog(() => Call(Home, "btnAdvance_Click", null, EventArgs.Empty), inside);
        }

        static List<DocPanel> TypeCards(FormAdvance form) { return Field<Panel>(form, "pnlDoc").Controls.OfType<DocPanel>().ToList(); }

        /// <summary>
        /// Expand comes first because a folder's children appear only once it is expanded; before
        /// that the node holds a "&lt;...&gt;" placeholder.
        /// </summary>
        static TreeNode Node(TreeNode parent, string name)
        {
            parent.Expand();
            return parent.Nodes.Cast<TreeNode>().First(n => n.Text.EndsWith(name));
        }

        internal static void ChooseFilters(FormAdvance form)
        {
            Field<RadioButton>(form, "rdoSelectType").Checked = true;
            // Only doc and img cards stay ticked. The custom group has no card and comes in
            // through chkCustom, which is why the context later also holds "other".
            foreach (DocPanel card in TypeCards(form))
                card.Checked = card.document.Code == "doc" || card.document.Code == "img";
            Field<CheckBox>(form, "chkCustom").Checked = true;
            Field<TextBox>(form, "txtCustom").Text = ".ini; .log";
            Field<RadioButton>(form, "rdoSelectDir").Checked = true;
            // Under the volume root, Users is expanded to load its children and only Public is
            // ticked, so Users becomes mixed.
            Node(Node(Field<AMStateTreeView>(form, "tvDir").Nodes[0], "Users"), "Public").Checked = true;
            // Three different values let the assertion below tell which context field each one
            // reached.
            Field<NumericUpDown>(form, "numSectors").Value = 2048;
            Field<NumericUpDown>(form, "numStartSector").Value = 63;
            Field<NumericUpDown>(form, "numBlockSize").Value = 4096;
            Call(form, "btnOK_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void AdvancedSettingsNarrowTheScanAndComeBackOnReopen()
        {
            Assert.NotNull(Main);
            PickSystemVolume("NTFS_Deep");
            // The context is read before the dialog opens, so the assertions below pass only if OK
            // writes into this same object.
            Context ctx = Controller.GetContext();
            OpenAdvanced(ChooseFilters);
            Assert.False(ctx.RestoreAllType);
            Assert.Equal(new[] { "doc", "img", "other" }, ctx.TypeCodes);
            Assert.Equal(".ini; .log", Controller.GetCustomFileType());
            Assert.False(ctx.RestoreAllDirectory);
            Assert.Single(ctx.ScanDirectory);
            // Separators are unified, so the check holds whether the path uses backslashes or
            // slashes.
            Assert.EndsWith("Users/Public", ctx.ScanDirectory[0].Replace('\\', '/'));
            Assert.Equal(new long[] { 2048, 63, 4096 }, new[] { ctx.Sectors, ctx.StartSector, ctx.BlockSize });

            // Reopened, the dialog shows the choice; Cancel keeps it although the dialog changed.
            OpenAdvanced(form =>
            {
                Assert.True(Field<RadioButton>(form, "rdoSelectType").Checked);
                Assert.Equal(new[] { "doc", "img" }, TypeCards(form).Where(c => c.Checked).Select(c => c.document.Code));
                Assert.True(Field<CheckBox>(form, "chkCustom").Checked);
                Assert.Equal(".ini; .log", Field<TextBox>(form, "txtCustom").Text);
                TreeNode users = Node(Field<AMStateTreeView>(form, "tvDir").Nodes[0], "Users");
                // Users shows Mixed because only one of its children, Public, is ticked.
                Assert.Equal((int)AMStateTreeView.CheckedState.Mixed, users.StateImageIndex);
                Assert.True(Node(users, "Public").Checked);
                // The dialog is switched to all types and then cancelled; the two assertions after
                // the dialog show the context still holds the earlier choice.
                Field<RadioButton>(form, "rdoAllType").Checked = true;
                Call(form, "btnCancel_Click", null, EventArgs.Empty);
            });
            Assert.False(ctx.RestoreAllType);
            Assert.Equal(new[] { "doc", "img", "other" }, ctx.TypeCodes);
        }

        [Fact]
        public void AdvancedSettingsWarnWhenAChosenListIsEmpty()
        {
            Assert.NotNull(Main);
            PickSystemVolume("NTFS_Deep");
            // Warnings collects the texts of the warning boxes the fixture's timer closes.
            // Clearing it lets the order check below be exact.
            Warnings.Clear();
            OpenAdvanced(form =>
            {
                Field<RadioButton>(form, "rdoSelectType").Checked = true;
                // With every card cleared and no custom types, OK warns and the dialog stays open.
                TypeCards(form).ForEach(c => c.Checked = false);
                Field<CheckBox>(form, "chkCustom").Checked = false;
                Call(form, "btnOK_Click", null, EventArgs.Empty);
                Assert.True(form.Visible);
                Field<RadioButton>(form, "rdoAllType").Checked = true;
                // All types are now chosen, but the folder choice has nothing ticked, which gives
                // the second warning.
                Field<RadioButton>(form, "rdoSelectDir").Checked = true;
                Call(form, "btnOK_Click", null, EventArgs.Empty);
                Assert.True(form.Visible);
                Call(form, "btnCancel_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "Please choose at least one file type.", "Please choose at least one folder." }, Warnings);
            // Picking the volumes set the filters back to all, and neither the refused OKs nor
            // Cancel changed that.
            Assert.True(Controller.GetContext().RestoreAllType);
        }

        [Fact]
        public void FolderTreeLoadsOnExpandAndKeepsCheckStatesInStep()
        {
            // A unique folder per run keeps runs from reading each other's folders.
            string root = Path.Combine(Path.GetTempPath(), "tree-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in new[] { "A/B/C", "A/D", "E" })
                Directory.CreateDirectory(Path.Combine(root, dir));
            AMStateTreeView tree = new AMStateTreeView();
            // At depth 1 only the root level exists; the root node holds just the placeholder
            // until it is expanded.
            tree.LoadDirectory(root, 1, new List<string>());
            Assert.Equal(new[] { "<...>" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            TreeNode a = Node(tree.Nodes[0], "A"), e = Node(tree.Nodes[0], "E");
            Assert.Equal(2, tree.Nodes[0].Nodes.Count);
            // Ticking A while E stays unticked leaves the root mixed.
            a.Checked = true;
            Assert.Equal((int)AMStateTreeView.CheckedState.Mixed, tree.Nodes[0].StateImageIndex);
            // Loaded after the tick, B and D come in ticked.
            TreeNode b = Node(a, "B"), d = Node(a, "D");
            Assert.True(b.Checked && d.Checked);
            e.Checked = true;
            // Only A and E are returned, not B and D beneath the ticked A. The result is sorted
            // because its order is not part of the check.
            Assert.Equal(new[] { a.Tag, e.Tag }, tree.GetSelectedPaths().OrderBy(p => p));
            // Unticking A clears its loaded children as well, and A drops out of the selection.
            a.Checked = false;
            Assert.False(b.Checked || d.Checked);
            Assert.Equal(new[] { e.Tag }, tree.GetSelectedPaths());
            Directory.Delete(root, true);
        }

        [Fact]
        public void FolderTreeShowsTheSelectedListAsItWasSaved()
        {
            string root = Path.Combine(Path.GetTempPath(), "tree-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in new[] { "Data/Logs", "Data/Mail", "Data2" })
                Directory.CreateDirectory(Path.Combine(root, dir));
            string data = Path.Combine(root, "Data");

            // A selected sibling whose name starts with the folder's name leaves the folder as it is.
            AMStateTreeView tree = new AMStateTreeView();
            // Depth 3 loads all three levels at once, so Data's state is set at load time.
            tree.LoadDirectory(root, 3, new List<string> { Path.Combine(root, "Data2") });
            Assert.Equal((int)AMStateTreeView.CheckedState.UnChecked, Node(tree.Nodes[0], "Data").StateImageIndex);

            // Loaded at once, the subfolders of a selected folder are selected too.
            tree = new AMStateTreeView();
            tree.LoadDirectory(root, 3, new List<string> { data });
            Assert.All(Node(tree.Nodes[0], "Data").Nodes.Cast<TreeNode>(), n => Assert.True(n.Checked));

            // Installer style, loaded on selection: one selected subfolder does not select the next.
            string first = Directory.GetDirectories(data)[0];
            tree = new AMStateTreeView { AMStateStyleProperty = AMStateTreeView.AMStateStyles.Installer };
            tree.LoadDirectory(root, 1, new List<string> { first });
            tree.Nodes[0].Expand();
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == data);
            // The test expects the children in GetDirectories order, so first is the leading child
            // and only it is ticked.
            Assert.Equal(new[] { true, false }, tree.SelectedNode.Nodes.Cast<TreeNode>().Select(n => n.Checked));
            Assert.Equal(new[] { first }, tree.GetSelectedPaths());
            Directory.Delete(root, true);
        }
    }
}
