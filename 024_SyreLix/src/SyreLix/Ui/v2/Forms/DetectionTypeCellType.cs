using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Drawing.Drawing2D;
using System.Media;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using SyreLix.Ui.v2.UserControls;

using BrasaNo;

using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Lang;
using SyreLix.Utility;
using CrystalDecisions.CrystalReports.ViewerObjectModel;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Detection Cell Type Class Created, To Override the Display of Enumerations in to Strings.
    /// </summary>
    public class DetectionTypeCellType : TextCellType
    {
        /// <summary>
        /// Lookup source for the display strings; it is supplied by the owner of the grid and is
        /// not replaced later.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p = null;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="_objdsConfigDef">dsConfigDefaults reference object</param>
        public DetectionTypeCellType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }

        /// <summary>
        /// Painting the value into the Cell
        /// </summary>
        /// <param name="g">Graphics Object</param>
        /// <param name="r">Cell Rectangle Object</param>
        /// <param name="appearance">Cell Appearance</param>
        /// <param name="value">Cell Value</param>
        /// <param name="isSelected">Whether Cell is Selected</param>
        /// <param name="isLocked">Whether Cell is Locked</param>
        /// <param name="zoomFactor">Zoom Factor</param>
        public override void PaintCell(System.Drawing.Graphics g, System.Drawing.Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // Only the painted text is converted; the value stored in the cell keeps its raw
                // detection value.
                value = objdsConfigDefaults_p.Get_Detection_Characteristics_String(value);
            }
            catch (Exception e)
            {
                // On a failed lookup the raw value is logged and painted unchanged, so one bad
                // value never stops the grid from drawing.
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
}
