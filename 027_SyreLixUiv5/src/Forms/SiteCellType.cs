using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
using System.Data;



namespace SyreLix.Ui.v5.Forms
{
    /// <summary>
    /// Paints a site number as "number - name" using the network site table, or "Unused" when no
    /// row matches.
    /// </summary>
    public class SiteCellType : GeneralCellType
    {
        public SiteCellType(DataTable _dtNetworkSite)
        {
            dtNetworkSite_p = _dtNetworkSite;
        }
       private DataTable dtNetworkSite_p;
        /// <summary>
        /// Control cell looks, as well as values displayed in a Total row that uses this cell type.
        /// </summary>
        /// <param name="g">Grahipics properties.</param>
        /// <param name="r">Cell properties.</param>
        /// <param name="appearance">Appearance properties.</param>
        /// <param name="value">Value in the cell.</param>
        /// <param name="isSelected">True if the cell is selected.</param>
        /// <param name="isLocked">True if the cell is locked.</param>
        /// <param name="zoomFactor">Zoom factor of the spreadsheet.</param>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
         
            // Quotes are doubled to keep the filter string well formed; for example, 3 becomes
            // [siteNumber] = '3'.
            string strFilter = "[siteNumber] = '" + Convert.ToString(value).Replace("'", "''") + "'";

            try
            {

                DataRow[] drFound = dtNetworkSite_p.Select(strFilter);

                // A null value becomes an empty string, which matches no site and so shows
                // "Unused".
                if (drFound.Length != 0)
                {
                    value = value + " - " + drFound[0]["name"].ToString();
                }
                else
                {
                    value = "Unused";
                }

                // Painted only when the lookup succeeds; an exception leaves the cell unpainted.
                base.PaintCell( g, r, appearance, value, isSelected, isLocked, zoomFactor);
               
            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }



        }


    }
}
