// Stand-in for MT.WindowsUI.MTSplitter of the outside MT.WindowsUI library: a Splitter painted with a
// gradient between a light and a dark colour, inside a border.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MT.WindowsUI
{
    public class MTSplitter : Splitter
    {
        public Color SplitterBorderColor { get; set; } = Color.Transparent;

        public Color SplitterDarkColor { get; set; } = SystemColors.ControlDark;

        public Color SplitterLightColor { get; set; } = SystemColors.ControlLightLight;

        /// <summary>Angle of the gradient, in degrees.</summary>
        public float SplitterPaintAngle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = this.ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, this.SplitterLightColor, this.SplitterDarkColor, this.SplitterPaintAngle))
                e.Graphics.FillRectangle(brush, r);
            using (Pen pen = new Pen(this.SplitterBorderColor))
                e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }
}
