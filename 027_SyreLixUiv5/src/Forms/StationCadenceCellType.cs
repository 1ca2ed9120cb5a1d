using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
   /// <summary>
   /// Paints a station cadence code as text, using one of two lookup tables chosen by whether flash
   /// scan is in use.
   /// </summary>
   public class StationCadenceCellType : TextCellType
    {
       
        public StationCadenceCellType(dsConfigDefaults _objdsConfigDef, bool bFlashScanInUse)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
            // Fixed at construction, so a change in flash scan use needs a new cell type instance
            // for the grid to follow it.
            bFlashScanInUse_F = bFlashScanInUse;
        }
        private dsConfigDefaults objdsConfigDefaults_p;
        private bool bFlashScanInUse_F;
        private string strVal_p = string.Empty;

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
                // The two tables are kept apart, so the same code can read differently with and
                // without flash scan.
                if (bFlashScanInUse_F)
                {
                    value = objdsConfigDefaults_p.Get_Station_Cadence_String_IDP(value);
                    // An unknown code falls back to the text for code 0, so the cell shows the
                    // default cadence rather than nothing.
                    if (value == null)
                    {
                        value = objdsConfigDefaults_p.Get_Station_Cadence_String_IDP(0);
                    }
                }
                else
                {
                    value = objdsConfigDefaults_p.Get_Station_Cadence_String(value);
                    if (value == null)
                    {
                        value = objdsConfigDefaults_p.Get_Station_Cadence_String(0);
                    }
                }
            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            // On a lookup failure the raw code is painted, because the exception is only logged.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

        }
    }
}
