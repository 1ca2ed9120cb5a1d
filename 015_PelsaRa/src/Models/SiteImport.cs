/*
 * Represents one imported site with its number, name and panel list; the XML attributes fix the
 * element names and their order. The converter walks Sites and then Panels in list order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PelsaRa.Models
{
    public sealed class SiteImport
    {
        private List<PanelImport> _panels = new List<PanelImport>();

        /// <summary>
        /// Name starts empty rather than null, just as the panel list starts empty.
        /// </summary>
        public SiteImport()
        {
            Name = string.Empty;
        }

        [XmlElement("iSiteID", Order = 1)]
        public int ID { get; set; }

        [XmlElement("strSiteName", Order = 2)]
        public string Name { get; set; }

        [XmlArray("panels", Order = 3)]
        [XmlArrayItem("PanelImport")]
        public List<PanelImport> Panels
        {
            get { return _panels; }
            set { _panels = value; }
        }
    }
}
