/*
 * Holds a panel whose OLDDSCONFIG DataSet can be edited in place, plus a text report builder that
 * derived classes can append to. SaveSKSSImportReport writes the report text to a file.
 * UpdateDeviceHeaderTo6815ForIDPBase rewrites device header rows found by joining flash headers to
 * device headers on SKId.
 */
using System;
using System.Data;
using System.IO;
using static PanelInterface.Enums;
namespace PelsaRa.Classes
{
    /// <summary>
    /// Base class holding the shared conversion helpers used during file import.
    /// </summary>
    public class SKSSToHFSSConverterBase
    {
        /// <summary>
        /// Created empty by the constructor, so its tables are available to derived classes from
        /// the start.
        /// </summary>
        protected PanelInterface.Panel currentPanel; 
        protected System.Text.StringBuilder skssImportReportStringBuilder;
        public SKSSToHFSSConverterBase()
        {
            currentPanel = new PanelInterface.Panel();
            skssImportReportStringBuilder = new System.Text.StringBuilder();
        }

        /// <summary>
        /// Any write failure is logged and swallowed, so callers cannot tell whether the report
        /// reached the disk.
        /// </summary>
        protected void SaveSKSSImportReport(string skssImportReportFilePath)
        {
            try
            {
                // This StreamWriter constructor creates the file or overwrites an existing one.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(skssImportReportFilePath))
                {
                    file.WriteLine(skssImportReportStringBuilder.ToString());
                }
            }
            catch (Exception e)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Only device headers belonging to this panel's SLC (Hochiki) flash headers are touched;
        /// matching IDP2000x devices become 6815 plugin bases and a "5815" in their location
        /// becomes "6815".
        /// </summary>
        protected void UpdateDeviceHeaderTo6815ForIDPBase(int panelId)
        {
            string filter = "fhdrPid=" + panelId + " AND fhdrDataType=" + Convert.ToInt32(flashDataType.HochikiDataType);
            foreach (DataRow row in currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(filter))
            {
                // Joins each matching flash header to its device headers by SKId, keeping only
                // rows of the plain Hochiki device type.
                string filter2 = "SKId=" + row["SKId"] + " AND type=" + Convert.ToInt32(eSbusDeviceType.HochikiDevice);
                foreach (DataRow row2 in currentPanel.OLDDSCONFIG.Tables["deviceHeader"].Select(filter2))
                {
                    row2["type"] = Convert.ToInt32(eSbusDeviceType.HochikiDevice6815);
                    string location = row2["location"].ToString();
                    if (location.Contains("5815"))
                    {
                        // Replace changes every occurrence of "5815" in the location, not only the
                        // first.
                        row2["location"] = location.Replace("5815", "6815");
                    }
                }
            }
        }
    }
}
