namespace RaldeRel.GUI
{
    /// <summary>
    /// A partition as the home screen shows it. Sizes are in bytes; DriveType is the
    /// Win32API.DriveType value.
    /// </summary>
    public class DiskInfo
    {
        public string FileSystem { get; set; }
        public string PartitionName { get; set; }
        public string LetterName { get; set; }
        public string VolumeName { get; set; }
        public double SumSpace { get; set; }
        public double FreeSpace { get; set; }
        public bool IsBitLock { get; set; }
        public bool IsSystemLetter { get; set; }
        public int DriveType { get; set; }
    }
}
