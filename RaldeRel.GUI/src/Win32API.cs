namespace RaldeRel.GUI
{
    class Win32API
    {
        /// <summary>
        /// The drive types of GetDriveType and of WMI's Win32_Volume.DriveType.
        /// </summary>
        public enum DriveType
        {
            Unknown = 0,
            NoRootDirectory = 1,
            Removable = 2,
            Fixed = 3,
            Remote = 4,
            CDRom = 5,
            RAMDisk = 6
        }
    }
}
