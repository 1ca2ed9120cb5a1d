using System.Drawing;

namespace SyreLix.Utility
{
    /// <summary>
    /// A rectangle dragged with the mouse: it starts where the button went down and its end
    /// follows the pointer.
    /// </summary>
    public class RealRect
    {
        public Point mStart;
        public Point mEnd;

        public RealRect(int x, int y)
        {
            mStart = new Point(x, y);
            mEnd = mStart;
        }

        public Point StartPoint
        {
            get { return mStart; }
        }

        public int EndX
        {
            get { return mEnd.X; }
            set { mEnd.X = value; }
        }

        public int EndY
        {
            get { return mEnd.Y; }
            set { mEnd.Y = value; }
        }
    }
}
