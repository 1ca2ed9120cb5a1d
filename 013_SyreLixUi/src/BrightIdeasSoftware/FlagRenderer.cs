using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// This is a specialized renderer for drawing a flag values into a cell.
    /// A flag value is one that has the System.FlagAttribute attribute set and whose
    /// values can meaningfully be combined with OR/AND (normally bit-flags)
    /// </summary>
    /// <remarks>
    /// <para>This renderer copes with flags that are combined, e.g. a value of
    /// East|West should draw both the flags for East and West.</para>
    /// <para>To work, this renderer needs to image selectors for all the possible flag values</para>
    /// </remarks>
    public class FlagRenderer<T> : BaseRenderer where T : IConvertible
    {
        public int Spacing = 1;
        private List<uint> keysInOrder = new List<uint>();
        private Dictionary<uint, Object> imageMap = new Dictionary<uint, Object>();

        /// <summary>
        /// Register the given image selector to be used when the given value is part of
        /// the value of the cell.
        /// </summary>
        /// <param name="key">The flag bit to be matched</param>
        /// <param name="imageSelector"></param>
        public void Add(T key, Object imageSelector) {
            // Keys are stored as unsigned 32-bit values, read with the invariant culture.
            uint keyValue = key.ToUInt32(NumberFormatInfo.InvariantInfo);
            this.imageMap[keyValue] = imageSelector;
            // Removing first moves a re-registered key to the end, so each key is drawn once and
            // in the order of its latest Add.
            this.keysInOrder.Remove(keyValue);
            this.keysInOrder.Add(keyValue);
        }

        public override void Render(Graphics g, Rectangle r) {
            this.DrawBackground(g, r);
            // A null Aspect throws here.
            uint value = ((IConvertible)this.Aspect).ToUInt32(NumberFormatInfo.InvariantInfo);

            // Each cell could show more than one flag
            Point pt = r.Location;
            foreach (uint key in this.keysInOrder) {
                // A key is drawn only when all of its bits are set: value 5 matches keys 1, 4 and
                // 5 but not 2, and a key of 0 always matches.
                if ((value & key) == key) {
                    Image image = this.GetImage(this.imageMap[key]);
                    if (image != null) {
                        g.DrawImage(image, pt);
                        pt.X += image.Width + this.Spacing;
                    }
                }
            }
        }
    }
}
