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
    /// This is a text cell type that is displayed when user is working with the sensitivity field.
    /// </summary>
    public class SensitivityCellType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods
        public SensitivityCellType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance,
           object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // Display only; the stored sensitivity code is left untouched.
                value = objdsConfigDefaults_p.Get_Sensitivity_String(value);
            }
            catch (Exception ex)
            {
                // After logging, the untranslated value is painted rather than aborting the paint.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
