namespace RaldeRel.GUI.CommonClass
{
    /// <summary>
    /// A volume as WMI's Win32_Volume reports it. Sizes are in bytes, 0 when WMI gives none (a
    /// locked encrypted volume).
    /// </summary>
    class HardDiskPartition
    {
        public string PartName { get; set; }
        public string LetterName { get; set; }
        public string VolumeName { get; set; }
        public string FileSystem { get; set; }
        public double SumSpace { get; set; }
        public double FreeSpace { get; set; }
        public int DriveType { get; set; }
        public bool IsBoot { get; set; }
    }
}
