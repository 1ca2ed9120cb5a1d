/*
 * Draws a horizontal progress bar itself: the empty track, a filled chunk area proportional to
 * Value over Maximum, and a centred percentage label. The SetStyle call in the constructor routes
 * painting through OnPaint, and any exception thrown while painting is logged instead of
 * propagated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui
{
    public class CustomProgressBar : ProgressBar
    {
        private System.ComponentModel.IContainer components;

        public CustomProgressBar()
        {
            InitializeComponent();
            // UserPaint makes WinForms call OnPaint for this control, and AllPaintingInWmPaint
            // keeps the background erase inside the same paint cycle.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                Rectangle rec = ClientRectangle;

                Graphics g = pe.Graphics;

                ProgressBarRenderer.DrawHorizontalBar(g, rec);

                if (this.Value > 0)
                {
                    // The fill width scales with Value/Maximum; for example, Value 25, Maximum 100
                    // and width 200 give 0.25 * 200 = 50 pixels.
                    Rectangle rc = new Rectangle(rec.X, rec.Y, (int)Math.Round (((float)Value / Maximum) * rec.Width), rec.Height);
                    ProgressBarRenderer.DrawHorizontalChunks(g, rc);
                }

                // The label shows the raw Value with a percent sign, so it reads as a true
                // percentage only when Maximum is 100.
                using (Font f = new Font(FontFamily.GenericSansSerif, 10))
                {
                    // Set the Display text (Progress value) 
                    String text = string.Format("{0}%", Value);

                    // Get the size of the string
                    SizeF length = g.MeasureString(text, f);

                    //Find a position for the text string(Here the point is the X,Y coordinate for the drawing) 
                    Point location = new Point((int)((rec.Width / 2) - (length.Width / 2)), (int)((rec.Height / 2) - (length.Height / 2) + 2));

                    // Draw the custom text 
                    g.DrawString(text, f, Brushes.Black, location);
                }

                base.OnPaint(pe);

            }
            catch (Exception exp)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(exp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
