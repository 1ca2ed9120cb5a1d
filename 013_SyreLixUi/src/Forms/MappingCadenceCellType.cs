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
    /// This is a text cell type that is displayed when user is working with the mapping station cadence field.
    /// </summary>
    public class MappingCadenceCellType : TextCellType
    {
        #region Class Level Variables
        /// <summary>
        /// Shared defaults dataset for the mapping cadence lookup.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        string strVal_p = string.Empty;
        #endregion

        #region Methods
        public MappingCadenceCellType(dsConfigDefaults _objdsConfigDef)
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
                // The translation happens at paint time, so it follows later changes to the
                // dataset.
                value = objdsConfigDefaults_p.Get_Mapping_Station_Cadence_String(value);
            }
            catch (Exception ex)
            {
                // On error the raw value is painted so the cell stays readable.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
