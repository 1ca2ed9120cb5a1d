namespace BrightIdeasSoftware
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    /// <summary>
    /// Delegate to do a full custom rendering of a subitem.
    /// </summary>
    /// <remarks>
    /// If an owner drawn cell does not have this set, then the primary column
    /// will be drawn to mimic subitems, and subitems will be drawn with normal
    /// text rendering, complete with sub item images.
    /// </remarks>
    public delegate void RenderDelegate(DrawListViewSubItemEventArgs e, Graphics g, Rectangle r, Object rowObject);
}
