/*
 * Top-level import container holding the imported sites, each with its own panels, serialized as a
 * 'sites' array.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PelsaRa.Models
{
	public sealed class MasterImport
    {
        /// <summary>
        /// Starts empty, so a new instance has no sites rather than a null list.
        /// </summary>
        private List<SiteImport> _sites = new List<SiteImport>();

        [XmlArray("sites")]
        [XmlArrayItem("SiteImport")]
        public List<SiteImport> Sites
        {
            get { return _sites; }
            set { _sites = value; }
        }
    }
}
