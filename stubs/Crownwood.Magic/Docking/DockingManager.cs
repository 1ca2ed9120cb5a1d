// Stand-in for Crownwood.Magic.Docking.DockingManager of the outside Crownwood Magic library: docks
// contents at an edge of a container (a captioned panel with a close button and a splitter to size
// it), and shows and hides them.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Common;

namespace Crownwood.Magic.Docking
{
    public class DockingManager
    {
        public delegate void ContentHidingHandler(Content c, CancelEventArgs cea);

        private readonly ContainerControl container;
        private double zoneShare;

        /// <summary>Docks into the given container; the stand-in draws every visual style alike.</summary>
        public DockingManager(ContainerControl container, VisualStyle vs)
        {
            this.container = container;
            this.Contents = new ContentCollection();
            this.container.Resize += this.OnContainerResize;
        }

        public ContentCollection Contents { get; private set; }

        /// <summary>When true, docked windows keep their share of the container as it is resized.</summary>
        public bool AutoResize { get; set; } = true;

        /// <summary>Raised before a content is hidden; setting Cancel keeps it shown.</summary>
        public event ContentHidingHandler ContentHiding;

        /// <summary>Docks the content as the state says and shows it.</summary>
        public void AddContentWithState(Content c, State newState)
        {
            if (!this.Contents.Contains(c))
                this.Contents.Add(c);
            if (c.Zone == null)
                this.CreateZone(c);
            this.ShowContent(c);
        }

        public void ShowAllContents()
        {
            foreach (Content c in this.Contents)
                this.AddContentWithState(c, State.DockBottom);
        }

        public void HideAllContents()
        {
            foreach (Content c in this.Contents)
                this.HideContent(c);
        }

        private void ShowContent(Content c)
        {
            c.Zone.Visible = true;
            c.Splitter.Visible = true;
        }

        private void HideContent(Content c)
        {
            if (!c.Visible)
                return;
            CancelEventArgs cea = new CancelEventArgs();
            this.ContentHiding?.Invoke(c, cea);
            if (cea.Cancel)
                return;
            c.Zone.Visible = false;
            c.Splitter.Visible = false;
        }

        private void CreateZone(Content c)
        {
            // DockBottom is the only state.
            DockStyle dock = DockStyle.Bottom;
            Panel zone = new Panel { Dock = dock, Height = c.Control.Height + SystemInformation.CaptionHeight };
            Panel caption = new Panel { Dock = DockStyle.Top, Height = SystemInformation.CaptionHeight, BackColor = SystemColors.ActiveCaption };
            Label title = new Label { Dock = DockStyle.Fill, Text = c.Title, ForeColor = SystemColors.ActiveCaptionText, TextAlign = ContentAlignment.MiddleLeft };
            Label close = new Label { Dock = DockStyle.Right, Width = SystemInformation.CaptionHeight, Text = "X", ForeColor = SystemColors.ActiveCaptionText, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            close.Click += (sender, e) => this.HideContent(c);
            caption.Controls.Add(title);
            caption.Controls.Add(close);
            c.Control.Dock = DockStyle.Fill;
            zone.Controls.Add(c.Control);
            zone.Controls.Add(caption);
            Splitter splitter = new Splitter { Dock = dock };
            zone.Resize += (sender, e) => this.RememberShare(zone);

            // Docked controls are laid out from the last in Controls to the first: the zone goes before
            // the container's other edge controls (menus, tool and status strips), so it docks inside
            // them, and after the filling ones (e.g. the MDI client area), its splitter between the two.
            this.container.Controls.Add(zone);
            this.container.Controls.Add(splitter);
            this.container.Controls.SetChildIndex(zone, 0);
            this.container.Controls.SetChildIndex(splitter, 0);
            foreach (Control control in new ArrayList(this.container.Controls))
            {
                if (control.Dock == DockStyle.Fill)
                    this.container.Controls.SetChildIndex(control, 0);
            }
            c.Zone = zone;
            c.Splitter = splitter;
            this.RememberShare(zone);
        }

        private void RememberShare(Panel zone)
        {
            if (this.container.ClientSize.Height > 0)
                this.zoneShare = (double)zone.Height / this.container.ClientSize.Height;
        }

        private void OnContainerResize(object sender, System.EventArgs e)
        {
            if (!this.AutoResize || this.container.ClientSize.Height <= 0)
                return;
            foreach (Content c in this.Contents)
            {
                if (c.Zone != null)
                    c.Zone.Height = (int)(this.zoneShare * this.container.ClientSize.Height);
            }
        }
    }
}
