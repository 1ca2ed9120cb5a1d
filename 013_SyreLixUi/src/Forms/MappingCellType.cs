/*
 * Shows each numeric cell value as one of three glyph characters, each with its own fore colour,
 * and then leaves the actual painting to the base text cell type.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using SyreLix.Utility;
using System;
using System.Drawing;

namespace SyreLix.Ui.Forms
{
    public class MappingCellType : FarPoint.Win.Spread.CellType.TextCellType
    {
        int iNull_p = 32;
        int iDefault_p = 252;
        int iNotDefault_p = 254;
        int iAlert_p = '%';

        /// <summary>
        /// Only the values 0, 1 and 100 to 103 are remapped; any other integer passes through
        /// unchanged and keeps its appearance. A value that Convert.ToInt32 cannot convert is
        /// logged and painted as given. The colour is written onto the Appearance object that was
        /// passed in.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                if (value == null)
                {
                    value = (char)iNull_p;
                }
                else
                {
                    // Each value in 100–103 reuses a glyph from the 1/0/100 group but paints it
                    // orange. For example, 0 gives the iNotDefault_p glyph in red, while 102 gives
                    // the same glyph in orange.
                    switch (Convert.ToInt32(value))
                    {
                        case 1:
                            value = (char)iDefault_p;
                            appearance.ForeColor = Color.Black;
                            break;
                        case 0:
                            value = (char)iNotDefault_p;
                            appearance.ForeColor = Color.Red;
                            break;
                        case 100:
                            value = (char)iAlert_p;
                            appearance.ForeColor = Color.Blue;
                            break;
                        case 101:
                            value = (char)iDefault_p;
                            appearance.ForeColor = Color.Orange;
                            break;
                        case 102:
                            value = (char)iNotDefault_p;
                            appearance.ForeColor = Color.Orange;
                            break;
                        case 103:
                            value = (char)iAlert_p;
                            appearance.ForeColor = Color.Orange;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // This runs after the catch, so the cell is still painted when the mapping fails.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }

    }
}
