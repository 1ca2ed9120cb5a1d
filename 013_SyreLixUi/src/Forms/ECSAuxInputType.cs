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
    /// This is a text cell type that is displayed when user is working with the aux inputs..
    /// </summary>
    public class ECSAuxInputType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Stored by SetDeviceAssociation but not read while painting.
        /// </summary>
        string associatedDevice = string.Empty;
        #endregion

        #region Methods
        public ECSAuxInputType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }
        public void SetDeviceAssociation(string dev)
        {
            associatedDevice = dev;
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
                int val = Convert.ToInt32(value);
                // The aux input index is shifted into the event category table, for example input
                // 2 becomes category 76.
                int offset = 74;
                // An index that does not convert throws before the lookup and is painted raw.
                value = objdsConfigDefaults_p.Get_Event_Categories_String(val + offset);
            }
            catch (Exception ex)
            {
                // After logging, the original value is painted.
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
