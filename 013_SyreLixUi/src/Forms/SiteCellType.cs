using System;
using System.Data;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using SyreLix.Utility;
//Added for global resx file support

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// This is a text cell type that is displayed when user is working with the site field.
    /// </summary>
    public class SiteCellType : GeneralCellType
    {
        DataTable dtNetworkSite_p; 

        #region Methods
        public SiteCellType(DataTable _dtNetworkSite)
        {
            dtNetworkSite_p = _dtNetworkSite;
        }
        /// <summary>
        /// Overriden the paint method to do the data translagtion.
        /// </summary>
        public override void PaintCell(System.Drawing.Graphics g, System.Drawing.Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            // Quotes are doubled to keep the filter expression valid; the value is compared as
            // text.
            string tmp = "[siteNumber] = '" + Convert.ToString(value).Replace("'", "''") + "'";
            try
            {
                DataRow[] rows = dtNetworkSite_p.Select(tmp);
                if (rows.Length  != 0)
                {
                    // Shown as the site number and name, using the first matching row if there are
                    // duplicates.
                    value = value + " - "  + rows[0]["name"];
                }
                else
                {
                    // A site number with no row, including an empty value, is shown as Unused.
                    value = "Unused";
                }
                
                // Unlike the text cell types, an exception here skips painting entirely.
                base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
    }
}
