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
    /// This is a text cell type that is displayed when user is working with the voice message repeats field.
    /// </summary>
    public class MsgRepeatCellType : TextCellType
    {
        #region Class Level Variables
        /// <summary>
        /// Shared defaults dataset that holds the repeat count table.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods
        public MsgRepeatCellType(dsConfigDefaults _objdsConfigDef)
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
                // The stored repeat code is translated for display only.
                value = objdsConfigDefaults_p.Get_Voice_Msg_Repeats_String(value);
            }
            catch (Exception ex)
            {
                // After logging, the raw value is painted.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
