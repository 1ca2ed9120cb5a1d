using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Shared
{
    /// <summary>
    /// A message box that closes itself after a few seconds, for notices that need no answer.
    /// </summary>
    public class TimerMessageBox : Form
    {
        /// <summary>
        /// How long the box stays open unless the user closes it first.
        /// </summary>
        public const int TimeoutMilliseconds = 3000;

        private readonly Timer timer = new Timer();

        private TimerMessageBox(string text, string caption)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            Label label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(400, 0), Location = new Point(12, 12) };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(label);
            Controls.Add(ok);
            ok.Location = new Point(12, label.Bottom + 12);
            AcceptButton = ok;

            timer.Interval = TimeoutMilliseconds;
            timer.Tick += (sender, e) => { timer.Stop(); Close(); };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the text until the user closes it or the time runs out.
        /// </summary>
        public static void ShowBox(string text, string caption)
        {
            using (TimerMessageBox box = new TimerMessageBox(text, caption))
            {
                box.ShowDialog();
            }
        }
    }
}
