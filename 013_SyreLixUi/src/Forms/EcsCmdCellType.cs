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
    /// This is a text cell type that is displayed when user is working with ECS commands.
    /// </summary>
    public class ECSCmdCellType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods

        public ECSCmdCellType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }

        public override void PaintCell
        (Graphics g, Rectangle r, Appearance appearance, object value,
        bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // The ECS command code is translated for display only.
                value = objdsConfigDefaults_p.Get_ECS_Commands_String(value);
            }
            catch (Exception ex)
            {
                // After logging, the untranslated code is painted.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
