using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// This class draws one or more images into the cell.
    /// </summary>
    /// <remarks><para>The images are tiled across the cell's surface, starting at its top left corner.</para>
    /// </remarks>
    public class ImagesRenderer : BaseRenderer
    {
        /// <summary>
        /// Do the actual work of rendering our image to the given graphics context.
        /// </summary>
        /// <param name="g">The graphics context that should be used for drawing</param>
        /// <param name="r">The bounding rectangle of the subitem</param>
        public override void Render(Graphics g, Rectangle r) {
            this.DrawBackground(g, r);
            // An Aspect that is not a collection draws only the background; each element is an
            // image selector passed to GetImage.
            ICollection imagesToDraw = this.Aspect as ICollection;
            if (imagesToDraw == null)
                return;

            Point currentPoint = r.Location;
            foreach (object imageSelector in imagesToDraw)
            {
                Image image = this.GetImage(imageSelector);
                // Selectors that give no image are skipped without moving the position, so they
                // leave no gap.
                if (image != null)
                {
                    g.DrawImage(image, currentPoint);
                    // Only X advances, so every image shares the cell's top edge; 16-pixel images
                    // with Spacing 1 start at 0, 17 and 34.
                    currentPoint.X += image.Width + this.Spacing;
                }
            }
        }
        // The gap between tiled images
        public int Spacing = 1;

    }

}
