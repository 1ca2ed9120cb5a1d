using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
    /// <summary>
    /// Paints an ECS auto reset time, replacing two special values with words; all other values are
    /// painted as stored.
    /// </summary>
    public class ECSAutoResetTimeType : TextCellType
    {

        public ECSAutoResetTimeType(dsConfigDefaults _objdsConfigDef)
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
               // Null converts to 0, so an empty cell reads "Disable Event".
               int nVal = Convert.ToInt32(value);

               // 255 reads "Never" and 0 reads "Disable Event"; for example, 30 stays 30.
               if (nVal == 255)
               {
                   value = "Never";
               }
               else if (nVal == 0)
               {
                   value = "Disable Event";
               }
            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

        }
    }
}
