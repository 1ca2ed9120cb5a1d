// Stand-in for MT.WindowsUI.NavigationPane.NavigateBarColorTable of the outside MT.WindowsUI library:
// the colours a NavigateBar paints its caption and buttons with, in a few ready-made themes or taken
// from a ProfessionalColorTable.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MT.WindowsUI.NavigationPane
{
    /// <summary>
    /// Each theme property builds a new table from fixed colours. ImportColorsFromProfColorTable
    /// takes the colours from a ProfessionalColorTable's middle gradient colours and its
    /// ToolStripBorder, with SystemColors.ControlText for text.
    /// </summary>
    [Serializable]
    public class NavigateBarColorTable
    {
        internal Color Button { get; set; }
        internal Color ButtonSelected { get; set; }
        internal Color ButtonMouseOver { get; set; }
        internal Color Border { get; set; }
        internal Color Caption { get; set; }
        internal Color Text { get; set; }

        private static NavigateBarColorTable Make(Color button, Color selected, Color mouseOver, Color border, Color caption, Color text)
        {
            return new NavigateBarColorTable { Button = button, ButtonSelected = selected, ButtonMouseOver = mouseOver, Border = border, Caption = caption, Text = text };
        }

        public static NavigateBarColorTable Office2003Silver
        {
            get { return Make(Color.FromArgb(225, 226, 236), Color.FromArgb(255, 213, 140), Color.FromArgb(255, 244, 204), Color.FromArgb(124, 124, 148), Color.FromArgb(168, 167, 191), Color.Black); }
        }

        public static NavigateBarColorTable Office2003Olive
        {
            get { return Make(Color.FromArgb(217, 217, 167), Color.FromArgb(255, 213, 140), Color.FromArgb(255, 244, 204), Color.FromArgb(96, 128, 88), Color.FromArgb(165, 179, 120), Color.Black); }
        }

        public static NavigateBarColorTable Office2007Black
        {
            get { return Make(Color.FromArgb(214, 214, 214), Color.FromArgb(255, 208, 116), Color.FromArgb(255, 236, 176), Color.FromArgb(76, 83, 92), Color.FromArgb(83, 83, 83), Color.White); }
        }

        public static NavigateBarColorTable Office2007Blue
        {
            get { return Make(Color.FromArgb(214, 228, 247), Color.FromArgb(255, 208, 116), Color.FromArgb(255, 236, 176), Color.FromArgb(101, 147, 207), Color.FromArgb(191, 219, 255), Color.FromArgb(21, 66, 139)); }
        }

        /// <summary>A table with the colours of the given tool strip colour table.</summary>
        public static NavigateBarColorTable ImportColorsFromProfColorTable(ProfessionalColorTable colorTable)
        {
            return Make(colorTable.ToolStripGradientMiddle, colorTable.ButtonCheckedGradientMiddle, colorTable.ButtonSelectedGradientMiddle,
                colorTable.ToolStripBorder, colorTable.OverflowButtonGradientMiddle, SystemColors.ControlText);
        }
    }
}
