using System.Drawing;
using System.Xml.Serialization;

namespace RaldeRel.GUI
{
    /// <summary>
    /// A file-type group, saved in Data\docTypeConfig.xml. The image is looked up again from
    /// ImageKey on every read, so it stays out of the XML.
    /// </summary>
    public class DocInfo
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string DocTypes { get; set; }
        public string Description { get; set; }
        public string ImageKey { get; set; }
        [XmlIgnore]
        public Bitmap Image { get; set; }
        public bool IsCustom { get; set; }
        public bool Checked { get; set; }
    }
}
