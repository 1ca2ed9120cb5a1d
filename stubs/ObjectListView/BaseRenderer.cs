// Stand-in for BrightIdeasSoftware.BaseRenderer of the outside ObjectListView library: the base of
// cell renderers (013's ImagesRenderer and FlagRenderer derive from it). A renderer draws the Aspect
// of one cell into a rectangle.
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class BaseRenderer
    {
        /// <summary>The value of the cell being drawn.</summary>
        public object Aspect { get; set; }

        /// <summary>The list whose cell is drawn; its SmallImageList resolves image selectors.</summary>
        public ObjectListView ListView { get; set; }

        /// <summary>Draws the cell; this base draws only the background.</summary>
        public virtual void Render(Graphics g, Rectangle r)
        {
            this.DrawBackground(g, r);
        }

        /// <summary>Fills the cell with the list's back colour.</summary>
        protected void DrawBackground(Graphics g, Rectangle r)
        {
            Color color = this.ListView == null ? SystemColors.Window : this.ListView.BackColor;
            using (Brush brush = new SolidBrush(color))
                g.FillRectangle(brush, r);
        }

        /// <summary>The image named by the selector: an Image itself, or an index or key of the list's SmallImageList.</summary>
        protected Image GetImage(object imageSelector)
        {
            if (imageSelector is Image image)
                return image;
            ImageList images = this.ListView == null ? null : this.ListView.SmallImageList;
            if (images == null)
                return null;
            if (imageSelector is int index)
                return index >= 0 && index < images.Images.Count ? images.Images[index] : null;
            if (imageSelector is string key && images.Images.ContainsKey(key))
                return images.Images[key];
            return null;
        }
    }
}
