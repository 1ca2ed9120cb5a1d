using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Dal;
using SyreLix.Utility;


namespace SyreLix.Ui.v2.Forms
{
   /// <summary>
   /// Grid cell type that paints a stored sensitivity code as its readable text from the config
   /// defaults. Only the painted text changes; the cell's stored value stays as it was.
   /// </summary>
   public class SensitivityCellType : TextCellType
    {
        public SensitivityCellType(dsConfigDefaults _objdsConfigDef)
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
                // If the lookup throws, the error is logged and the raw code is painted unchanged,
                // so a bad code never blanks the cell.
                value = objdsConfigDefaults_p.Get_Sensitivity_String(value);

            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            // Runs outside the try so the cell is always painted, translated or not.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
           
        }
    }
}
