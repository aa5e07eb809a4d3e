/*
 * Builds a grid of selectable document-type panels inside a container the caller supplies, and
 * reports which of them are checked. LoadDocType must run first, because the selection methods all
 * walk the pnlDoc it stores. Clicking a panel makes every other panel lose focus and raises
 * CheckedChanged for the panel whose document matches. GetSelectTypes returns the checked
 * extension lists and also records their codes in the shared controller context.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    class AdvanceView : ViewBase
    {
        private Panel pnlDoc;
        public void LoadDocType(Panel container, string scanMode)
        {
            pnlDoc = container;

            pnlDoc.Controls.Clear();

            List<DocInfo> documents = Controller.ReadDocTypes(false);

            // Panels are 184x55 and placed three per row: x goes 12, 209, 406 (a step of 197), and
            // each new row moves down 59. The row break tests i, the position in the full list, so
            // a skipped custom entry still counts toward the three.
            int start = 12;
            int starTop = 4;
            int width = 184;
            int height = 55;

            for (int i = 1; i <= documents.Count; i++)
            {
                DocInfo doc = documents[i - 1];
                if(doc.IsCustom)
                {
                    continue;
                }
                DocPanel dp = new DocPanel(doc);
                dp.TabStop = true;
                dp.TabIndex = i;
                dp.Location = new System.Drawing.Point(start, starTop);
                dp.Width = width;
                dp.Height = height;
                dp.OnClickNotify += Dp_OnClickNotify;
                pnlDoc.Controls.Add(dp);
                if (i % 3 == 0)
                {
                    starTop += (height + 4);
                    start = 12;
                }
                else
                {
                    start += (13 + width);
                }
            }
        }

        private void Dp_OnClickNotify(object sender, EventArgs e)
        {
            // The event sender is the clicked document, not the panel, so panels are matched to it
            // by Code.
            var doc = sender as DocInfo;
            if(doc == null)
            {
                return;
            }
            foreach (var item in pnlDoc.Controls)
            {
                var panel = item as DocPanel;
                if (panel.document.Code != doc.Code)
                {
                    panel.LoseFocus();
                }
                else
                {
                    CheckedChanged?.Invoke(panel, e);
                }
            }
        }

        internal void ChangeCheckAll(bool isCheckeAll)
        {
            foreach (var item in pnlDoc.Controls)
            {
                (item as DocPanel).EnabledCheck = isCheckeAll;
            }
        }

        internal bool HasSelectTypes()
        {
            foreach (var item in pnlDoc.Controls)
            {
                var panel = item as DocPanel;
                if (panel.Checked)
                {
                    return true;
                }
            }
            return false;
        }
        internal List<String> GetSelectTypes()
        {
            List<String> list = new List<String>();
            foreach (var item in pnlDoc.Controls)
            {
                var panel = item as DocPanel;
                if (panel.Checked)
                {
                    list.Add(panel.document.DocTypes);
                    // Besides building the result, each checked code is appended to the context's
                    // TypeCodes; nothing here clears that list first.
                    Controller.GetContext().TypeCodes.Add(panel.document.Code);
                }
            }
            return list;
        }

        /// <summary>
        /// Enables every panel and checks those whose Code is listed; panels not listed keep their
        /// current check state.
        /// </summary>
        internal void InitFileType(List<String> typeCodes)
        {
            foreach (var item in pnlDoc.Controls)
            {
                var panel = item as DocPanel;
                panel.Enabled = true;
                if (typeCodes.Contains(panel.document.Code))
                {
                    panel.Checked = true;
                }
            }
        }

        internal void LoadDiskDirectoryTree(AMStateTreeView tvDir,string letter)
        {
            // A bare drive such as "C:" becomes "C:\" before the tree loads it.
            if (!letter.EndsWith("\\"))
            {
                letter = letter + "\\";
            }
            Context context = Controller.GetContext();
            tvDir.LoadDirectory(letter, 1, context.ScanDirectory);
        }

        public event EventHandler CheckedChanged;
    }
}
