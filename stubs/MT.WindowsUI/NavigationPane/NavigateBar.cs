// Stand-in for MT.WindowsUI.NavigationPane.NavigateBar of the outside MT.WindowsUI library: a
// navigation pane with a caption, its buttons stacked at the bottom and, above them, the related
// control of the selected button.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace MT.WindowsUI.NavigationPane
{
    /// <summary>
    /// Lays out a caption label docked at the top and a fill panel for content; each button added
    /// through NavigateBarButtons is docked at the bottom and its RelatedControl is moved into that
    /// panel. Setting SelectedButton marks only that button selected, hides the other related
    /// controls, shows and brings forward the chosen one, and puts its CaptionDescription (or
    /// Caption) in the caption. A button added already selected is picked when none is. A null
    /// colour table falls back to Office2007Blue.
    /// </summary>
    public class NavigateBar : Control
    {
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private NavigateBarColorTable colorTable = NavigateBarColorTable.Office2007Blue;
        private NavigateBarButton selectedButton;

        public NavigateBar()
        {
            this.NavigateBarButtons = new NavigateBarButtonCollection(this);
            this.Controls.Add(this.content);
            this.Controls.Add(this.caption);
            this.ApplyColors();
        }

        public NavigateBarButtonCollection NavigateBarButtons { get; private set; }

        public NavigateBarColorTable NavigateBarColorTable
        {
            get { return this.colorTable; }
            set
            {
                this.colorTable = value ?? NavigateBarColorTable.Office2007Blue;
                this.ApplyColors();
            }
        }

        /// <summary>The selected button: its related control is shown and its caption description heads the bar.</summary>
        public NavigateBarButton SelectedButton
        {
            get { return this.selectedButton; }
            set
            {
                this.selectedButton = value;
                foreach (NavigateBarButton button in this.NavigateBarButtons)
                {
                    button.IsSelected = button == value;
                    if (button.RelatedControl != null && (value == null || button.RelatedControl != value.RelatedControl))
                        button.RelatedControl.Visible = false;
                }
                if (value == null)
                    return;
                if (value.RelatedControl != null)
                {
                    value.RelatedControl.Visible = true;
                    value.RelatedControl.BringToFront();
                }
                this.vSetCaptionText(value);
            }
        }

        public int CollapsibleWidth { get; set; }

        public int DisplayedButtonCount { get; set; }

        public int NavigateBarDisplayedButtonCount { get; set; }

        public int OverFlowPanelHeight { get; set; }

        public bool IsCollapseScreenShowOnButtonSelect { get; set; }

        public bool IsShowCollapsibleScreen { get; set; }

        /// <summary>Shows the button's caption description in the bar's caption, when it is the selected button.</summary>
        public void vSetCaptionText(NavigateBarButton button)
        {
            if (button == this.selectedButton)
                this.caption.Text = button.CaptionDescription ?? button.Caption;
        }

        /// <summary>Moves the button's related control into the bar, shown only while the button is selected.</summary>
        internal void AdoptRelatedControl(NavigateBarButton button)
        {
            Control control = button.RelatedControl;
            if (control == null)
                return;
            control.Dock = DockStyle.Fill;
            if (control.Parent != this.content)
                this.content.Controls.Add(control);
            control.Visible = this.selectedButton != null && this.selectedButton.RelatedControl == control;
        }

        internal void AddButton(NavigateBarButton button)
        {
            button.Dock = DockStyle.Bottom;
            this.Controls.Add(button);
            this.AdoptRelatedControl(button);
            if (button.IsSelected && this.selectedButton == null)
                this.SelectedButton = button;
        }

        private void ApplyColors()
        {
            this.caption.BackColor = this.colorTable.Caption;
            this.caption.ForeColor = this.colorTable.Text;
            foreach (NavigateBarButton button in this.NavigateBarButtons)
                button.Invalidate();
        }

        /// <summary>The buttons of a NavigateBar, in order from the top.</summary>
        public class NavigateBarButtonCollection : Collection<NavigateBarButton>
        {
            private readonly NavigateBar bar;

            internal NavigateBarButtonCollection(NavigateBar bar)
            {
                this.bar = bar;
            }

            public void AddRange(NavigateBarButton[] buttons)
            {
                foreach (NavigateBarButton button in buttons)
                    this.Add(button);
            }

            protected override void InsertItem(int index, NavigateBarButton item)
            {
                base.InsertItem(index, item);
                this.bar.AddButton(item);
            }
        }
    }
}
