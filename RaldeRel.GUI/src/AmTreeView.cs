/*
 * Shows a directory tree that loads only part of itself at first. LoadDirectory adds a root for
 * the start path and builds loadDeep levels of subdirectories. Nodes at the cutoff get a hidden
 * "<...>" placeholder child so they can still be expanded. On expand or select, a node with
 * ChildType 0 and HasChild swaps that placeholder for one real level. The checked state starts
 * from selectedDirectory, and GetSelectedPaths and HasSelectedPaths read it back from Nodes[0], so
 * LoadDirectory must run before they are called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace RaldeRel.GUI
{
    public class AmTreeView : TreeView
    {
        private System.ComponentModel.IContainer components;

        public AmTreeView()
        {
            InitializeComponent();
            this.BeforeExpand += new
                System.Windows.Forms.TreeViewCancelEventHandler(this.AmTreeView_BeforeExpand);

            this.AfterSelect += this.AmTreeView_AfterSelect;
        }

        const Int32 WM_LBUTTONDBLCLK = 0x203;
        const Int32 WM_RBUTTONDOWN = 0x204;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDBLCLK)
            {
                // LParam packs x in the low word and y in the high word; Point(int) splits it the
                // same way.
                TreeViewHitTestInfo nodeinfo = this.HitTest(new Point((int)m.LParam));
                if (nodeinfo != null && nodeinfo.Location == TreeViewHitTestLocations.StateImage)
                {
                    // A double-click on the checkbox image is swallowed here and never reaches
                    // base.WndProc.
                    m.Result = IntPtr.Zero;
                    return;
                }
            }
            else if (m.Msg == WM_RBUTTONDOWN)
            {
                TreeViewHitTestInfo nodeinfo = this.HitTest(new Point((int)m.LParam));
                if (nodeinfo != null)
                {
                    // Selecting the node under the cursor before default handling makes a
                    // right-click act on that node.
                    this.SelectedNode = nodeinfo.Node;
                }
            }
            base.WndProc(ref m);
        }

        #region events
        //选中事件

        void AmTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
                return;
            AMTreeNode NowNode = (e.Node as AMTreeNode);
            // The node's children have not been loaded yet, but a placeholder shows that
            // subdirectories exist.
            if (NowNode.ChildType == 0 && NowNode.HasChild)
            {
                //子节点未被加载
                string CPath = e.Node.Tag as string;
                // Clearing removes the "<...>" placeholder before the real children are added.
                NowNode.Nodes.Clear();
                AddChild(NowNode, CPath);
                // Marks the node as loaded, so later selects and expands skip it; this holds even
                // if AddChild failed and added nothing.
                NowNode.ChildType = 1;
            }
        }

        //展开事件

        void AmTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == null)
                return;
            AMTreeNode NowNode = (e.Node as AMTreeNode);
            // Same lazy load as on select, run before expansion so the placeholder is never shown
            // as a child.
            if (NowNode.ChildType == 0 && NowNode.HasChild)
            {
                //子节点未被加载
                string CPath = e.Node.Tag as string;
                NowNode.Nodes.Clear();
                AddChild(NowNode, CPath);
                NowNode.ChildType = 1;
            }
        }

        #endregion

        #region Add Child

        /// <summary>
        /// Adds one level of subdirectories under PNode; the whole loop ends silently if path
        /// cannot be read.
        /// </summary>
        private void AddChild(AMTreeNode PNode, string path)
        {
            try
            {
                foreach (string Cpath in Directory.GetDirectories(path))
                {
                    // Uses the text after the last backslash, e.g. "C:\Users\Docs" becomes "Docs".
                    AMTreeNode NowNode = new AMTreeNode(Cpath.Substring(Cpath.LastIndexOf("\\") + 1));
                    NowNode.Tag = Cpath;
                    NowNode.Checked = PNode.Checked;//当前子节点继承自己的选中状态
                    PNode.Nodes.Add(NowNode);//添加节点
                    // An exact, case-sensitive string match; it can check a child even when the
                    // parent is unchecked.
                    if (selectedDirectory.Contains(Cpath))
                    {
                        NowNode.Checked = true;
                    }
                    if (Cpath.ToLower().EndsWith("$recycle.bin"))
                    {
                        NowNode.ImageIndex = 2;
                        NowNode.SelectedImageIndex = 2;
                    }
                    else if (Cpath.ToLower() == desktop)
                    {
                        NowNode.ImageIndex = 1;
                        NowNode.SelectedImageIndex = 1;
                    }
                    string[] ChildArr = new string[0];
                    try
                    {
                        // A directory that cannot be listed keeps the empty array and is treated
                        // as having no children.
                        ChildArr = Directory.GetDirectories(Cpath);
                    }
                    catch { }

                    if (ChildArr.Length > 0)
                    {
                        NowNode.HasChild = true;
                        // The new child keeps ChildType 0, so its first expand or select loads it.
                        AMTreeNode ChildNode = new AMTreeNode("<...>");//添加临时节点,该节点不会被显示
                        NowNode.Nodes.Add(ChildNode);
                    }
                    else
                        NowNode.ChildType = 1;//子节点已经被加载,无需再加载
                }
            }
            catch { }
        }


        /// <summary>
        /// Lowercased once at construction for the comparison in AddChild.
        /// </summary>
        private string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory).ToLower();
        /// <summary>
        /// The number of levels built up front; LoadDirectory overwrites it.
        /// </summary>
        private int loadDeep = 1;
        /// <summary>
        /// Replaced by each LoadDirectory call and read later by the lazy AddChild.
        /// </summary>
        private List<string> selectedDirectory = new List<string>();
        public void LoadDirectory(string startPath, int loadDeep, List<string> selectedDirs)
        {
            if (selectedDirs == null)
                selectedDirs = new List<string>();
            selectedDirectory = selectedDirs;
            this.loadDeep = loadDeep;
            AMTreeNode ParentNode = new AMTreeNode(startPath);
            ParentNode.Tag = startPath;
            ParentNode.ImageIndex = 3;
            ParentNode.SelectedImageIndex = 3;
            // Each call appends another root, but both selection queries look only at Nodes[0].
            this.Nodes.Add(ParentNode);
            if (selectedDirs.Contains(startPath))
            {
                ParentNode.Checked = true;
            }
            int deep = 0;
            AddChild(ParentNode, startPath, deep, selectedDirs);
        }

        /// <summary>
        /// Builds the tree up front. deep counts levels: with loadDeep 1, the root call reaches
        /// deep 1 and only gets a placeholder; with loadDeep 2, the root's children are built and
        /// each gets a placeholder. If loadDeep is 0 or less, deep never equals it and the whole
        /// tree is built.
        /// </summary>
        private void AddChild(AMTreeNode PNode, string path, int deep, List<string> selectedDirs)
        {
            try
            {
                string[] ChildArr = Directory.GetDirectories(path);
                deep++;

                if (deep == loadDeep)
                {
                    if (ChildArr.Length > 0)
                    {
                        PNode.HasChild = true;
                        AMTreeNode ChildNode = new AMTreeNode("<...>");//添加临时节点,该节点不会被显示
                        PNode.Nodes.Add(ChildNode);
                    }
                    return;
                }
                else if (ChildArr.Length > 0)
                {
                    // Marks the node as already loaded, so the expand and select handlers leave
                    // its eagerly built children alone.
                    PNode.ChildType = 1;
                }

                foreach (string dir in ChildArr)
                {

                    AMTreeNode NowNode = new AMTreeNode(dir.Substring(dir.LastIndexOf("\\") + 1));
                    NowNode.Tag = dir;
                    PNode.Nodes.Add(NowNode);

                    // Unlike the lazy AddChild, children here are checked only by list membership,
                    // not from the parent.
                    if (selectedDirs.Contains(dir))
                    {
                        NowNode.Checked = true;
                    }
                    AddChild(NowNode, dir, deep, selectedDirs);


                }
            }
            catch { }
        }


        public List<string> GetSelectedPaths()
        {
            List<string> selectedPath = new List<string>();

            // A checked root stands for everything, so only its path is returned.
            if (Nodes[0].Checked)
            {
                selectedPath.Add(Nodes[0].Tag as string);
                return selectedPath;
            }

            SearchChild(Nodes[0], selectedPath);
            return selectedPath;
        }

        /// <summary>
        /// Collects the topmost checked nodes and does not descend into them: if A and A\B are both
        /// checked, only A is added.
        /// </summary>
        private void SearchChild(TreeNode treeNode, List<string> selectedPath)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (node.Checked)
                {
                    selectedPath.Add(node.Tag as string);
                }
                else
                {
                    SearchChild(node, selectedPath);
                }
            }
        }

        /// <summary>
        /// Holds the result of the recursive search below and is reset on each call.
        /// </summary>
        private bool hasSelect = false;
        public bool HasSelectedPaths()
        {
            hasSelect = false;
            if (Nodes[0].Checked)
            {
                return true;
            }

            SearchChild(Nodes[0]);
            return hasSelect;
        }

        private void SearchChild(TreeNode treeNode)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (node.Checked)
                {
                    hasSelect = true;
                    // This return leaves only the current level; outer loops keep running, but
                    // hasSelect stays true.
                    return;
                }
                else
                {
                    SearchChild(node);
                }
            }
        }

        #endregion


        /// <summary>
        /// Applies the state to every descendant, including any "&lt;...&gt;" placeholders.
        /// </summary>
        internal void SetCheckStatus(TreeNode node, bool isChecked)
        {
            foreach (var item in node.Nodes)
            {
                TreeNode nd = item as TreeNode;
                nd.Checked = isChecked;
                SetCheckStatus(nd, isChecked);
            }
        }

        /// <summary>
        /// Walks up the ancestors and sets each one. For a level-2 node, both its parent and the
        /// root are set before the root's own call returns at level 0.
        /// </summary>
        internal void SetParentCheck(TreeNode node, bool isChecked)
        {
            if (node.Level == 0)
            {
                return;
            }
            if (node.Parent == null)
            {
                return;
            }
            node.Parent.Checked = isChecked;
            SetParentCheck(node.Parent, isChecked);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
