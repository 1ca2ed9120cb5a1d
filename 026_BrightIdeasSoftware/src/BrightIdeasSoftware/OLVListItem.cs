/*
 * Declares a callback type that receives one list item and returns nothing.
 */
namespace BrightIdeasSoftware
{
    using System.Windows.Forms;

    public delegate void RowFormatterDelegate(OLVListItem olvItem);
}
