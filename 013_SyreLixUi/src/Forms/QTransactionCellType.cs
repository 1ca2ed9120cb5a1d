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
    /// This is a text cell type that is displayed when user is working with the queue transaction  field.
    /// </summary>
    public class QTransactionCellType : TextCellType
    {
        #region Class Level Variables
        /// <summary>
        /// Shared defaults dataset that holds the queue transaction table.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods
        public QTransactionCellType(dsConfigDefaults _objdsConfigDef)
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
                // The transaction code is translated for display only.
                value = objdsConfigDefaults_p.Get_QueueTransaction_String(value);
            }
            catch (Exception ex)
            {
                // On a failed lookup the raw code is still painted.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
