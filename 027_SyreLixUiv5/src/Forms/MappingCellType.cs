/*
 * A FarPoint Spread text cell type that swaps small integer status values for single characters
 * and a fore color before the base class paints them. Any failure in that mapping is logged, and
 * the cell is still painted.
 */
using System;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

namespace SyreLix.Ui.v5.Forms
{
    public class MappingCellType : TextCellType
    {
        /// <summary>
        /// Character codes drawn for each status. Values 1 and 101 share iDefault_p, 0 and 102
        /// share iNotDefault_p, and 100 and 103 share iAlert_p, so each pair differs only by color.
        /// </summary>
        int iNull_p = 32;
        int iDefault_p = 252;
        int iNotDefault_p = 254;
        int iAlert_p = 37;

        public override void PaintCell(System.Drawing.Graphics g, System.Drawing.Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // A null value is drawn as the iNull_p character, and the fore color is left as
                // given.
                if (value == null)
                {
                    value = (char)iNull_p;
                }
                else if (value != null)
                {
                    // Integers other than 0, 1 and 100 to 103 fall through and are painted
                    // unchanged. For example, 101 becomes the iDefault_p character in orange.
                    if (Convert.ToInt32(value) == 1)
                    {
                        value = (char)iDefault_p;
                        appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (Convert.ToInt32(value) == 0)
                    {
                        value = (char)iNotDefault_p;
                        appearance.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (Convert.ToInt32(value) == 100)
                    {
                        value = (char)iAlert_p;
                        appearance.ForeColor = System.Drawing.Color.Blue;
                    }
                    else if (Convert.ToInt32(value) == 101)
                    {
                        value = (char)iDefault_p;
                        appearance.ForeColor = System.Drawing.Color.Orange;
                    }
                    else if (Convert.ToInt32(value) == 102)
                    {
                        value = (char)iNotDefault_p;
                        appearance.ForeColor = System.Drawing.Color.Orange;
                    }
                    else if (Convert.ToInt32(value) == 103)
                    {
                        value = (char)iAlert_p;
                        appearance.ForeColor = System.Drawing.Color.Orange;
                    }
                }
            }
            catch (Exception ex)
            {
                // Convert.ToInt32 throws on non-numeric text. The exception is logged, and the
                // cell is then painted with the value as it stood.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }

            // Painting always reaches the base class, using the possibly replaced value and the
            // appearance whose ForeColor may have been changed above.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
  }
    }
}
