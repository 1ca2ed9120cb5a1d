/*
 * Paints a grid cell that holds an event category number. It first sets the cell's alignment and
 * background color from the numeric range the value falls in, then replaces the number with its
 * label from the config defaults data set, and then passes the result to the base text painter.
 * Any exception is logged and painting still goes ahead.
 */
using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
    public class PriorityCellType : TextCellType
    {

        public PriorityCellType(dsConfigDefaults _objdsConfigDef)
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
             
               // Convert.ToInt16 turns a null value into 0, which goes to the default case. A
               // value that can't be parsed, or that is outside the short range, throws, so both
               // the coloring and the label lookup are skipped and the raw value is painted.
               switch (Convert.ToInt16(value))
               {
                   case 1:
                   case 2:
                   case 3:
                   case 4:
                   case 5:
                   case 6:
                   case 7:
                   case 8:
                   case 9:
                   case 10:
                   case 11:
                       // These changes are made on the appearance object passed in, and
                       // base.PaintCell draws with that same object.
                       appearance.HorizontalAlignment = CellHorizontalAlignment.Left;
                       appearance.BackColor = Color.FromArgb(241, 69, 49);
                       break;
                   case 57:
                   case 58:
                   case 59:
                   case 60:
                   case 61:
                   case 62:
                   case 63:
                   case 64:
                   case 65:
                   case 74:
                   case 75:
                   case 76:
                   case 77:
                   case 81:
                   case 82:
                       // Values 57 to 65, 74 to 77, 81 and 82 share this look, while 66 to 73 and
                       // 78 to 80 go to the default case.
                       appearance.HorizontalAlignment = CellHorizontalAlignment.Right;
                       appearance.BackColor = Color.FromArgb(246, 244, 183);
                       break;
                   default:
                       appearance.HorizontalAlignment = CellHorizontalAlignment.Center;
                       appearance.BackColor = Color.FromArgb(217, 236, 255);
                       break;
               }
               

                // The lookup receives the original cell object, not the converted short.
                value = objdsConfigDefaults_p.Get_Event_Categories_String(value);

            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            // This call sits outside the try, so the cell is still drawn after a logged failure.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

        }
    }
}
