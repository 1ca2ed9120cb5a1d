using System;
using System.Data;
using System.Text;

namespace BrasaNo
{
    /// <summary>
    /// The network's sites and panels as the panel facade (011 Panel) reads them: NetworkSite rows
    /// by siteNumber, NetworkMember rows by panelId, and the NetworkComputer row.
    /// </summary>
    public partial class DsConfig
    {
        private DataRow[] NetworkRows(string table, string column, int value)
        {
            StringBuilder strFilter = new StringBuilder();
            strFilter.AppendFormat("{0} = '{1}'", column, value);
            return Tables[table].Select(strFilter.ToString());
        }

        public int[] GetSites()
        {
            DataRowCollection rows = Tables["NetworkSite"].Rows;
            int[] sites = new int[rows.Count];
            for (int i = 0; i < rows.Count; i++)
                sites[i] = Convert.ToInt32(rows[i]["siteNumber"]);
            return sites;
        }

        public int GetNumberOfSites()
        {
            return Tables["NetworkSite"].Rows.Count;
        }

        public int GetNumberOfPanels()
        {
            return Tables["NetworkMember"].Rows.Count;
        }

        public bool IsSiteIdPresent(int SiteID)
        {
            return NetworkRows("NetworkSite", "siteNumber", SiteID).Length > 0;
        }

        public bool IsPanelIdPresent(int PanelID)
        {
            return NetworkRows("NetworkMember", "panelId", PanelID).Length > 0;
        }

        /// <summary>The site's name, or an empty string when there is no such site.</summary>
        public string GetSiteName(int SiteID)
        {
            DataRow[] drs = NetworkRows("NetworkSite", "siteNumber", SiteID);
            return drs.Length > 0 ? drs[0]["name"].ToString() : "";
        }

        /// <summary>The panel's name, or an empty string when there is no such panel.</summary>
        public string GetPanelName(int PanelID)
        {
            DataRow[] drs = NetworkRows("NetworkMember", "panelId", PanelID);
            return drs.Length > 0 ? drs[0]["name"].ToString() : "";
        }

        public void SetPanelName(int PanelID, string panelName)
        {
            foreach (DataRow member in NetworkRows("NetworkMember", "panelId", PanelID))
                member["name"] = panelName;
        }

        /// <summary>The flash version of the network's computer row, or -1 when there is none.</summary>
        public int GetFlashVersion()
        {
            DataTable nc = Tables["NetworkComputer"];
            if (nc == null || nc.Rows.Count == 0 || nc.Rows[0]["flashVersion"] == DBNull.Value)
                return -1;
            return Convert.ToInt32(nc.Rows[0]["flashVersion"]);
        }
    }
}
