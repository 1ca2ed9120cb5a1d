// Stand-in for BrightIdeasSoftware.FastObjectListView of the outside ObjectListView library: the
// ObjectListView that builds its rows on demand (the designer code turns on VirtualMode).
namespace BrightIdeasSoftware
{
    public class FastObjectListView : ObjectListView
    {
    }
}
