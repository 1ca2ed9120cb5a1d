/*
 * Declares callback signatures for list view rows: getters take a row object and return a value,
 * and putters take the row object and a new value. Further signatures cover grouping, formatting,
 * drawing, fetching rows by index and sorting.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Reflection.Emit;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Delegates used to get/put values from/into listview rows
    /// </summary>
    public delegate object AspectGetterDelegate(object rowObject);
    public delegate void AspectPutterDelegate(object rowObject, object newValue);
    public delegate string AspectToStringConverterDelegate(object value);
    public delegate bool CheckStateGetterDelegate(object rowObject);
    /// <summary>
    /// Unlike the putter for aspects, this returns a CheckState rather than void, so the handler
    /// hands a state back to its caller.
    /// </summary>
    public delegate CheckState CheckStatePutterDelegate(object rowObject, CheckState newValue);
    public delegate object GroupKeyGetterDelegate(object rowObject);
    public delegate string GroupKeyToTitleConverterDelegate(object groupKey);
    public delegate object ImageGetterDelegate(object rowObject);
    /// <summary>
    /// The handler gets the Graphics and target Rectangle along with the event args, so it draws
    /// within those bounds for the given row object.
    /// </summary>
    public delegate void RenderDelegate(DrawListViewSubItemEventArgs e, Graphics g, Rectangle r, object rowObject);
    public delegate void RowFormatterDelegate(OLVListItem olvItem);
    public delegate object RowGetterDelegate(int rowIndex);
    public delegate void SortDelegate(OLVColumn column, SortOrder sortOrder);
}
