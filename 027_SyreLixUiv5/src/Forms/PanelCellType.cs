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
    /// Paints a panel id as "id - name" using the network member table, or "Unused" when no row
    /// matches.
    /// </summary>
    public class PanelCellType : GeneralCellType
    {

        public PanelCellType(DataTable _dtNetworkMember)
        {
            dtNetworkMember_p = _dtNetworkMember;
        }
        private DataTable dtNetworkMember_p;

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
         
            // Single quotes are doubled so the value cannot break the quoted DataTable filter; the
            // id is matched as text.
            string strFilter = "[panelId] = '" + Convert.ToString(value).Replace("'", "''") + "'";

            try
            {

                DataRow[] drFound = dtNetworkMember_p.Select(strFilter);

                // Only the first matching row's name is used when several rows share an id.
                if (drFound.Length != 0)
                {
                    value = value + " - " + drFound[0]["name"].ToString();
                }
                else
                {
                    value = "Unused";
                }

                // Inside the try, so if the Select or name read throws, the cell is not painted at
                // all.
                base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
               
            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }



        }

    }
}
