using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
   /// <summary>
   /// Paints a stored flag as its yes or no text, and an empty cell as "N/A".
   /// </summary>
   public class YesNoCellType : TextCellType
    {
        public YesNoCellType(dsConfigDefaults _objdsConfigDef)
       {
           objdsConfigDefaults_p = _objdsConfigDef;
       }
       private dsConfigDefaults objdsConfigDefaults_p;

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
                // Null is kept from the lookup and shown as "N/A", so an empty cell reads as not
                // applicable, not as no.
                if (value != null)
                {
                    value = objdsConfigDefaults_p.Get_Yes_No_String(value);
                }
                else if (value == null)
                {
                    value = "N/A";
                }
            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            // A lookup exception leaves the raw value, which is then painted.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
           
        }
    }
}
