/*
 * Paints columns LeftColumn through RightColumn of one grid row as a single merged area showing
 * the leftmost cell's value, centered and trimmed with an ellipsis. Every cell of the run fills
 * and draws the whole merged rectangle, shifted left by its offset from the run start, so each
 * repaint lines up with the others, and only the rightmost cell draws the vertical divider. Any
 * failure is written to the console and painting stops.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui.Classes
{
    public class HorizontalMergeCell : DataGridViewTextBoxCell
    {
        private int mergeLeftColumn;
        private int mergeRightColumn;

        public int LeftColumn
        {
            set
            {
                mergeLeftColumn = value;
            }
            get
            {
                return mergeLeftColumn;
            }
        }

        public int RightColumn
        {
            set
            {
                mergeRightColumn = value;
            }
            get
            {
                return mergeRightColumn;
            }
        }

        /// <summary>
        /// The base Paint is never called, so only what this method draws appears, and its fill
        /// uses cellStyle.BackColor whether or not the cell is selected.
        /// </summary>
        protected override void Paint(Graphics graphics,Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            try
            {
                int columnIndex = ColumnIndex;
                int leftColumnIndex = mergeLeftColumn;
                Pen p = new Pen(Brushes.Black);
                if (ColumnIndex == mergeRightColumn)
                    graphics.DrawLine(new Pen(new SolidBrush(SystemColors.ControlDark)),
                                      cellBounds.Right-1, cellBounds.Top,
                                      cellBounds.Right-1, cellBounds.Bottom);

                SizeF textSize = SizeF.Empty;
                RectangleF newRect = RectangleF.Empty;
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                int rightMergeWidth = 0;
                // Example: a run over columns 2 to 4 with widths 50, 60 and 70 gives a merged
                // width of 180; for column 4, leftMergeWidth is 110 and the rectangle starts 110 +
                // 2 = 112 pixels left of the cell, one extra pixel per column crossed.
                for (int i = mergeLeftColumn; i <= mergeRightColumn; i++)
                {
                    rightMergeWidth += OwningRow.Cells[i].Size.Width;
                }
                int leftMergeWidth = 0;
                for (int i = mergeLeftColumn; i < ColumnIndex; i++)
                {
                    leftMergeWidth += OwningRow.Cells[i].Size.Width;
                }
                // A null value in the left cell throws here, so nothing after this line is drawn.
                string str1 = OwningRow.Cells[mergeLeftColumn].Value.ToString();
                newRect = new RectangleF(cellBounds.Left - leftMergeWidth - (ColumnIndex-mergeLeftColumn),
                                         cellBounds.Top, 
                                         rightMergeWidth,
                                         cellBounds.Height);
                graphics.FillRectangle(new SolidBrush(cellStyle.BackColor), newRect);

                graphics.DrawString(str1,
                                    cellStyle.Font,
                                    (Brush)Brushes.Black,
                                    newRect, format);

                graphics.DrawLine(new Pen(new SolidBrush(SystemColors.ControlDark)),
                                  newRect.Left, newRect.Bottom-1,
                                  newRect.Right, newRect.Bottom-1);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
