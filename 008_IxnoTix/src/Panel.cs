/*
 * Describes one panel of a network: its identity, site, panel type, and the points and modules
 * attached to it. The importer sets the identity through the six-argument constructor, sets
 * SLCProtocol afterwards, and appends to the two lists.
 */
using System.Collections.Generic;

namespace IxnoTix
{
    public class Panel
    {
        #region Properties

        public string Name { get; set; }
        public int SiteNumber { get; set; }
        public string SiteName { get; set; }
        public int PanelID { get; set; }
        public int PanelType { get; set; }
        public string PanelTypeDescription { get; set; }
        public int SLCProtocol { get; set; }
        /// <summary>
        /// This list is created with the panel and can't be replaced, so it is never null.
        /// </summary>
        public List<Point> Points { get; } = new List<Point>();
        public List<Module> Modules { get; } = new List<Module>();

        #endregion Properties

        #region Constructor

        public Panel()
        {
        }

        public Panel(
            string name,
            int siteNumber,
            string siteName,
            int panelID,
            int panelType,
            string panelTypeDescription)
        {
            Name = name;
            SiteNumber = siteNumber;
            SiteName = siteName;
            PanelID = panelID;
            PanelType = panelType;
            PanelTypeDescription = panelTypeDescription;
        }

        #endregion Constructor

        #region Public Methods

        public void AddPoint(Point p)
        {
            Points.Add(p);
        }
        #endregion Public Methods
    }
}
