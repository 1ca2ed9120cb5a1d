using System;
using System.Drawing;

using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
//Added for global resx file support

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// This is a text cell type that is displayed when user is working with the ECS Auto reset time field.
    /// </summary>
    public class ECSAutoResetTimeType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods
        public ECSAutoResetTimeType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }
        /// <summary>
        /// Overriden the paint method to do the data translagtion.
        /// </summary>
        public override void PaintCell
        (Graphics g, Rectangle r, Appearance appearance,
        object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // Null converts to 0 and so shows as Disable Event.
                int val = Convert.ToInt32(value);
                // 255 is a reserved value shown as Never.
                if (val == 255)
                {
                    // Other values are painted as the raw number.
                    value = "Never";
                }
                else if (val == 0)
                {
                    // 0 is shown as Disable Event.
                    value = "Disable Event";
                }
            }
            catch (Exception ex)
            {
                // A non-numeric value is logged and painted unchanged.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
