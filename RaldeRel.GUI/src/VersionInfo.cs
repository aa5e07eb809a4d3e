using System.Collections.Generic;

namespace RaldeRel.GUI
{
    /// <summary>
    /// A version read from the update file, with its release notes in one language.
    /// </summary>
    class VersionInfo
    {
        public int MajorVer { get; set; }
        public int MinorVer { get; set; }
        public int ThridVer { get; set; }
        public List<string> Logs { get; } = new List<string>();
    }
}
