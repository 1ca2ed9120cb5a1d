// Stand-in for Crownwood.Magic.Docking.State of the outside Crownwood Magic library: where a content
// is docked.
namespace Crownwood.Magic.Docking
{
    public enum State
    {
        DockBottom
    }
}
