using System.Collections.Generic;
using System.IO;

namespace RaldeRel.GUI
{
    /// <summary>
    /// The choices of one recovery: the scanned partition, the save folder, the scan mode and the
    /// advanced filters. Controller keeps one instance for the whole process.
    /// </summary>
    class Context
    {
        public bool RestoreAllType { get; set; }
        public bool RestoreAllDirectory { get; set; }
        public List<string> ScanDirectory { get; } = new List<string>();
        public List<string> TypeCodes { get; } = new List<string>();
        public long Sectors { get; set; }
        public long StartSector { get; set; }
        public int BlockSize { get; set; }
        public bool ReInit { get; set; }
        public DiskInfo CurrentDisk { get; set; }
        public string ScanMode { get; set; }
        public string StoragePath { get; set; }
        public string StorageSubPath { get; set; }
        public string DestDiskDesc { get; set; }
        public string CustomDir { get; set; }
        public string ResultFileCount { get; set; }

        /// <summary>
        /// The folder the recovered files are in: StoragePath\CustomDir\StorageSubPath.
        /// </summary>
        public string GetRestorePath()
        {
            return Path.Combine(StoragePath ?? "", CustomDir ?? "", StorageSubPath ?? "");
        }
    }
}
