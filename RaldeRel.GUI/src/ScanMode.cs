namespace RaldeRel.GUI
{
    /// <summary>
    /// One entry of the scan mode list; the combo box binds to these properties by name.
    /// </summary>
    public class ScanMode
    {
        public string ModeCode { get; set; }
        public string ModeName { get; set; }
        public string Description { get; set; }
    }
}
