/*
 * Paints a DataGridView text cell so that a span of columns in one row looks like a single merged
 * cell. Each cell of this type computes the same full-width rectangle, offset from its own
 * position, and draws the left column's value centred across it. LeftColumn and RightColumn must
 * be set before painting, with LeftColumn no greater than RightColumn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace  SyreLix.Ui.v5.Classes
{
    public class HorizontalMergeCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Inclusive column indexes of the merged span; both default to 0, a span of only the first
        /// column.
        /// </summary>
        private int mergeLeftColumn = 0;
        private int mergeRightColumn = 0;

        public int LeftColumn
        {
            get { return this.mergeLeftColumn; }
            set { this.mergeLeftColumn = value; }
        }

        public int RightColumn
        {
            get { return this.mergeRightColumn; }
            set { this.mergeRightColumn = value; }
        }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
          int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
          DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
          DataGridViewPaintParts paintParts)
        {

            try
            {



                int CellIndex = ColumnIndex;
                Pen backPen = new Pen(Brushes.Black);


                // Draw cell Right border(if required)
                if (this.ColumnIndex == mergeRightColumn)
                {
                    // Only the rightmost cell of the span draws a right edge, so no divider
                    // appears between merged columns.
                    graphics.DrawLine(new Pen(new SolidBrush(SystemColors.ControlDark)), cellBounds.Right - 1, cellBounds.Top, cellBounds.Right - 1, cellBounds.Bottom);
                }


                // Every cell in the span reads the leftmost column's value, so each piece paints
                // the same string.
                string text = Convert.ToString(this.OwningRow.Cells[mergeLeftColumn].Value);

                RectangleF rText = RectangleF.Empty;
                StringFormat sfText = new StringFormat();
                sfText.Alignment = StringAlignment.Center;
                sfText.LineAlignment = StringAlignment.Center;
                sfText.Trimming = StringTrimming.EllipsisCharacter;
                
                int maxCellWidth = 0;
                // Sums the widths of every cell in the span, for example 50, 60 and 70 give 180.
                for (int i = mergeLeftColumn; i <= mergeRightColumn; i++)
                {
                    maxCellWidth = maxCellWidth + OwningRow.Cells[i].Size.Width;
                }

                int currentCellWidth = 0;
                // Sums the widths of cells left of this one; for the third cell above this is 110.
                for (int i = mergeLeftColumn; i < this.ColumnIndex; i++)
                {
                    currentCellWidth = currentCellWidth + OwningRow.Cells[i].Size.Width;
                }

                // Moves the rectangle back to the span's left edge, less one pixel per preceding
                // column: a third cell at x 200 starts at 200 - 110 - 2 = 88.
                rText = new RectangleF((float)(cellBounds.Left - currentCellWidth - (ColumnIndex - mergeLeftColumn)), (float)cellBounds.Top, (float)maxCellWidth, (float)cellBounds.Height);


                graphics.FillRectangle(new SolidBrush(cellStyle.BackColor), rText);

                
                graphics.DrawString(text, cellStyle.Font, Brushes.Black, rText, sfText); 
                

                // The bottom edge runs along the whole span, not just this cell.
                graphics.DrawLine(new Pen(new SolidBrush(SystemColors.ControlDark)), rText.Left, rText.Bottom - 1, rText.Right, rText.Bottom - 1);

            
            }
            catch(Exception ex)
            {
                // Errors, such as a span index outside the row's cells, are printed and painting
                // stops.
                Console.WriteLine(ex.ToString());

            }
        }
    }
}
