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
    /// This is a text cell type that is displayed when user is working with the station cadence field.
    /// </summary>
    public class OutputCadenceCellType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods
        public OutputCadenceCellType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }
        /// <summary>
        /// Overriden the paint method to do the data translagtion.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance,
          object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // Null skips the lookup and is shown as N/A.
                if (value != null)
                {
                    // This uses the same mapping cadence table as MappingCadenceCellType.
                    value = objdsConfigDefaults_p.Get_Mapping_Station_Cadence_String(value);
                }
                else if (value == null)
                {
                    // A missing value shows as N/A instead of blank.
                    value = "N/A";
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
