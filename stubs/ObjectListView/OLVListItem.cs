// Stand-in for BrightIdeasSoftware.OLVListItem of the outside ObjectListView library: the list row
// that shows one model object.
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            this.RowObject = rowObject;
        }

        /// <summary>The model object this row shows.</summary>
        public object RowObject { get; private set; }
    }
}
