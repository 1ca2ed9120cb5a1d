// Stand-in for the MagicLibrary namespace of the outside Crownwood Magic library: the callers name it
// only in using lines, and ColumnHeaderBehavior only in a using alias (024's frm6820.DialerAssignment.cs), with no
// member used.
namespace MagicLibrary
{
    public enum ColumnHeaderBehavior
    {
    }
}
