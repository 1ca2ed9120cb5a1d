// Stand-in for MT.WindowsUI.NavigationPane.NavigateBarButton of the outside MT.WindowsUI library: one
// button of a NavigateBar, with its caption, images and the control it shows when selected.
using System.Drawing;
using System.Windows.Forms;

namespace MT.WindowsUI.NavigationPane
{
    /// <summary>
    /// Paints itself, taking colours from the parent bar's table, or Office2007Blue outside a bar:
    /// selected state wins over mouse-over, and the matching image falls back to Image. A click
    /// runs PerformClick, which selects the button through its bar, or just sets IsSelected, and
    /// then raises OnNavigateBarButtonSelected. A new CaptionDescription refreshes the bar's
    /// caption and raises the changed event with the old and new text. A new RelatedControl is
    /// handed to the parent bar.
    /// </summary>
    public class NavigateBarButton : Control
    {
        public delegate void OnNavigateBarButtonSelectedEventHandler(NavigateBarButtonEventArgs e);

        public delegate void OnNavigateBarButtonCaptionDescriptionChangedEventHandler(string strOldCaption, string strNewCaption);

        private readonly ToolTip toolTip = new ToolTip();
        private string caption;
        private string captionDescription;
        private Control relatedControl;
        private bool isSelected;
        private bool mouseOver;

        public NavigateBarButton()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.Height = 32;
        }

        /// <summary>Raised when the button is selected, by a click or PerformClick.</summary>
        public event OnNavigateBarButtonSelectedEventHandler OnNavigateBarButtonSelected;

        public event OnNavigateBarButtonCaptionDescriptionChangedEventHandler OnNavigateBarButtonCaptionDescriptionChanged;

        /// <summary>The text on the button.</summary>
        public string Caption
        {
            get { return this.caption; }
            set
            {
                this.caption = value;
                this.Invalidate();
            }
        }

        /// <summary>The text in the bar's caption while the button is selected.</summary>
        public string CaptionDescription
        {
            get { return this.captionDescription; }
            set
            {
                string old = this.captionDescription;
                this.captionDescription = value;
                if (old == value)
                    return;
                (this.Parent as NavigateBar)?.vSetCaptionText(this);
                this.OnNavigateBarButtonCaptionDescriptionChanged?.Invoke(old, value);
            }
        }

        public string Key { get; set; }

        public Image Image { get; set; }

        public Image SelectedImage { get; set; }

        public Image MouseOverImage { get; set; }

        public bool IsAlwaysDisplayed { get; set; }

        public string ToolTipText
        {
            get { return this.toolTip.GetToolTip(this); }
            set { this.toolTip.SetToolTip(this, value); }
        }

        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                this.isSelected = value;
                this.Invalidate();
            }
        }

        /// <summary>The control the bar shows while this button is selected.</summary>
        public Control RelatedControl
        {
            get { return this.relatedControl; }
            set
            {
                this.relatedControl = value;
                (this.Parent as NavigateBar)?.AdoptRelatedControl(this);
            }
        }

        /// <summary>Selects the button in its bar and raises OnNavigateBarButtonSelected.</summary>
        public void PerformClick()
        {
            NavigateBar bar = this.Parent as NavigateBar;
            if (bar != null)
                bar.SelectedButton = this;
            else
                this.IsSelected = true;
            this.OnNavigateBarButtonSelected?.Invoke(new NavigateBarButtonEventArgs());
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            this.PerformClick();
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            this.mouseOver = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            this.mouseOver = false;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            NavigateBar bar = this.Parent as NavigateBar;
            NavigateBarColorTable colors = bar == null ? NavigateBarColorTable.Office2007Blue : bar.NavigateBarColorTable;
            Color back = this.isSelected ? colors.ButtonSelected : this.mouseOver ? colors.ButtonMouseOver : colors.Button;
            Image image = (this.isSelected ? this.SelectedImage : this.mouseOver ? this.MouseOverImage : null) ?? this.Image;
            using (Brush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            using (Pen pen = new Pen(colors.Border))
                e.Graphics.DrawLine(pen, 0, 0, this.Width, 0);
            int x = 4;
            if (image != null)
            {
                e.Graphics.DrawImage(image, x, (this.Height - image.Height) / 2, image.Width, image.Height);
                x += image.Width + 4;
            }
            TextRenderer.DrawText(e.Graphics, this.caption, this.Font, new Rectangle(x, 0, this.Width - x, this.Height), colors.Text,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
