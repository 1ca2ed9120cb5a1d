// Stand-in for Crownwood.Magic.Docking.Content of the outside Crownwood Magic library: one control
// with its title, as the docking manager docks, shows and hides it.
using System.Windows.Forms;

namespace Crownwood.Magic.Docking
{
    public class Content
    {
        internal Content(Control control, string title)
        {
            this.Control = control;
            this.Title = title;
        }

        /// <summary>The control shown in the docked window.</summary>
        public Control Control { get; private set; }

        /// <summary>The text in the docked window's caption.</summary>
        public string Title { get; set; }

        /// <summary>Whether the content's docked window is shown.</summary>
        public bool Visible
        {
            get { return this.Zone != null && this.Zone.Visible; }
        }

        /// <summary>The docked window (caption and control) and its splitter, once docked.</summary>
        internal Panel Zone { get; set; }

        internal Splitter Splitter { get; set; }
    }
}
