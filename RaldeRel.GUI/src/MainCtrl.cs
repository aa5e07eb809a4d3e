/*
 * Drives the main page where the user picks a partition to scan, a scan mode and a folder to save
 * recovered files into. MainView fills pnlDisk with partitions and raises DiskChanged, which sets
 * CurrentDisk, rebuilds the mode list and resets advanced filters in the shared Context. CheckDir,
 * SetDirectory and EnableScan keep the two buttons enabled only while the disk, mode and folder
 * agree. picBegin_Click copies the choices into the Context and raises StartScan. MainCtrl_Load
 * must run first, because it assigns view and ctx, which every handler after it uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RaldeRel.GUI.Properties;
using System.IO;
using RaldeRel.GUI.CommonClass;
namespace RaldeRel.GUI
{
    public partial class MainCtrl : UserControl, ILanguageSupport
    {
        /// <summary>
        /// Set only by the second constructor and passed to LoadVolumes; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        UtilView utilView = null;
        /// <summary>
        /// Does not subscribe to language changes, so labels set in Load are never refreshed.
        /// </summary>
        public MainCtrl()
        {
            this.InitializeComponent();
        }
        public MainCtrl(UtilView utilView)
        {
            this.InitializeComponent();
            this.utilView = utilView;
            // The handler calls through view, which is only assigned in MainCtrl_Load, so a
            // notification before Load has run would find view null.
            utilView.ChangeLanguageNotify += UtilView_ChangeLanguageNotify;
        }
        /// <summary>
        /// Extra pixels given to btnAdvance for the "de" language. The value is remembered so
        /// leaving "de" takes back exactly what was added: width 169 becomes 189 under "de" and
        /// returns to 169 afterwards, with this field back at 0.
        /// </summary>
        int addtionalWidth = 0;
        private void UtilView_ChangeLanguageNotify(object sender, EventArgs e)
        {
            if (Controller.GetLanguageID() == "de")
            {
                this.addtionalWidth = 20;
                this.btnAdvance.Width += this.addtionalWidth;
            }
            else
            {
                this.btnAdvance.Width -= this.addtionalWidth;
                this.addtionalWidth = 0;
            }
            this.btnBegin.DisplayText = Controller.GetLanguage("FormMain_btnBegin", "Start Recovery", this.btnBegin);
            this.btnAdvance.DisplayText = Controller.GetLanguage("FormMain_btnAdvance", "Advanced Settings", this.btnAdvance);
            this.toolTip1.SetToolTip(this.picTipLocation, Controller.GetLanguage("FormMain_PicTipLocation", "The location where the recovered files is saved cannot be the same as the scanned partition.", null));
            this.SetLanguage();

            // Assigning DataSource resets the selection, so the selected mode code is saved here
            // and put back after the list is rebuilt.
            string oldValue = this.cmbType.SelectedValue == null ? null : this.cmbType.SelectedValue.ToString();
            // With no disk chosen yet, the NTFS list is requested.
            List<ScanMode> modes = view.GetScanMode(this.CurrentDisk == null ? "NTFS" : this.CurrentDisk.FileSystem);
            this.cmbType.DataSource = modes;
            if (oldValue != null)
                this.cmbType.SelectedValue = oldValue;
        }
        /// <summary>
        /// Raised by picBegin_Click with the MainView as sender and null arguments, and only after
        /// every check there has passed.
        /// </summary>
        public event EventHandler StartScan;
        MainView view;
        /// <summary>
        /// Partition chosen in pnlDisk. It is set by View_DiskChanged and cleared when its drive
        /// letter no longer exists.
        /// </summary>
        DiskInfo CurrentDisk;
        /// <summary>
        /// Shared Context from Controller. The advanced dialog and the scan read the filters and
        /// sector settings kept in it.
        /// </summary>
        Context ctx;
        /// <summary>
        /// Colour last applied to the mode box by ChangeDropdownColor.
        /// </summary>
        private Color dropdownColor = Color.FromArgb(237, 244, 252);
        #region loadEvent
        private void MainCtrl_Load(object sender, EventArgs e)
        {
            // The designer runs Load as well. The guard keeps volume loading and Controller calls
            // out of design time.
            if (this.DesignMode == false)
            {
                this.lblScanModeDesc.Text = "";
                this.lblWarnning.Visible = false;
                this.view = Controller.GetMainView();
                // view must be assigned before anything below, since SetLanguage, the DiskChanged
                // subscription and RestoreClick all go through it.
                this.view.LoadVolumes(this.pnlDisk, this.utilView);
                #region
                // Same widening as in UtilView_ChangeLanguageNotify, so a page opened in "de"
                // already has the wider button.
                if (Controller.GetLanguageID() == "de")
                {
                    this.addtionalWidth = 20;
                    this.btnAdvance.Width += this.addtionalWidth;
                }
                #endregion

                this.btnBegin.DisplayText = Controller.GetLanguage("FormMain_btnBegin", "Start Recovery", this.btnBegin);
                this.btnAdvance.DisplayText = Controller.GetLanguage("FormMain_btnAdvance", "Advanced Settings", this.btnAdvance);
                this.toolTip1.SetToolTip(this.picTipLocation, Controller.GetLanguage("FormMain_PicTipLocation", "The location where the recovered files is saved cannot be the same as the scanned partition.", null));
                this.SetLanguage();
                view.DiskChanged += View_DiskChanged;

                // The start button shows its disabled image until a disk, mode and folder pass the
                // checks.
                this.btnBegin.Image = this.btnBegin.DisableBackgroudImage;
                // SelectedValue therefore yields the ModeCode (for example "NTFS_Fast"), and every
                // comparison in this class uses that code.
                this.cmbType.ValueMember = "ModeCode";
                this.cmbType.DisplayMember = "ModeName";

                // The handler receives a string code as sender, not the button.
                this.btnAdvance.MouseButtonsChanged += BtnAdvance_MouseButtonsChanged;

                Controller.SetFont(this.cmbType);
                this.ctx = Controller.GetContext();
                // The custom arrow panel starts hidden.
                this.pnlDropdown.Visible = false;
                // Called with no disk, the same call made when the selected disk disappears.
                this.view.RestoreClick(null);
            }
        }

        /// <summary>
        /// The sender carries a Tuple: Item1 is the partition to scan and Item2, when present,
        /// supplies the PartitionName used to prefill the save folder. Any other sender, or a null
        /// Item1, is ignored.
        /// </summary>
        private void View_DiskChanged(object sender, EventArgs e)
        {
            Tuple<DiskInfo, DiskInfo> t = sender as Tuple<DiskInfo, DiskInfo>;
            if (t == null)
                return;
            DiskInfo disk = t.Item1;
            if (disk == null)
                return;
            // Runs on the first selection or when the file system changes. NTFS gets the "NTFS"
            // modes and anything else gets "Other". Type and directory filters go back to "all",
            // because they belonged to the old partition. For example, moving from an NTFS to a
            // FAT32 partition loads the "Other" list and clears ScanDirectory.
            if (this.CurrentDisk == null || this.CurrentDisk.FileSystem != disk.FileSystem)
            {
                List<ScanMode> modes = view.GetScanMode(disk.FileSystem == "NTFS" ? "NTFS" : "Other");
                this.cmbType.DataSource = modes;
                ctx.RestoreAllType = true;
                ctx.RestoreAllDirectory = true;
                ctx.ScanDirectory.Clear();
                this.btnAdvance.Image = this.btnAdvance.DefaultBackgroudImage;
                this.btnAdvance.TextForeColor = this.btnAdvance.TextForeColorMouseLeave;
            }
            else
            {
                // Same file system: the mode list and type filter are kept, and the list is
                // refilled only when nothing is selected. The directory filter is still reset,
                // since the directories belong to the previous partition.
                if (this.cmbType.SelectedValue == null)
                {
                    List<ScanMode> modes = view.GetScanMode(disk.FileSystem == "NTFS" ? "NTFS" : "Other");
                    this.cmbType.DataSource = modes;
                }
                ctx.RestoreAllDirectory = true;
                ctx.ScanDirectory.Clear();
                // The advanced button goes back to its plain look only if no type filter is still
                // active.
                if (ctx.RestoreAllType)
                {
                    this.btnAdvance.Image = this.btnAdvance.DefaultBackgroudImage;
                    this.btnAdvance.TextForeColor = this.btnAdvance.TextForeColorMouseLeave;
                }
            }
            // Sector range and block size belong to one partition, so they are zeroed on every
            // disk change, and ReInit tells later code to rebuild its state.
            ctx.Sectors = 0;
            ctx.StartSector = 0;
            ctx.BlockSize = 0;

            ctx.ReInit = true;

            this.btnAdvance.TextForeColorMouseLeaveEnabled = false;
            this.btnAdvance.EnableTwoStatus = false;
            this.CurrentDisk = disk;
            this.pnlDisk.Focus();
            // An existing folder is kept when it already starts with Item2's PartitionName,
            // compared case-insensitively. Otherwise it is replaced with that name plus a
            // backslash. Setting Text also raises txtDirectory_TextChanged.
            if (t.Item2 != null)
            {
                if (String.IsNullOrEmpty(this.txtDirectory.Text) == true || this.txtDirectory.Text.ToLower().StartsWith(t.Item2.PartitionName.ToLower()) == false)
                {
                    this.txtDirectory.Text = t.Item2.PartitionName + "\\";
                }
                this.default_pleaseChoose.Visible = false;
            }
            // CheckDir can show a dialog or the inline warning, and scanning is enabled only if it
            // passes.
            if (this.CheckDir())
            {
                this.EnableScan(true);
            }
        }
        /// <summary>
        /// Requires CurrentDisk to be non-null. If the partition's letter path has vanished, the
        /// selection is dropped, the list reloaded and both buttons put in their disabled look.
        /// RemoveMappingDisk is called in every case.
        /// </summary>
        internal void CheckResourceDisk()
        {
            if (!Directory.Exists(this.CurrentDisk.LetterName))
            {
                this.CurrentDisk = null;
                // CurrentDisk is already null here, so picRefresh_Click only reloads the volume
                // list.
                this.picRefresh_Click(null, null);
                this.btnAdvance.Enabled = false;
                this.btnBegin.ForeColor = this.btnBegin.TextForeColorDisable;
                this.btnBegin.SetEnable(false);
                this.btnBegin.Image = this.btnBegin.DisableBackgroudImage;
                this.btnAdvance.TextForeColorMouseLeaveEnabled = true;
                this.btnAdvance.EnableTwoStatus = false;
                this.view.RestoreClick(null);
            }
            Controller.RemoveMappingDisk();
        }
        #endregion
        /// <summary>
        /// Opens the folder picker rooted at My Computer. The open icon is reset first, because the
        /// modal dialog takes the mouse-up that would otherwise reset it.
        /// </summary>
        private void pinFolder_Click(object sender, EventArgs e)
        {
            this.folderDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            this.btnSelectDir.Image = Properties.Resources.icon_inputbox_open_normal;

            if (DialogResult.OK == this.folderDialog.ShowDialog(this))
            {
                // Setting Text raises txtDirectory_TextChanged before SetDirectory is called here.
                this.txtDirectory.Text = this.folderDialog.SelectedPath;
                this.SetDirectory();
            }
        }
        /// <summary>
        /// Validates the folder with CheckDir, then enables scanning only when a non-empty mode is
        /// selected. The first two characters of the path go to the view as the restore drive, for
        /// example "E:\Recovered" gives "E:". Paths shorter than two characters skip that call.
        /// </summary>
        private void SetDirectory()
        {
            if (this.CheckDir() == false)
                return;

            if (this.cmbType.SelectedValue != null && string.IsNullOrEmpty(this.cmbType.SelectedValue.ToString()) == false)
                this.EnableScan(true);
            this.pnlDisk.Focus();
            this.default_pleaseChoose.Visible = false;
            if (this.txtDirectory.Text.Length >= 2)
                this.view.SetRestoreDisk(this.txtDirectory.Text.Substring(0, 2));
        }
        private void btnSelectDir_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnSelectDir.Image = Resources.icon_inputbox_open_normal;
        }

        /// <summary>
        /// true enables both buttons and picks the tick: the plain tick when both "all" flags are
        /// set, the bright tick when advanced settings narrow the scan. false greys both buttons
        /// and gives the tick a grey background. Uses ctx, so Load must have run.
        /// </summary>
        private void EnableScan(bool enable)
        {
            if (enable)
            {
                this.btnBegin.SetEnable(true);
                this.btnAdvance.Enabled = true;
                if (ctx.RestoreAllDirectory && ctx.RestoreAllType)
                {
                    this.picAdvance.Image = Resources.icon_tick_normal;
                }
                else
                {
                    this.picAdvance.Image = Resources.icon_bright_tick_normal;
                }
                this.picAdvance.BackColor = Color.Transparent;
            }
            else
            {
                this.btnBegin.SetEnable(false);
                this.btnBegin.Image = this.btnBegin.DisableBackgroudImage;
                this.btnAdvance.Enabled = false;
                this.picAdvance.Image = Resources.icon_tick_disable;
                this.picAdvance.BackColor = Color.FromArgb(242, 243, 245);
            }
        }
        /// <summary>
        /// Translated labels change width, so the refresh and tip icons are moved to sit 5 pixels
        /// right of their labels. For example, label1 at X 27 with width 116 puts picRefresh at X
        /// 148.
        /// </summary>
        public void SetLanguage()
        {
            this.view.SetLanguge(this, null);

            this.picRefresh.Location = new Point(this.label1.Location.X + this.label1.Width + 5, this.picRefresh.Location.Y);
            this.picTipLocation.Location = new Point(this.label2.Location.X + this.label2.Width + 5, this.picTipLocation.Location.Y);
            this.lblAdvanceWidth.Visible = false;
            this.lblAdvanceWidth.Text = this.btnAdvance.DisplayText;
            if (Controller.GetLanguageID() == "cn")
            {
                this.picAdvance.Location = new Point(71, this.picAdvance.Location.Y);
            }
        }
        #region Control Event   
        /// <summary>
        /// Looks up the selected code in the bound list. A null, empty or unknown code disables
        /// scanning, clears the description and shows the placeholder. Otherwise scanning is
        /// enabled when the folder text is non-empty; CheckDir is not run here. ReInit is set on
        /// every change.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string code = this.cmbType.SelectedValue == null ? "" : this.cmbType.SelectedValue.ToString();
            var modes = this.cmbType.DataSource as List<ScanMode>;
            if (modes == null)
                modes = new List<ScanMode>();
            ScanMode mode = modes.Find(m => m.ModeCode == code);
            this.ctx.ReInit = true;
            if (mode == null || string.IsNullOrEmpty(mode.ModeCode) == true)
            {
                this.EnableScan(false);
                this.lblScanModeDesc.Text = "";
                this.default_pleaseChoosePatition.Visible = true;
                return;
            }
            else
            {
                if (String.IsNullOrEmpty(this.txtDirectory.Text) == false)
                    this.EnableScan(true);
                this.default_pleaseChoosePatition.Visible = false;
            }
            if (mode != null)
            {
                this.lblScanModeDesc.Text = mode.Description;
            }
            else
            {
                this.lblScanModeDesc.Text = "";
            }
        }
        /// <summary>
        /// When the button is in the mode where it stays visibly enabled (EnabledNotDisableStatus)
        /// but EnabledClicked is false, the click is ignored.
        /// </summary>
        private void picBegin_Click(object sender, EventArgs e)
        {
            if (this.btnBegin.EnabledNotDisableStatus == true && this.btnBegin.EnabledClicked == false)
            {
                return;
            }
            string path = this.txtDirectory.Text;
            if (string.IsNullOrEmpty(path) == false)
            {
                if (Directory.Exists(path) == false)
                {
                    try
                    {
                        // Any failure here is ignored, and CheckDir below then reports the folder
                        // as missing.
                        Directory.CreateDirectory(path);
                    }
                    catch
                    {
                    }
                }
            }
            FileTransfer.SubmitToFile(FileUsageFlag.Restore);
            if (this.CheckDir() == false)
                return;
            if (this.CurrentDisk == null)
                return;
            if (this.cmbType.SelectedValue == null)
                return;
            // A SumSpace of 0 means the size is unknown, so it is fetched again by drive letter.
            // If it is still 0, the encrypted-partition warning is shown and no scan starts.
            if (this.CurrentDisk.SumSpace == 0)
            {
                HardDiskPartition partition = WmiHelper.RefreshDisk(CurrentDisk.LetterName);
                if (partition != null)
                {
                    this.CurrentDisk.SumSpace = partition.SumSpace;
                    this.CurrentDisk.FreeSpace = partition.FreeSpace;
                }
            }
            if (this.CurrentDisk.SumSpace == 0)
            {
                string message = Controller.GetLanguage("FormMain_bitLock_Warnning", "The application cannot recover the encrypted partition {0}. Please decrypt it and try again.", null);
                if (string.IsNullOrEmpty(this.CurrentDisk.VolumeName))
                    message = string.Format(message, this.CurrentDisk.LetterName??"");
                else
                    message = string.Format(message, this.CurrentDisk.LetterName + "：" + this.CurrentDisk.VolumeName);
                FormWarn w = new FormWarn("FormMain_bitLock_Warnning", message, false);
                w.ShowDialog();
                return;
            }
            // Fills the shared Context that the scan reads once StartScan has been raised.
            Context context = Controller.GetContext();
            context.CurrentDisk = this.CurrentDisk;
            context.ScanMode = this.cmbType.SelectedValue.ToString();
            context.StoragePath = this.txtDirectory.Text;
            context.StorageSubPath = "";
            context.DestDiskDesc = this.view.GetDestinationDiskDesciption(context.StoragePath);
            // A PartitionName starting with a backslash means the partition has no drive letter;
            // the scan goes on only if AssginLetter succeeds.
            if (this.CurrentDisk.PartitionName.StartsWith(@"\"))
            {
                if (!this.AssginLetter(this.CurrentDisk))
                    return;
            }
            // Result folder name: "Quick Scan " for NTFS_Fast, "Deep Scan " for any other mode,
            // followed by the first character of LetterName. Mode NTFS_Fast with letter "E:" gives
            // "Quick Scan E".
            context.CustomDir = (context.ScanMode == "NTFS_Fast" ? "Quick Scan " : "Deep Scan ") + this.CurrentDisk.LetterName.Substring(0, 1);
            string storagePath = Path.Combine(context.StoragePath, context.CustomDir);
            // Any failure creating the result folder is reported with the long-path warning.
            try
            {
                if (!Directory.Exists(storagePath))
                {
                    Directory.CreateDirectory(storagePath);
                }
            }
            catch (Exception)
            {
                FormWarn warn = new FormWarn("FormMain_longPath_Warnning", "The destination path is too long. Please try a location that has a shorten path.", true);
                warn.ShowDialog();
                return;
            }
            // Refuses paths whose length plus 24 reaches the classic 260-character Windows path
            // limit. A 236-character storagePath gives 260 and is refused; 235 passes.
            if (storagePath.Length + 24 >= 260)
            {
                FormWarn warn = new FormWarn("FormMain_longPath_Warnning", "The destination path is too long. Please try a location that has a shorten path.", true);
                warn.ShowDialog();
                return;
            }
            this.pnlDisk.Focus();
            if (this.StartScan != null)
                this.StartScan(this.view, null);
        }
        /// <summary>
        /// Returns true when there is no disk to check against yet. With a disk, an empty path is
        /// refused, so no scan starts without a save folder. A missing folder shows a dialog. A
        /// folder on the scanned partition, matched by a case-insensitive prefix of PartitionName,
        /// shows the inline warning and red border. Both failures disable scanning.
        /// </summary>
        private bool CheckDir()
        {
            // Warnings are cleared first, so a passing check leaves no stale warning or red border
            // behind.
            this.lblWarnning.Visible = false;
            this.amPanel2.DrawBorder(this.amPanel2.DefaultBorderColor);
            if (this.CurrentDisk == null)
                return true;
            string path = this.txtDirectory.Text;
            if (string.IsNullOrEmpty(path))
                return false;
            if (!Directory.Exists(path))
            {
                FormWarn f = new FormWarn("m_DirectoryNotExist", "The specified path does not exist. Please select another location and continue.", true);
                f.ShowDialog();
                this.EnableScan(false);
                this.txtDirectory.Focus();
                return false;
            }
            // For example, PartitionName "C:" with folder "c:\temp" matches, so saving onto the
            // scanned partition is refused.
            if (path.ToLower().StartsWith(this.CurrentDisk.PartitionName.ToLower()))
            {
                this.lblWarnning.Visible = true;
                this.EnableScan(false);
                this.amPanel2.DrawBorder(Color.FromArgb(0xFF, 0x4C, 0x52));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Asks the view to check the partition. On failure a default FormWarn is shown and false
        /// is returned.
        /// </summary>
        private bool AssginLetter(DiskInfo disk)
        {
            if (!this.view.CheckDiskPartition(disk))
            {
                FormWarn form = new FormWarn();
                form.ShowDialog();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Needs a disk and a selected mode, because SelectedValue is read without a check. Disk,
        /// folder and mode are copied into the Context before the modal FormAdvance opens, so the
        /// dialog edits filters for the current choices.
        /// </summary>
        private void btnAdvance_Click(object sender, EventArgs e)
        {
            if (this.CurrentDisk == null)
                return;
            if (this.CurrentDisk.PartitionName.StartsWith(@"\"))
            {
                if (!this.AssginLetter(this.CurrentDisk))
                    return;

                // For letterless partitions, the mapping is removed again when the mode is not
                // NTFS_Fast and the file system is not NTFS.
                if (this.cmbType.SelectedValue.ToString() != "NTFS_Fast" && this.CurrentDisk.FileSystem != "NTFS")
                {
                    view.RemoveMappingDisk();
                }
            }
            Controller.GetContext().CurrentDisk = this.CurrentDisk;
            Controller.GetContext().StoragePath = this.txtDirectory.Text;
            Controller.GetContext().ScanMode = this.cmbType.SelectedValue.ToString();
            FormAdvance form = new FormAdvance();
            this.picAdvance.BackColor = Color.Transparent;
            this.btnAdvance.Image = this.btnAdvance.DisableBackgroudImage;
            form.ShowDialog();
            form.Dispose();
            GC.Collect();
            this.btnAdvance.Image = this.btnAdvance.DisableBackgroudImage;
        }
        /// <summary>
        /// Reloads the volume list, then tries to reselect the current disk. If its letter is gone,
        /// the selection is dropped and scanning disabled. If RestoreClick rejects it, the folder
        /// and mode list are emptied and both placeholders are shown.
        /// </summary>
        private void picRefresh_Click(object sender, EventArgs e)
        {
            this.view.InitData();
            this.view.LoadVolumes(this.pnlDisk, this.utilView);
            if (this.CurrentDisk != null)
            {
                if (!Directory.Exists(this.CurrentDisk.LetterName))
                {
                    this.CurrentDisk = null;
                    this.EnableScan(false);
                    this.view.RestoreClick(null);
                    return;
                }
                if (!this.view.RestoreClick(this.CurrentDisk))
                {
                    this.txtDirectory.Text = "";
                    this.cmbType.DataSource = new List<ScanMode>();
                    default_pleaseChoose.Visible = default_pleaseChoosePatition.Visible = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Wired to picAdvance's MouseEnter, so hovering the tick icon shows the button's hover
        /// image.
        /// </summary>
        private void btnAdvance_MouseEnter(object sender, EventArgs e)
        {
            this.btnAdvance.Image = this.btnAdvance.MouseEnterImage;
        }
        /// <summary>
        /// sender is a string code from the button. When any advanced setting is active (a
        /// directory or type filter, or a nonzero block size or sector value), the button stays
        /// highlighted and code "2" shows the pressed image. Otherwise each code "0" to "3" changes
        /// only the tick icon or its background.
        /// </summary>
        private void BtnAdvance_MouseButtonsChanged(object sender, EventArgs e)
        {
            string msg = sender as string;
            if (this.ctx.RestoreAllDirectory == false || this.ctx.RestoreAllType == false || this.ctx.BlockSize > 0 || this.ctx.StartSector > 0 || this.ctx.Sectors > 0)
            {
                this.picAdvance.Image = Resources.icon_bright_tick_normal;
                this.picAdvance.BackColor = Color.Transparent;
                if (msg == "2")
                {
                    this.btnAdvance.Image = this.btnAdvance.MouseDownImage;
                    this.picAdvance.BackColor = Color.FromArgb(0xe2, 0xef, 0xff);
                }
                else
                {
                    this.btnAdvance.Image = this.btnAdvance.MouseEnterImage;
                }
                this.btnAdvance.TextForeColor = this.btnAdvance.TextForeColorMouseEnter;
                this.btnAdvance.TextForeColorMouseLeaveEnabled = true;
                this.btnAdvance.EnableTwoStatus = true;
                // This early return skips the focus move at the end.
                return;
            }
            else
            {
                if (msg == "0")
                {
                    this.picAdvance.Image = Resources.icon_tick_hover;
                }
                else if (msg == "1")
                {
                    this.picAdvance.Image = Resources.icon_tick_normal;
                    this.btnAdvance.TextForeColor = this.btnAdvance.TextForeColorMouseLeave;
                }
                else if (msg == "2")
                {
                    this.picAdvance.BackColor = Color.FromArgb(0xe2, 0xef, 0xff);
                }
                else if (msg == "3")
                {
                    this.picAdvance.BackColor = Color.Transparent;
                    this.picAdvance.Image = this.picAdvance.DefaultBackgroudImage;
                }
            }
            this.pnlDisk.Focus();
        }
        private void picRefresh_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void picRefresh_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Fires over the control background and lblScanModeDesc. It clears hover looks: the
        /// advanced button keeps its highlight only while advanced settings are active, the icons
        /// and mode box go back to default, and focus moves to btnBegin.
        /// </summary>
        private void MainCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.btnAdvance.Enabled == true)
            {
                if (this.ctx.RestoreAllDirectory == false || this.ctx.RestoreAllType == false || this.ctx.BlockSize > 0 || this.ctx.StartSector > 0 || this.ctx.Sectors > 0)
                {
                    this.btnAdvance.Image = this.btnAdvance.MouseEnterImage;
                    this.btnAdvance.TextForeColor = this.btnAdvance.TextForeColorMouseEnter;
                }
                else
                {
                    this.btnAdvance.Image = this.btnAdvance.DefaultBackgroudImage;
                    this.btnAdvance.TextForeColor = this.btnAdvance.TextForeColorMouseLeave;
                }
            }
            this.btnSelectDir.Image = this.btnSelectDir.DefaultBackgroudImage;
            this.picDropdown.Image = this.picDropdown.DefaultBackgroudImage;
            this.cmbType.BackColor = Color.White;
            this.amPanel3.BackColor = this.cmbType.BackColor;
            this.amPanel3.DrawBorder(this.amPanel3.DefaultBorderColor);
            this.view.DrawBorder(null, Color.White, this.cmbType);
            this.btnBegin.Focus();
        }
        #endregion
        #region SelectDirectory
        /// <summary>
        /// Uses the trimmed text. An empty path, a path starting with a backslash or a path that
        /// does not exist shows lblDirWarn and the red border, and disables only btnBegin. A valid
        /// folder goes through SetDirectory.
        /// </summary>
        private void txtDirectory_TextChanged(object sender, EventArgs e)
        {
            string path = this.txtDirectory.Text.Trim();
            this.btnSelectDir.Image = this.btnSelectDir.DefaultBackgroudImage;
            if (String.IsNullOrEmpty(path) || path.StartsWith(@"\") || !Directory.Exists(path))
            {
                this.lblDirWarn.Visible = true;
                this.lblWarnning.Visible = false;
                this.amPanel2.DrawBorder(Color.FromArgb(0xFF, 0x4C, 0x52));
                this.btnBegin.SetEnable(false);
            }
            else
            {
                this.lblDirWarn.Visible = false;
                this.SetDirectory();
                // SetDirectory can move focus to pnlDisk; focus is handed back so typing
                // continues.
                this.txtDirectory.Focus();
                this.amPanel2.DrawBorder(this.amPanel2.MouseEnterColor);
            }
        }
        private void txtDirectory_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter runs the same checks again.
            if (e.KeyChar == '\r')
            {
                this.SetDirectory();
            }
        }
        /// <summary>
        /// Hovering any part of the folder box highlights the panel and the open icon, and focuses
        /// the text box.
        /// </summary>
        private void default_pleaseChoose_MouseEnter(object sender, EventArgs e)
        {
            this.amPanel2.AMPanel_MouseEnter(sender, e);
            this.btnSelectDir.AmPicture_MouseEnter(sender, e);
            this.txtDirectory.Focus();
        }
        private void default_pleaseChoosePatition_MouseEnter(object sender, EventArgs e)
        {
            this.amPanel3.AMPanel_MouseEnter(sender, e);
        }
        #endregion

        /// <summary>
        /// When the combo is enabled, toggles its highlight and sends it a left-button-down message
        /// so its list opens as if the combo itself was clicked.
        /// </summary>
        private void pnlDropdown_Click(object sender, EventArgs e)
        {
            if (!this.cmbType.Enabled)
                return;
            this.ChangeDropdownColor();
            this.cmbType.Focus();
            WinAPI.SendMessageEx(this.cmbType.Handle, WinAPI.WM_LBUTTONDOWN, 1, 1);
            this.cmbType.Focus();
        }
        /// <summary>
        /// dropdownColorState set to 0 means the next ChangeDropdownColor highlights; 1 means it
        /// restores white. Mouse down sets 0 and mouse up sets 1.
        /// </summary>
        int dropdownColorState = 0;
        /// <summary>
        /// Flips the highlight. In state 0 it applies the light-blue background and dark border and
        /// moves to 1; in state 1 it restores white with the hover border and moves to 0. Two
        /// clicks in a row with no combo mouse events go highlight, then white.
        /// </summary>
        private void ChangeDropdownColor()
        {
            if (this.dropdownColorState == 0)
            {
                this.dropdownColorState = 1;
                this.dropdownColor = Color.FromArgb(0xed, 0xf4, 0xfc);
                this.picDropdown.Image = this.picDropdown.MouseEnterImage;
                this.cmbType.BackColor = Color.FromArgb(0xed, 0xf4, 0xfc);
                this.amPanel3.BackColor = this.cmbType.BackColor;
                this.amPanel3.DrawBorder(Color.FromArgb(46, 93, 153));
                this.view.DrawBorder(null, this.cmbType.BackColor, this.cmbType);
                this.cmbType.Focus();
            }
            else
            {
                this.dropdownColorState = 0;
                this.dropdownColor = Color.White;
                this.picDropdown.Image = this.picDropdown.MouseEnterImage;
                this.cmbType.BackColor = Color.White;
                this.amPanel3.BackColor = this.cmbType.BackColor;
                this.amPanel3.DrawBorder(this.amPanel3.MouseEnterColor);
                this.view.DrawBorder(null, Color.White, this.cmbType);
            }
        }

        private void cmbType_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void cmbType_MouseDown(object sender, MouseEventArgs e)
        {
            this.dropdownColorState = 0;
        }

        private void cmbType_MouseUp(object sender, MouseEventArgs e)
        {
            this.dropdownColorState = 1;
        }
        /// <summary>
        /// label3 sits just behind pnlDisk and frames it. Each paint draws a grey border through
        /// the view, and BorderStyle stays None so only that border shows.
        /// </summary>
        private void label3_Paint(object sender, PaintEventArgs e)
        {
            Color color = Color.FromArgb(205, 209, 213);
            this.label3.BorderStyle = BorderStyle.None;
            this.view.DrawBorder(e.Graphics, color, this.label3);
        }
    }
}
