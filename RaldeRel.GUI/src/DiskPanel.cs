/*
 * Shows one disk as a clickable tile: a name label, a free-of-total size line, a usage bar made of
 * picFree over the picDiskSize track with two end caps, and an info icon whose tooltip gives used
 * space and file system. The same text, bar and tooltip steps run on Load and again when the
 * UtilView raises ChangeLanguageNotify, and both stop early when no DiskInfo was given. IsCurrent
 * holds the selected state: a click on any child sets it and raises OnClickNotify, LoseFocus
 * clears it, and the mouse handlers read it to pick the hover, selected or empty background.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    public partial class DiskPanel : UserControl
    {
        public DiskInfo disk;
        public bool IsCurrent { get; set; }
      
        public DiskPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The handler subscribed here repeats Load's name, size, bar and tooltip steps with
        /// freshly looked-up strings, but leaves the disk icon as Load set it.
        /// </summary>
        public DiskPanel(DiskInfo disk ,UtilView utilView)
        {
            InitializeComponent();
            this.disk = disk;
            utilView.ChangeLanguageNotify += UtilView_ChangeLanguageNotify;
        }

        private void UtilView_ChangeLanguageNotify(object sender, EventArgs e)
        {
            if (this.disk == null) return;
            RefreshDisplay();
            string strAvailableOf = Controller.GetLanguage("disk_AvailableOf", "free of", lblSize);
            lblSize.Text = GetGBSize(this.disk.FreeSpace) + " " + strAvailableOf + " " + GetGBSize(this.disk.SumSpace);
           
            if (this.disk.SumSpace > 0)
            {
                // Sets the bar to the used share of the track, rounded to whole pixels, so a zero
                // result hides both end caps.
                picFree.Width = Convert.ToInt32(Math.Round(picDiskSize.Width * ((disk.SumSpace - disk.FreeSpace) / disk.SumSpace), 0));
                if (picFree.Width == 0)
                {
                    picLeft.Visible = picRight.Visible = false;
                }
                else 
                {
                    if (picFree.Width>=8)
                    {
                        // Aligns the right cap's right edge with the bar's end: a bar at X 80 that
                        // is 40 pixels wide with a 4-pixel cap puts the cap at X 116.
                        picRight.Location=new Point(picFree.Location.X+picFree.Width-picRight.Width,picFree.Location.Y);
                        picRight.Visible = true;
                        picRight.BackColor = Color.FromArgb(217, 227, 236);
                    }
                    else
                    {
                        // With a bar under 8 pixels wide, only the left cap is kept.
                        picRight.Visible = false;
                    }
                    picLeft.BringToFront();
                } 
            }
            else
            {
                // A disk reporting no total size gets a full-width bar with only the left cap
                // raised.
                picFree.Width = picDiskSize.Width;
                picLeft.Visible = true;
                picLeft.BringToFront();
            }

            StringBuilder strDiskTip = new StringBuilder();
            strDiskTip.AppendLine(Controller.GetLanguage("t_hasUseSpace","Used",null) + ": " + GetGBSize(this.disk.SumSpace - this.disk.FreeSpace));
            // A zero total is reported as BitLocker-encrypted, the same as a disk flagged
            // IsBitLock.
            if (this.disk.SumSpace == 0 || disk.IsBitLock)
                strDiskTip.AppendLine(Controller.GetLanguage("t_diskFileSystem", "File System", null) + ": Bitlocker Encrypted");
            else
                strDiskTip.AppendLine(Controller.GetLanguage("t_diskFileSystem", "File System", null) + ": " + this.disk.FileSystem);
            toolTip1.SetToolTip(picInfo, strDiskTip.ToString());

        }


        /// <summary>
        /// Raised on both enter and leave, told apart by a string sender of "Enter" or "Leave" and
        /// null event args.
        /// </summary>
        public event EventHandler DiskMouseEnter;
        private void DiskPanel_MouseEnter(object sender, EventArgs e)
        {
            // Entering always shows the info icon's default image, but leaving restores the
            // disabled image only on a panel that is not current.
            picInfo.Image = picInfo.DefaultBackgroudImage;

            if (!this.IsCurrent)
            {
                this.picBg.Image = Properties.Resources.img_disk_hover;
            }

            if (DiskMouseEnter != null)
                DiskMouseEnter("Enter", null);
        }

        private void DiskPanel_MouseLeave(object sender, EventArgs e)
        {
            if (!this.IsCurrent)
            {
                this.picBg.Image = null;
                picInfo.Image = picInfo.DisableBackgroudImage;
            }
            else
            {
                picBg.Image = Properties.Resources.img_disk_selected;
                picInfo.Image = picInfo.DefaultBackgroudImage;
            }

            if (DiskMouseEnter != null)
                DiskMouseEnter("Leave", null);
        }

        /// <summary>
        /// The same enter, leave and click handlers are wired to every child, so the tile reacts as
        /// a whole wherever the pointer is.
        /// </summary>
        private void DiskPanel_Load(object sender, EventArgs e)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.picBg.Image = null;
            this.lblLeter.BackColor = Color.Transparent;
            this.lblSize.BackColor = Color.Transparent;
            this.picDisk.BackColor = Color.Transparent;
            this. picInfo.BackColor = Color.Transparent;
            this. picRight.BackColor = Color.Transparent;

            // Transparent children paint their parent's background, so these four move onto picBg
            // to show its hover or selected image. picBg fills the control from 0,0, so their
            // coordinates stay the same.
            this.picBg.Controls.Add(lblLeter);
            this.picBg.Controls.Add(lblSize);
            this.picBg.Controls.Add(picDisk); 
            this.picBg.Controls.Add(picInfo);
            
            this.picRight.BackColor = Color.FromArgb(217, 227, 236);


            // A panel built without a DiskInfo keeps only the visual setup above.
            if (disk == null) return;
            RefreshDisplay();
            string strAvailableOf = Controller.GetLanguage("disk_AvailableOf", "free of", lblSize);
            lblSize.Text = GetGBSize(this.disk.FreeSpace) + " " + strAvailableOf + " " + GetGBSize(this.disk.SumSpace);

            if (this.disk.SumSpace > 0)
            {
                picFree.Width = Convert.ToInt32(Math.Round(picDiskSize.Width * ((disk.SumSpace - disk.FreeSpace) / disk.SumSpace), 0));
                if (picFree.Width == 0)
                {
                    picLeft.Visible = picRight.Visible = false;
                }
                else
                {
                    if (picFree.Width >= 8)
                    {
                        picRight.Location = new Point(picFree.Location.X + picFree.Width - picRight.Width, picFree.Location.Y);
                        picRight.Visible = true;
                        picRight.BackColor = Color.FromArgb(217, 227, 236);
                    }
                    else
                    {
                        picRight.Visible = false;
                    }
                    picLeft.BringToFront();
                }
            }
            else
            {
                picFree.Width = picDiskSize.Width;
                picLeft.Visible = true;
                picLeft.BringToFront();
            }

            // The system icon wins over the removable one, and any other drive keeps the
            // designer's ordinary icon.
            if (this.disk.IsSystemLetter)
                picDisk.Image = Properties.Resources.icon_disk_system;
            else if(disk.DriveType==(int)Win32API.DriveType.Removable)
                picDisk.Image = Properties.Resources.icon_disk_usb;


            StringBuilder strDiskTip = new StringBuilder();
            strDiskTip.AppendLine(Controller.GetLanguage("t_hasUseSpace", "Used", null) + ": " + GetGBSize(this.disk.SumSpace - this.disk.FreeSpace));
            if (this.disk.SumSpace == 0 || disk.IsBitLock)
                strDiskTip.AppendLine(Controller.GetLanguage("t_diskFileSystem", "File System", null) + ": Bitlocker Encrypted");
            else
                strDiskTip.AppendLine(Controller.GetLanguage("t_diskFileSystem", "File System", null) + ": " + this.disk.FileSystem);
            toolTip1.SetToolTip(picInfo, strDiskTip.ToString());
        }
        internal void RefreshDisplay()
        {
            // Partition names that start with \\? have no drive letter and are shown as *:.
            lblLeter.Text = (disk.PartitionName.StartsWith("\\\\?")?"*:":disk.PartitionName)+" " + disk.VolumeName;
            // label1 is hidden and auto-sized, so its width measures the full text. When that is
            // wider than lblLeter's fixed width, ellipsis is turned on, and nothing turns it off
            // again.
            this.label1.Text = lblLeter.Text;
            if (this.label1.Width > lblLeter.Width)
            {
                this.lblLeter.AutoEllipsis = true;
            }
        }

        /// <summary>
        /// Takes a byte count and picks the unit from the rounded GB value: 52428800 bytes gives
        /// 0.05 GB, under 0.1, so "50 MB"; 1.5 TB of bytes gives 1536 GB, at least 1024, so "1.5
        /// TB"; zero returns "0.00 M" at once.
        /// </summary>
        private string GetGBSize(double size)
        {
            if (size==0)
            {
                return "0.00 M";
            }
            decimal s1 = Math.Round(Convert.ToDecimal(size / 1024 / 1024 / 1024), 2);
            if (s1 < 0.1M)
            {
                decimal s2 = Math.Round(Convert.ToDecimal(size / 1024 / 1024), 2);
                return string.Format("{0} MB", s2);
            }
            if (s1 >= 1024)
            {
                decimal s2 = Math.Round(Convert.ToDecimal(size / 1024 / 1024 / 1024 / 1024), 2);
                return string.Format("{0} TB", s2);
            }
            return string.Format("{0} GB", s1);
        }

        public event EventHandler OnClickNotify;
        /// <summary>
        /// OnClickNotify's sender is the DiskInfo, not the control.
        /// </summary>
        private void picFree_Click(object sender, EventArgs e)
        {
            this.picBg.Image = Properties.Resources.img_disk_selected;
            picInfo.Image = picInfo.DefaultBackgroudImage;
          
            this.IsCurrent = true;
              
            if (OnClickNotify != null)
                OnClickNotify(this.disk, e);
        }

        public void ActiveClick()
        {
            // Callers receive null event args from this path.
            picFree_Click(null, null);
        }
        public void LoseFocus()
        {
            this.IsCurrent = false;
            this.picBg.Image = null;
            picInfo.Image = picInfo.DisableBackgroudImage;
        }

        private void picInfo_MouseEnter(object sender, EventArgs e)
        {
            if (!this.IsCurrent)
                this.picBg.Image = Properties.Resources.img_disk_hover;
        }

        private void picInfo_MouseLeave(object sender, EventArgs e)
        {
            if (!this.IsCurrent)
            { 
                this.picBg.Image = null;
            }
            else this.picBg.Image = Properties.Resources.img_disk_selected;
        }
    }
}
