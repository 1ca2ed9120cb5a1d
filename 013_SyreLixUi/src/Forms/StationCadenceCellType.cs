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
    /// This is a text cell type that is displayed when user is working with the station cadence field.
    /// </summary>
    public class StationCadenceCellType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        string strVal_p = string.Empty;
        /// <summary>
        /// Chooses which cadence table is used, and it is fixed for the life of this cell type.
        /// </summary>
        bool bFlashScanInUse_F;// Flash scan in dealer panel
        #endregion

        #region Methods
        public StationCadenceCellType(dsConfigDefaults _objdsConfigDef, bool bFlashScanInUse)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
            bFlashScanInUse_F = bFlashScanInUse;
        }

        /// <summary>
        /// Overriden the paint method to do the data translagtion.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance,
          object value, bool isSelected, bool isLocked, float zoomFactor)
        {

            try
            {
                // The two branches use different lookup tables, so the same code can show
                // different text depending on the flag.
                if (bFlashScanInUse_F)
                {
                    value = objdsConfigDefaults_p.Get_Station_Cadence_String_IDP(value);
                    // A null result is treated as an empty field and shown as the text for code 0.
                    if (value == null)//If field is empty
                    {
                        // Code 0 serves as the default entry for empty cells.
                        value = objdsConfigDefaults_p.Get_Station_Cadence_String_IDP(0);
                    }
                }
                else
                {
                    value = objdsConfigDefaults_p.Get_Station_Cadence_String(value);
                    if (value == null)
                    {
                        // Same fallback as the other branch, so an empty field shows the code 0
                        // text in the standard table.
                        value = objdsConfigDefaults_p.Get_Station_Cadence_String(0);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
