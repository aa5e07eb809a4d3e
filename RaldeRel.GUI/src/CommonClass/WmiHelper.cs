using System;
using System.Collections.Generic;
using System.Management;

namespace RaldeRel.GUI.CommonClass
{
    class WmiHelper
    {
        /// <summary>
        /// Every volume WMI knows, with or without a drive letter. A failed query gives an empty
        /// list and a log line.
        /// </summary>
        public static List<HardDiskPartition> GetPartitions()
        {
            List<HardDiskPartition> list = new List<HardDiskPartition>();
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select Name,DriveLetter,Label,FileSystem,Capacity,FreeSpace,DriveType,BootVolume from Win32_Volume"))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        list.Add(new HardDiskPartition()
                        {
                            PartName = mo["Name"] as string,
                            LetterName = mo["DriveLetter"] as string,
                            VolumeName = mo["Label"] as string,
                            FileSystem = mo["FileSystem"] as string,
                            SumSpace = Convert.ToDouble(mo["Capacity"] ?? 0),
                            FreeSpace = Convert.ToDouble(mo["FreeSpace"] ?? 0),
                            DriveType = Convert.ToInt32(mo["DriveType"] ?? 0),
                            IsBoot = (mo["BootVolume"] as bool?) == true
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("WmiHelper", ex.Message);
            }
            return list;
        }

        /// <summary>
        /// Reads the volume of a letter ("E:" or "E:\") again, or null when WMI has none.
        /// </summary>
        public static HardDiskPartition RefreshDisk(string letter)
        {
            if (string.IsNullOrEmpty(letter))
                return null;
            string name = letter.TrimEnd('\\');
            return GetPartitions().Find(p => string.Equals(p.LetterName, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
