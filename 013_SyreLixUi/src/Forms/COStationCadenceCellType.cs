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
    /// This is a text cell type that is displayed when user is working with the CO station cadence field.
    /// </summary>
    public class COStationCadenceCellType : TextCellType
    {
        #region Class Level Variables
        /// <summary>
        /// Shared defaults dataset for the CO cadence lookup.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        string strVal_p = string.Empty;
        #endregion

        #region Methods
        public COStationCadenceCellType(dsConfigDefaults _objdsConfigDef)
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
                // Replaces only the painted text; the cell keeps its stored CO cadence code.
                value = objdsConfigDefaults_p.Get_CO_Station_Cadence_String(value);
            }
            catch (Exception ex)
            {
                // A lookup error is logged and the raw code is painted instead.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
