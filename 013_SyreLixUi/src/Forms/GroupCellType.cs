using System;
using System.Drawing;

using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

using static PanelInterface.Enums;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
//Added for global resx file support

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// This is a text cell type that is displayed when user is working with the Group field.
    /// These fields can be used for events, panel configuration and point configuration reports.
    /// </summary>
    public class GroupCellType : TextCellType
    {
        /// <summary>
        /// Overriden the paint method to do the data translagtion.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // The highest ordinary group number; any value above it is shown as SYS.
                short sysGroup = Convert.ToInt16(eMinMaxMiscConstants.MAX_GROUPS);

                if (value != null)
                {
                    // Values at or below the limit are painted as the plain number.
                    if (Convert.ToInt16(value) > sysGroup)
                    {
                        value = "SYS";
                    }
                }
                else if (value == null)
                {
                    // A missing group is shown as N/A.
                    value = "N/A";
                }
            }
            catch (Exception ex)
            {
                // A non-numeric value is logged and painted unchanged.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
}
