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
    /// This is a text cell type that is displayed when user is working with message fields of the configuration panel.
    /// </summary>
    public class MessageCellType : TextCellType
    {
        #region Class Level Variables
        /// <summary>
        /// Shared defaults dataset that holds the ECS message table.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods
        public MessageCellType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }
        /// <summary>
        /// Overriden the paint method to do the data translation.
        /// </summary>
        public override void PaintCell
        (Graphics g, Rectangle r, Appearance appearance,
        object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // The message code is translated at paint time only.
                value = objdsConfigDefaults_p.Get_ECS_Message_String(value);
            }
            catch (Exception ex)
            {
                // After logging, the untranslated message code is painted.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
