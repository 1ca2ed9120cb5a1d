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
    /// This is a text cell type that is displayed when user is working with the reporting format field.
    /// </summary>
    public class ReportingFormatCellType : TextCellType
    {
        #region Class Level Variables
        /// <summary>
        /// Shared defaults dataset that holds the reporting format table.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods
        public ReportingFormatCellType(dsConfigDefaults _objdsConfigDef)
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
                // The format code is shown as text; the stored value is not changed.
                value = objdsConfigDefaults_p.Get_Reporting_Format_String(value);
            }
            catch (Exception ex)
            {
                // On a failed lookup the raw code is still drawn.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
