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
    /// This is a text cell type that is displayed when user is working with the Yes/No fields.
    /// These fields can be used for events, panel configuration and point configuration reports.
    /// </summary>
    public class YesNoCellType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods
        public YesNoCellType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }

        /// <summary>
        /// Overriden the paint method to do the data translagtion.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // A null value is never passed to the lookup.
                if (value != null)
                {
                    // Stored flag codes are shown as their yes or no text.
                    value = objdsConfigDefaults_p.Get_Yes_No_String(value);
                }
                else if (value == null)
                {
                    // A missing value shows as N/A instead of a blank cell.
                    value = "N/A";
                }
            }
            catch (Exception ex)
            {
                // On a failed lookup the raw value is still painted.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
