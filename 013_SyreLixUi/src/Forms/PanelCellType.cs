using System;
using System.Data;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using SyreLix.Utility;
//Added for global resx file support

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// This cell type is used to translate a panel Id to panel Name for the Point Configuration report.
    /// </summary>
    public class PanelCellType : GeneralCellType
    {
        DataTable dtNetworkMember_p;
        public PanelCellType(DataTable _dtNetworkMember)
        {
            dtNetworkMember_p = _dtNetworkMember;
        }

        public override void PaintCell(System.Drawing.Graphics g, System.Drawing.Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            // Single quotes are doubled so the value cannot break the Select filter expression.
            string tmp = "[panelId] = '" + Convert.ToString(value).Replace("'", "''") + "'";
            try
            {
                DataRow[] rows = dtNetworkMember_p.Select(tmp);
                if (rows.Length != 0)
                {
                    // Shown as the id and the name, using the first matching row.
                    value = value + " - " + rows[0]["name"];
                }
                else
                {
                    // An id with no matching member row is shown as Unused.
                    value = "Unused";
                }

                // Paint sits inside the try, so when an error occurs the cell is not painted at
                // all.
                base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
