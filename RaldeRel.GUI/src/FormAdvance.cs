/*
 * Narrows one recovery by file type, folder and sector range, reading and writing the Context that
 * Controller shares. Load gets the AdvanceView and Context, translates the texts, then fills the
 * type cards, the folder tree of the current disk and the number boxes from the Context. Shown
 * then puts back the checked types once the cards exist. OK checks the chosen modes, saves the
 * custom extensions, and then rewrites the Context lists and numbers.
 */
using System;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    /// <summary>
    /// Advanced settings: the file types and folders to recover and the sector and cluster
    /// options. OK keeps them in the shared Context; Cancel keeps nothing.
    /// </summary>
    public partial class FormAdvance : Form
    {
        /// <summary>
        /// Both are set in Load and used by every later handler.
        /// </summary>
        AdvanceView view;
        Context ctx;

        public FormAdvance()
        {
            InitializeComponent();
            this.Shown += FormAdvance_Shown;
        }

        private void FormAdvance_Load(object sender, EventArgs e)
        {
            view = Controller.GetAdvanceView();
            ctx = Controller.GetContext();
            view.SetLanguge(this);
            this.Text = Controller.GetLanguage("FormAdvance_Title", "Advanced Settings");
            this.btnOK.DisplayText = Controller.GetLanguage("FormAdvance_btnOK", "OK", this.btnOK);
            this.btnCancel.DisplayText = Controller.GetLanguage("FormAdvance_btnCancel", "Cancel", this.btnCancel);
            Controller.GetLanguage("t_other", this.chkCustom);

            // The cards follow the current scan mode; their checked state is restored later, in
            // Shown.
            view.LoadDocType(this.pnlDoc, ctx.ScanMode);
            this.txtCustom.Text = Controller.GetCustomFileType();
            this.chkCustom.Checked = ctx.TypeCodes.Contains(CustomDocument().Code);
            // A change of Checked raises rdoType_CheckedChanged, which needs view, so view must be
            // set above this line.
            this.rdoSelectType.Checked = !ctx.RestoreAllType;

            view.LoadDiskDirectoryTree(this.tvDir, ctx.CurrentDisk.LetterName);
            // Opens the first root node, so the tree must hold at least one node after loading.
            this.tvDir.Nodes[0].Expand();
            this.rdoSelectDir.Checked = !ctx.RestoreAllDirectory;
            this.tvDir.Enabled = !ctx.RestoreAllDirectory;

            // NumericUpDown throws when a value lies outside its Minimum and Maximum, so these
            // Context values must be 0 or more, and BlockSize at most 2097152.
            this.numSectors.Value = ctx.Sectors;
            this.numStartSector.Value = ctx.StartSector;
            this.numBlockSize.Value = ctx.BlockSize;
        }

        /// <summary>
        /// The cards take their check boxes from the saved groups when they load, after the form's
        /// Load, so the earlier choice is put back once they are shown.
        /// </summary>
        private void FormAdvance_Shown(object sender, EventArgs e)
        {
            view.InitFileType(ctx.TypeCodes);
            // Runs the type handler once so the cards and the custom fields follow the radio
            // choice restored in Load.
            this.rdoType_CheckedChanged(null, null);
        }

        private DocInfo CustomDocument()
        {
            return Controller.ReadDocTypes().Find(d => d.IsCustom);
        }

        private void rdoType_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing until Load has set view.
            if (view == null)
                return;
            view.ChangeCheckAll(this.rdoSelectType.Checked);
            this.chkCustom.Enabled = this.txtCustom.Enabled = this.rdoSelectType.Checked;
        }

        private void rdoDir_CheckedChanged(object sender, EventArgs e)
        {
            this.tvDir.Enabled = this.rdoSelectDir.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A failed check returns with the dialog still open and the Context unchanged.
            if (this.rdoSelectType.Checked && !view.HasSelectTypes() && !this.chkCustom.Checked)
            {
                new FormWarn("FormAdvance_NoType_Warnning", "Please choose at least one file type.", true).ShowDialog();
                return;
            }
            if (this.rdoSelectDir.Checked && !this.tvDir.HasSelectedPaths())
            {
                new FormWarn("FormAdvance_NoFolder_Warnning", "Please choose at least one folder.", true).ShowDialog();
                return;
            }
            // The custom group is passed to ChangeDocumentType only when Controller returns true
            // for the trimmed text.
            if (Controller.ChangeDocumentTypeForCustom(this.txtCustom.Text.Trim()))
            {
                Controller.ChangeDocumentType(CustomDocument());
            }
            // GetSelectTypes appends to TypeCodes, so the old choice goes first.
            ctx.RestoreAllType = this.rdoAllType.Checked;
            ctx.TypeCodes.Clear();
            if (!ctx.RestoreAllType)
            {
                view.GetSelectTypes();
                if (this.chkCustom.Checked)
                    ctx.TypeCodes.Add(CustomDocument().Code);
            }
            ctx.RestoreAllDirectory = this.rdoAllDir.Checked;
            var paths = this.tvDir.GetSelectedPaths();
            // Clearing first leaves ScanDirectory empty when all folders is chosen, even though
            // the paths were read.
            ctx.ScanDirectory.Clear();
            if (!ctx.RestoreAllDirectory)
                ctx.ScanDirectory.AddRange(paths);
            // Value is a decimal; the block size cap of 2097152 fits in an int.
            ctx.Sectors = (long)this.numSectors.Value;
            ctx.StartSector = (long)this.numStartSector.Value;
            ctx.BlockSize = (int)this.numBlockSize.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
