/*
 * Declares two callbacks: one maps a row index to an object, the other takes drawing arguments
 * with a row object.
 */
namespace BrightIdeasSoftware
{
    public delegate object RowGetterDelegate(int rowIndex);

    public delegate void RenderDelegate(System.Windows.Forms.DrawListViewSubItemEventArgs e, System.Drawing.Graphics g, System.Drawing.Rectangle r, object rowObject);
}
