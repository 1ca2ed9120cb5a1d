using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
    /// <summary>
    /// Paints an output cadence code using the mapping station cadence table, so both columns share
    /// one set of texts.
    /// </summary>
    public class OutputCadenceCellType : TextCellType
    {
        public OutputCadenceCellType(dsConfigDefaults _objdsConfigDef)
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
                // An empty cell is shown as "N/A" and never passed to the lookup.
                if (value != null)
                {
                    value = objdsConfigDefaults_p.Get_Mapping_Station_Cadence_String(value);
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

            // After a failed lookup the untranslated value is painted.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

        }
    }
}
