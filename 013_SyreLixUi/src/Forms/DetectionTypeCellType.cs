using System;
using System.Drawing;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
//Added for global resx file support

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// This is a text cell type that is displayed when user is working with the device detection type field.
    /// </summary>
    public class DetectionTypeCellType : TextCellType
    {
        #region Class Level Variables
        /// <summary>
        /// Holds the defaults dataset passed in by the owner; every paint reads its lookup tables
        /// from it.
        /// </summary>
        dsConfigDefaults panelDefaultConfiguration;
        #endregion

        #region Methods
        public DetectionTypeCellType(dsConfigDefaults _objdsConfigDef)
        {
            panelDefaultConfiguration = _objdsConfigDef;
        }

        /// <summary>
        /// Overriden the paint method to do the data translagtion.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // Only the displayed value is swapped for its text; the stored cell value stays as
                // the raw code.
                value = panelDefaultConfiguration.Get_Detection_Characteristics_String(value);
            }
            catch (Exception ex)
            {
                // On a failed lookup the raw value is still painted, so the grid never goes blank.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
