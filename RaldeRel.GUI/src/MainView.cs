using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RaldeRel.GUI.CommonClass;

namespace RaldeRel.GUI
{
    /// <summary>
    /// The partitions of the home screen: read from WMI, laid out as cards, one picked for the
    /// scan and another suggested for the save folder.
    /// </summary>
    class MainView : ViewBase
    {
        /// <summary>
        /// Raised when a card is picked. The sender is a Tuple of the partition to scan and the
        /// partition suggested for the save folder (null when there is none).
        /// </summary>
        public event EventHandler DiskChanged;

        private List<DiskInfo> disks = new List<DiskInfo>();
        private List<DiskPanel> panels = new List<DiskPanel>();
        private DiskInfo restoreDisk;
        private DiskInfo mappedDisk;

        public void InitData()
        {
            disks.Clear();
            foreach (HardDiskPartition p in WmiHelper.GetPartitions())
            {
                // Only fixed and removable volumes can be scanned or saved on.
                if (p.DriveType != (int)Win32API.DriveType.Fixed && p.DriveType != (int)Win32API.DriveType.Removable)
                    continue;
                disks.Add(new DiskInfo()
                {
                    PartitionName = string.IsNullOrEmpty(p.LetterName) ? p.PartName : p.LetterName,
                    LetterName = string.IsNullOrEmpty(p.LetterName) ? null : p.LetterName + "\\",
                    VolumeName = p.VolumeName,
                    FileSystem = p.FileSystem,
                    SumSpace = p.SumSpace,
                    FreeSpace = p.FreeSpace,
                    // A locked encrypted volume reports no file system.
                    IsBitLock = string.IsNullOrEmpty(p.FileSystem),
                    IsSystemLetter = p.IsBoot,
                    DriveType = p.DriveType
                });
            }
            disks.Sort((a, b) => string.Compare(a.PartitionName, b.PartitionName, StringComparison.OrdinalIgnoreCase));
        }

        public void LoadVolumes(Panel container, UtilView utilView)
        {
            container.Controls.Clear();
            panels.Clear();
            for (int i = 0; i < disks.Count; i++)
            {
                DiskPanel dp = new DiskPanel(disks[i], utilView);
                // Three cards a row, where the designer placed them.
                dp.Location = new Point(20 + (i % 3) * 277, 15 + (i / 3) * 117);
                dp.OnClickNotify += Dp_OnClickNotify;
                container.Controls.Add(dp);
                panels.Add(dp);
            }
        }

        private void Dp_OnClickNotify(object sender, EventArgs e)
        {
            DiskInfo disk = sender as DiskInfo;
            foreach (DiskPanel dp in panels)
            {
                if (dp.disk != disk)
                    dp.LoseFocus();
            }
            if (DiskChanged != null)
                DiskChanged(new Tuple<DiskInfo, DiskInfo>(disk, GetRestoreDisk(disk)), e);
        }

        /// <summary>
        /// The partition last chosen for saving when it is not the scanned one; otherwise the
        /// writable non-system partition with the most free space, then a system one.
        /// </summary>
        private DiskInfo GetRestoreDisk(DiskInfo scanned)
        {
            if (restoreDisk != null && restoreDisk.PartitionName != scanned.PartitionName)
                return restoreDisk;
            DiskInfo best = null;
            foreach (DiskInfo d in disks)
            {
                if (d.PartitionName == scanned.PartitionName || d.IsBitLock || d.LetterName == null)
                    continue;
                if (best == null || (best.IsSystemLetter && !d.IsSystemLetter) || (best.IsSystemLetter == d.IsSystemLetter && d.FreeSpace > best.FreeSpace))
                    best = d;
            }
            return best;
        }

        /// <summary>
        /// Selects the card of the given partition as a click would, and clears the others.
        /// False when the partition is not (or no longer) listed, or disk is null.
        /// </summary>
        public bool RestoreClick(DiskInfo disk)
        {
            DiskPanel found = null;
            foreach (DiskPanel dp in panels)
            {
                if (disk != null && dp.disk.PartitionName == disk.PartitionName)
                    found = dp;
                else
                    dp.LoseFocus();
            }
            if (found == null)
                return false;
            found.ActiveClick();
            return true;
        }

        public List<ScanMode> GetScanMode(string fileSystem)
        {
            List<ScanMode> modes = new List<ScanMode>();
            if (fileSystem == "NTFS")
            {
                modes.Add(new ScanMode() { ModeCode = "NTFS_Fast", ModeName = Controller.GetLanguage("t_mode_NTFS_Fast", "Quick Scan"), Description = Controller.GetLanguage("t_mode_NTFS_Fast_desc", "Recovers recently deleted files from the NTFS file table.") });
                modes.Add(new ScanMode() { ModeCode = "NTFS_Deep", ModeName = Controller.GetLanguage("t_mode_NTFS_Deep", "Deep Scan"), Description = Controller.GetLanguage("t_mode_NTFS_Deep_desc", "Searches the whole partition; finds files deleted long ago or after formatting, and takes longer.") });
            }
            else
            {
                modes.Add(new ScanMode() { ModeCode = "Other_Deep", ModeName = Controller.GetLanguage("t_mode_Other_Deep", "Deep Scan"), Description = Controller.GetLanguage("t_mode_Other_Deep_desc", "FAT, exFAT and ReFS partitions are searched in full.") });
            }
            return modes;
        }

        /// <summary>
        /// Remembers the partition of the save folder, given by its first two characters ("D:").
        /// </summary>
        public void SetRestoreDisk(string partitionName)
        {
            restoreDisk = disks.Find(d => d.LetterName != null && string.Equals(d.PartitionName, partitionName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// "D: Data" for a folder on a listed partition, else the folder's root.
        /// </summary>
        public string GetDestinationDiskDesciption(string path)
        {
            DiskInfo d = disks.Find(x => x.LetterName != null && path.StartsWith(x.PartitionName, StringComparison.OrdinalIgnoreCase));
            if (d == null)
                return Path.GetPathRoot(path);
            return (d.PartitionName + " " + d.VolumeName).Trim();
        }

        /// <summary>
        /// A partition without a letter is mounted on the last free letter from Z: down, so that
        /// the recovery tool can reach it. False when no letter is free or mounting fails.
        /// </summary>
        public bool CheckDiskPartition(DiskInfo disk)
        {
            if (!string.IsNullOrEmpty(disk.LetterName) && Directory.Exists(disk.LetterName))
                return true;
            for (char c = 'Z'; c >= 'D'; c--)
            {
                string letter = c + ":\\";
                if (Directory.Exists(letter))
                    continue;
                try
                {
                    if (!WinAPI.SetVolumeMountPoint(letter, disk.PartitionName))
                        return false;
                }
                catch (Exception ex)
                {
                    LogManager.Instance.WriteError("CheckDiskPartition", ex.Message);
                    return false;
                }
                disk.LetterName = letter;
                mappedDisk = disk;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes away the letter CheckDiskPartition gave; nothing when it gave none.
        /// </summary>
        public void RemoveMappingDisk()
        {
            if (mappedDisk == null)
                return;
            try
            {
                WinAPI.DeleteVolumeMountPoint(mappedDisk.LetterName);
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("RemoveMappingDisk", ex.Message);
            }
            mappedDisk = null;
        }
    }
}
