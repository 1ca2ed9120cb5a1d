/*
 * Declares a callback type that takes a column and a Windows Forms sort order.
 */
namespace BrightIdeasSoftware
{
    using System.Windows.Forms;

    public delegate void SortDelegate(OLVColumn column, SortOrder sortOrder);
}
