// Stand-in for Crownwood.Magic.Common.VisualStyle of the outside Crownwood Magic library: the look
// the docking manager draws its windows in.
namespace Crownwood.Magic.Common
{
    public enum VisualStyle
    {
        IDE
    }
}
