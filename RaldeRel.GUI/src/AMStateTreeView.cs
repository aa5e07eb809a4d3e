/*
 * A folder-picker tree with three-state check boxes drawn from its own state images. A node's
 * StateImageIndex shows unchecked, checked or mixed, while its Checked flag records whether the
 * folder itself is chosen. LoadDirectory reads the disk to loadDeep levels and marks nodes from a
 * list of selected paths. It leaves a placeholder under folders not yet read, which BeforeExpand
 * or AfterSelect later replace with one more level. A user toggle goes through OnAfterCheck, which
 * pushes the new state down to the loaded descendants and recomputes the ancestors' images;
 * GetSelectedPaths reads back the topmost checked folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.ServiceProcess;

namespace RaldeRel.GUI
{
    public class AMStateTreeView : TreeView
    {
        /// <summary>
        /// Installer makes UpdateParentState also set a parent's Checked flag from its children;
        /// Standard changes only the parent's image.
        /// </summary>
        public enum AMStateStyles
        {
            Standard = 0,
            Installer
        }
        /// <summary>
        /// Values 0 to 2 are indexes into StateImageList, so the images added in the constructor
        /// must keep this order; UnInitialised (-1) shows no state image and marks nodes that
        /// OnCreateControl and OnAfterExpand still fill in.
        /// </summary>
        public enum CheckedState
        {
            UnInitialised = -1,
            UnChecked = 0,
            Checked,
            Mixed
        }

        /// <summary>
        /// Nesting counter: while above zero, OnAfterCheck only raises the event and does no
        /// cascade, so the Checked changes made by a cascade do not start new ones.
        /// </summary>
        private int IgnoreClickAction;
        private AMStateStyles AMStateStyle;
        /// <summary>
        /// Set only by the one-argument SearchChild and reset by HasSelectedPaths before each
        /// search.
        /// </summary>
        private bool hasSelect = false;
        /// <summary>
        /// Lower-cased so AddChild can compare it with a lower-cased folder path to give the
        /// desktop its own icon.
        /// </summary>
        private string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory).ToLower();
        /// <summary>
        /// When false, OnAfterCheck returns before even raising AfterCheck; the loaders clear it
        /// while they set Checked on new nodes.
        /// </summary>
        private bool triggerAfterCheck = true;
        [Category("Dortavik Three-State Tree View")]
        [DisplayName("Style")]
        [Description("Style of the Dortavik Three-State Tree View")]
        public AMStateStyles AMStateStyleProperty
        {
            get { return AMStateStyle; }
            set { AMStateStyle = value; }
        }

        public AMStateTreeView()
        {
            StateImageList = new ImageList();
            // Image i is drawn for state value i, so index 0 is unchecked, 1 checked and 2 mixed,
            // matching CheckedState.
            for (int i = 0;i < 3; i++)
            {
                Bitmap b = new Bitmap(16, 16);
                Graphics g = Graphics.FromImage(b);
                switch (i)
                {
                    case 0:
                        CheckBoxRenderer.DrawCheckBox(g, new Point(0, 1), System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                        break;
                    case 1:
                        CheckBoxRenderer.DrawCheckBox(g, new Point(0, 1), System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
                        break;
                    case 2:
                        CheckBoxRenderer.DrawCheckBox(g, new Point(0, 1), System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal);
                        break;
                }
                g.Dispose();
                StateImageList.Images.Add(b);
            }
            // Both handlers load a folder's children on demand, so whichever of select or expand
            // comes first reads the disk and the other finds ChildType already 1.
            AfterSelect += new TreeViewEventHandler(AMStateTreeView_AfterSelect);
            this.BeforeExpand += AMStateTreeView_BeforeExpand;
        }

        private void AMStateTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }
            try
            {
                triggerAfterCheck = false;
                AMTreeNode PNode = e.Node as AMTreeNode;
                // ChildType 0 with HasChild means the node holds only the placeholder; setting
                // ChildType to 1 afterwards keeps a later select or expand from reading the disk
                // again and wiping the loaded nodes.
                if (PNode.ChildType == 0 && PNode.HasChild)
                {
                    string path = e.Node.Tag as string;
                    PNode.Nodes.Clear();
                    AddChild(PNode, path);
                    PNode.ChildType = 1;
                }
            }
            finally
            {
                triggerAfterCheck = true;
            }
        }

        private void AMStateTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }
            AMTreeNode PNode = e.Node as AMTreeNode;
            if(PNode.ChildType == 0 && PNode.HasChild)
            {
                string path = e.Node.Tag as string;
                PNode.Nodes.Clear();
                // As in BeforeExpand, no cascade while the children load; AddChild throws nothing.
                triggerAfterCheck = false;
                AddChild(PNode,path);
                triggerAfterCheck = true;
                PNode.ChildType = 1;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Boxes come from StateImageList and clicks are handled in OnNodeMouseClick and
            // OnKeyDown, so the built-in check boxes stay off.
            CheckBoxes = false;
            IgnoreClickAction++;
            // Gives every node still at -1, with its subtree, the unchecked image; the counter
            // keeps these Checked assignments from cascading.
            UpdateChildState(this.Nodes, 0, false, true);
            IgnoreClickAction--;
        }
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            if(!triggerAfterCheck)
            {
                return;
            }
            base.OnAfterCheck(e);
            // Inside a cascade the event is still raised, but the caller is already setting the
            // images.
            if (IgnoreClickAction > 0)
            {
                return;
            }
            IgnoreClickAction++;
            TreeNode node = e.Node;
            // A direct toggle always yields a full state; Mixed arises only from
            // UpdateParentState.
            node.StateImageIndex = node.Checked ? (int)CheckedState.Checked : (int)CheckedState.UnChecked;
            // Every loaded descendant takes the same image and flag; children loaded later inherit
            // Checked through AddChildNode.
            UpdateChildState(e.Node.Nodes, e.Node.StateImageIndex, e.Node.Checked, false);
            UpdateParentState(e.Node.Parent);
            IgnoreClickAction--;
        }
        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            IgnoreClickAction++;
            // Only children still at -1 take the parent's image and flag; nodes already set keep
            // theirs.
            UpdateChildState(e.Node.Nodes, e.Node.StateImageIndex, e.Node.Checked, true);
            IgnoreClickAction--;
        }
        /// <summary>
        ///  Updates the child nodes state to the check state of their parent node.
        /// </summary>
        /// <param name="Nodes">The child nodes of a parent node</param>
        /// <param name="StateImageIndex">The StateImageIndex of the parent node.</param>
        /// <param name="Checked">The checked state of the parent node</param>
        /// <param name="ChangeUninitialisedNodesOnly">When TRUE, only nodes who's StateImageIndex is -1 will be changed.
        ///  Used when expanding a node to set the policy of newly exposed child nodes.</param>
        protected void UpdateChildState(TreeNodeCollection Nodes, int StateImageIndex, bool Checked, bool ChangeUninitialisedNodesOnly)
        {
            // With ChangeUninitialisedNodesOnly true, a node that already has a state is skipped
            // along with its whole subtree, even if deeper nodes are still -1.
            foreach (TreeNode node in Nodes)
            {
                if (!ChangeUninitialisedNodesOnly || node.StateImageIndex == -1)
                {
                    node.StateImageIndex = StateImageIndex;
                    node.Checked = Checked;
                    if (node.Nodes.Count > 0)
                    {
                        UpdateChildState(node.Nodes, StateImageIndex, Checked, ChangeUninitialisedNodesOnly);
                    }
                }
            }
        }

        /// <summary>
        ///  Updates the parent node state based on the sibling state of newly checked or unchecked node.
        /// </summary>
        /// <param name="tn">The parent node to examine</param>
        protected void UpdateParentState(TreeNode tn)
        {
            if (tn == null)
            {
                return;
            }
            int OldStateImageIndex = tn.StateImageIndex;
            int Unchecked = 0, Checked = 0, Indeterminate = 0;
            // Counting stops at the first Mixed child, since one is enough to make the parent
            // Mixed; a child at -1 counts as unchecked.
            foreach (TreeNode child in tn.Nodes)
            {
                if (child.StateImageIndex == (int)CheckedState.Checked)
                {
                    Checked++;
                }
                else if (child.StateImageIndex == (int)CheckedState.Mixed)
                {
                    Indeterminate++;
                    break;
                }
                else
                {
                    Unchecked++;
                }
            }
            // Unchecked 0 here means every child is Checked. When reached from OnAfterCheck,
            // setting tn.Checked raises AfterCheck without a cascade because IgnoreClickAction is
            // above zero.
            if(AMStateStyle == AMStateStyles.Installer && Indeterminate == 0)
            {
                if(Unchecked == 0)
                {
                    tn.Checked = true;
                }
                else
                {
                    tn.Checked = false;
                }
            }
            // Example: children Checked, UnChecked, Checked give Checked 2 and Unchecked 1, so the
            // third branch makes the parent Mixed; three Checked children give Checked only if
            // tn.Checked is set, which Standard style does not do here.
            if (Indeterminate > 0)
            {
                tn.StateImageIndex = (int)CheckedState.Mixed;
            }
            else if ((Checked > 0) && (Unchecked == 0))
            {
                if (tn.Checked)
                {
                    tn.StateImageIndex = (int)CheckedState.Checked;
                }
                else
                {
                    tn.StateImageIndex = (int)CheckedState.Mixed;
                }
            }
            else if (Checked > 0)
            {
                tn.StateImageIndex = (int)CheckedState.Mixed;
            }
            else
            {
                // No checked or mixed child, yet the parent's own flag is set: it is shown as
                // Mixed rather than Checked.
                if (tn.Checked)
                {
                    tn.StateImageIndex = (int)CheckedState.Mixed;
                }
                else
                {
                    tn.StateImageIndex = (int)CheckedState.UnChecked;
                }
            }
            // Climbs only while the image changes, so the walk stops at the first ancestor whose
            // state is unaffected.
            if (OldStateImageIndex != tn.StateImageIndex && tn.Parent != null)
            {
                UpdateParentState(tn.Parent);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space && SelectedNode != null)
            {
                // Goes through OnAfterCheck like a click on the box.
                SelectedNode.Checked = !SelectedNode.Checked;
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            TreeViewHitTestInfo hitTestInfo = this.HitTest(e.X, e.Y);
            // Only a click on the state image toggles; clicks on the text or elsewhere just
            // select.
            if (hitTestInfo == null || hitTestInfo.Location != TreeViewHitTestLocations.StateImage)
            {
                return;
            }
            TreeNode node = e.Node;
            node.Checked = !node.Checked;
        }

        /// <summary>
        /// Depth limit for LoadDirectory's recursive AddChild; lazy loads ignore it and always read
        /// one level.
        /// </summary>
        private int loadDeep = 1;
        /// <summary>
        /// Paths that start checked or mixed; LoadDirectory stores the caller's list object here
        /// and lazy loads keep reading it.
        /// </summary>
        private List<string> selectedDirectory = new List<string>();

        /// <summary>
        /// Adds the node of one subfolder under PNode, for both loaders.
        /// </summary>
        private AMTreeNode AddChildNode(AMTreeNode PNode, string item, List<string> selectedDirs)
        {
            // The display name is the text after the last backslash, so C:\Data\Logs shows Logs;
            // Tag keeps the full path for GetSelectedPaths.
            string PName = item.Substring(item.LastIndexOf("\\") + 1);
            AMTreeNode childNode = new AMTreeNode(PName);
            childNode.Tag = item;
            // A checked parent makes every new child checked; otherwise the selected list decides.
            childNode.Checked = PNode.Checked;
            PNode.Nodes.Add(childNode);
            if (childNode.Checked)
            {
                childNode.StateImageIndex = (int)CheckedState.Checked;
            }
            else
            {
                // SetNodeState may set Checked after the node is in the tree, which is why callers
                // clear triggerAfterCheck.
                SetNodeState(childNode, item, selectedDirs);
            }
            return childNode;
        }

        private void AddChild(AMTreeNode PNode, string path)
        {
            try
            {
                // Reads exactly one level; a failure here drops into the outer catch and leaves
                // PNode with whatever children were added, possibly none.
                string[] ChildPaths = Directory.GetDirectories(path);
                foreach (string item in ChildPaths)
                {
                    AMTreeNode childNode = AddChildNode(PNode, item, selectedDirectory);
                    // The lower-cased comparison matches these folders in any letter case; only
                    // this loader sets these icons.
                    if (item.ToLower().EndsWith("$recycle.bin"))
                    {
                        childNode.ImageIndex = 2;
                        childNode.SelectedImageIndex = 2;
                    }
                    else if (item.ToLower() == desktop)
                    {
                        childNode.ImageIndex = 1;
                        childNode.SelectedImageIndex = 1;
                    }
                    string[] grandChildPaths = new string[0];
                    // Probing the grandchildren only decides whether the node gets a placeholder;
                    // an unreadable folder is treated as empty.
                    try
                    {
                        grandChildPaths = Directory.GetDirectories(item);
                    }
                    catch (Exception)
                    {
                    }
                    if (grandChildPaths.Length == 0)
                    {
                        // ChildType 1 without HasChild marks a leaf that the lazy handlers never
                        // reload.
                        childNode.ChildType = 1;
                    }
                    else
                    {
                        childNode.HasChild = true;
                        AMTreeNode placeholder = new AMTreeNode("<...>");
                        childNode.Nodes.Add(placeholder);
                    }
                }
            }
            catch
            {
                return;
            }
        }
        public void LoadDirectory(string startPath, int loadDeep, List<string> selectedDirs)
        {
            if(selectedDirs == null)
            {
                selectedDirs = new List<string>();
            }
            // The list is kept by reference: SetSelectedPath later clears and refills this same
            // object.
            selectedDirectory = selectedDirs;
            this.loadDeep = loadDeep;
            AMTreeNode rootNode = new AMTreeNode(startPath);
            rootNode.Tag = startPath;
            rootNode.ImageIndex = 3;
            rootNode.SelectedImageIndex = 3;
            // The root is appended without clearing Nodes; GetSelectedPaths and HasSelectedPaths
            // always read Nodes[0].
            this.Nodes.Add(rootNode);
            SetNodeState(rootNode, startPath, selectedDirs);
            int deep = 0;
            // deep starts at 0 and AddChild increments it before comparing with loadDeep. So
            // loadDeep 1 gives the root only a placeholder, and loadDeep 2 loads the root's
            // children and gives each a placeholder. loadDeep 0 or less never matches and loads
            // the whole tree at once. As in BeforeExpand, no cascade while the children load.
            triggerAfterCheck = false;
            AddChild(rootNode, startPath, deep, selectedDirs);
            triggerAfterCheck = true;
        }
        private void SetNodeState(TreeNode node, string path, List<string> selectedDirs)
        {
            // Exact, case-sensitive match against the stored path strings.
            if (selectedDirs.Contains(path))
            {
                node.Checked = true;
                node.StateImageIndex = (int)CheckedState.Checked;
                return;
            }
            node.StateImageIndex = (int)CheckedState.UnChecked;
            foreach (var item in selectedDirs)
            {
                // A selected path below this folder makes it Mixed. Checked is not changed here.
                // The separator keeps a sibling with a longer name, C:\Data2 for C:\Data, out.
                if (item.StartsWith(path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar))
                {
                    node.StateImageIndex = (int)CheckedState.Mixed;
                    break;
                }
            }
        }

        /// <summary>
        /// 根据目录获取相应的节点
        /// </summary>
        private void AddChild(AMTreeNode PNode, string path, int deep, List<string> selectedDirs)
        {
            try
            {
                string[] ChildPaths = Directory.GetDirectories(path);
                // deep is passed by value, so siblings share the same count and every branch stops
                // at the same depth.
                deep++;
                if (deep == loadDeep)
                {
                    // 大于指定加载深度，不用再继续设置其下子元素
                    if (ChildPaths.Length > 0)
                    {
                        // ChildType stays 0 here, which together with HasChild lets BeforeExpand
                        // or AfterSelect load this level later.
                        PNode.HasChild = true;
                        // 大于扫描范围，增加一个空的节点，用于表示有字节点，单击后，会立即清除该节点，并增加子节点
                        AMTreeNode placeholder = new AMTreeNode("<...>");
                        PNode.Nodes.Add(placeholder);
                    }
                    
                    return;
                }else if (ChildPaths.Length > 0)
                {
                    // Marks the node as loaded so the lazy handlers leave its children alone; a
                    // folder with no subfolders keeps ChildType 0 and HasChild false, which the
                    // handlers also skip.
                    PNode.ChildType = 1;
                }
                foreach (string item in ChildPaths)
                {
                    AMTreeNode childNode = AddChildNode(PNode, item, selectedDirs);
                    AddChild(childNode, item, deep, selectedDirs);
                }
            }
            catch
            {
                // An unreadable folder ends only its own branch; the caller's loop goes on with
                // the next sibling.
                return;
            }

        }
        public List<string> GetSelectedPaths()
        {
            List<string> selectedPath = new List<string>();
            // A checked root stands for the whole tree, so only its path is returned; with nothing
            // loaded, Nodes[0] throws.
            if (this.Nodes[0].Checked)
            {
                selectedPath.Add(this.Nodes[0].Tag as string);
            }
            else
            {
                SearchChild(this.Nodes[0], selectedPath);
            }
            return selectedPath;
        }
        /// <summary>
        /// 递归遍历目录下已经选择的项目
        /// </summary>
        private void SearchChild(TreeNode treeNode, List<string> selectedPath)
        {
            // Once a node is checked its descendants are skipped, so only the topmost checked
            // folders are listed: with C:\A and C:\A\B both checked, only C:\A is returned.
            foreach (TreeNode Node in treeNode.Nodes)
            {
                if (Node.Checked)
                {
                    selectedPath.Add(Node.Tag as string);
                }
                else
                {
                    SearchChild(Node, selectedPath);
                }
            }
        }
        public bool HasSelectedPaths()
        {
            // Reset first, because the search only ever sets the field to true.
            hasSelect = false;
            if (this.Nodes[0].Checked)
            {
                return true;
            }
            else
            {
                SearchChild(this.Nodes[0]);
            }
            return hasSelect;
        }
        /// <summary>
        /// 递归遍历目录下已经选择的项目
        /// </summary>
        private void SearchChild(TreeNode treeNode)
        {
            foreach (TreeNode Node in treeNode.Nodes)
            {
                if (Node.Checked)
                {
                    hasSelect = true;
                    return;
                }
                SearchChild(Node);
            }
        }
        /// <summary>
        /// 递归修改子节点的状态
        /// </summary>
        internal void SetCheckStatus(TreeNode node, bool isChecked)
        {
            // Each assignment goes through OnAfterCheck; unless the counter or flag suppresses it,
            // that also updates images and parents.
            foreach (TreeNode Node in node.Nodes)
            {
                Node.Checked = isChecked;
                SetCheckStatus(Node, isChecked);

            }
        }
        /// <summary>
        /// 修改父节点的状态
        /// </summary>
        internal void SetParentCheck(TreeNode node, bool isChecked)
        {
            // A root node has no parent to update.
            if (node.Level == 0)
            {
                return;
            }
            if (node.Parent == null)
            {
                return;
            }
            // Refreshes the parent's image and, if it changes, those further up; the loop below
            // sets the parent's flag only when all siblings are checked or none are.
            UpdateParentState(node.Parent);
            bool result = true;
            int count = 0;
            // Example: three siblings with two checked give result false and count 2, so the
            // parent's flag is left unchanged.
            foreach (TreeNode PN in node.Parent.Nodes)
            {
                if (!PN.Checked)
                {
                    result = false;
                }
                else
                {
                    count++;
                }
            }
            if (result)
            {
                // This assignment goes through OnAfterCheck and, when not suppressed, cascades
                // back down to all of the parent's loaded descendants.
                node.Parent.Checked = true;
            }
            else if (count == 0)
            {
                node.Parent.Checked = false;
            }
        }

        internal void SetSelectedPath(List<string> scanDirectory)
        {
            // Changes the stored list in place; nodes already in the tree keep their state, and
            // only children loaded afterwards read the new paths.
            selectedDirectory.Clear();
            selectedDirectory.AddRange(scanDirectory);
        }
    }
}
