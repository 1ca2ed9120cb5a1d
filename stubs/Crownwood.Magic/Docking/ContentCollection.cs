// Stand-in for Crownwood.Magic.Docking.ContentCollection of the outside Crownwood Magic library: the
// contents a docking manager knows of.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Crownwood.Magic.Docking
{
    public class ContentCollection : Collection<Content>
    {
        /// <summary>Wraps the control as a content with the given title and adds it; it is shown once docked.</summary>
        public Content Add(Control control, string title)
        {
            Content content = new Content(control, title);
            this.Add(content);
            return content;
        }
    }
}
