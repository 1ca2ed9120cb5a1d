using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;

namespace SyreLix.Ui.v5.Forms
{
	/// <summary>
	/// Paints a group number, showing "SYS" for numbers above the group count and "N/A" for an
	/// empty cell.
	/// </summary>
	public class GroupCellType : TextCellType
	{

	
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
         
            try
            {
                // The limit is inclusive: with a count of 64, 64 shows as 64 and 65 shows "SYS".
                short nMaxValue = Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.GROUPS_COUNT);

                if (value != null)
                {
                    // Numbers at or below the limit are painted as stored.
                    if (Convert.ToInt16(value) > nMaxValue)
                    {
                        value = "SYS";
                    }
                }
                else if (value == null)
                {
                    value = "N/A";
                }

            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            // Painting runs even if the conversion threw, in which case the raw value is shown.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
           
        }
	}
}
