using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
    /// <summary>
    /// Paints an ECS auxiliary input code as its reporting name, found by offsetting into the event
    /// category table.
    /// </summary>
    public class ECSAuxInputType : TextCellType
    {

        public ECSAuxInputType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;

        }
        private dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Set through SetDeviceAssociation; painting does not read it.
        /// </summary>
        private string associatedDevice = string.Empty;

        public void SetDeviceAssociation(string dev)
        {
            associatedDevice = dev;
        }

        /// <summary>
        /// Control cell looks, as well as values displayed in a Total row that uses this cell type.
        /// </summary>
        /// <param name="g">Grahipics properties.</param>
        /// <param name="r">Cell properties.</param>
        /// <param name="appearance">Appearance properties.</param>
        /// <param name="value">Value in the cell.</param>
        /// <param name="isSelected">True if the cell is selected.</param>
        /// <param name="isLocked">True if the cell is locked.</param>
        /// <param name="zoomFactor">Zoom factor of the spreadsheet.</param>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {

            try
            {
                // add 74 for getting the right label, since if its reporting inputs
                // we want the reporting names, not the event categories names.
                int value_ = Convert.ToInt32(value);
                // Example: input 3 looks up event category 77. Changing the offset shifts every
                // label in this column.
                int convValue = 74;

                // A null value converts to 0 and shows the entry at 74.
                value = objdsConfigDefaults_p.Get_Event_Categories_String(value_ + convValue);
            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

        }
    }
}
