/*
 * A tree node carrying two lazy-loading flags that AmTreeView reads: HasChild marks a directory
 * found to have subdirectories, and ChildType 0 means its real children are not loaded yet.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    public class AMTreeNode : TreeNode
    {
        public AMTreeNode()
        {
            InitializeComponent();
        }

        public AMTreeNode(string text):base(text)
        {
            InitializeComponent();
            // Only the text constructor forces a white background; the parameterless one keeps the
            // default.
            this.BackColor = System.Drawing.Color.White;
        }

        public Boolean HasChild { get; set; }//是否已经检测到有子节点

        /// <summary>
        /// AmTreeView sets this to 1 once children are loaded or none exist; the default 0 triggers
        /// a load on select or expand.
        /// </summary>
        public int ChildType { get; set; }

        protected void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
