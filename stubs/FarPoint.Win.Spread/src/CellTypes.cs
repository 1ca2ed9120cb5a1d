// Stand-in for the FarPoint Spread grid control: the cell types (painting, formatting, parsing, editing) of FarPoint.Win.Spread.CellType.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    public enum LeadingZero { UseRegional, No, Yes }
    public enum DateTimeFormat { ShortDate, LongDate, ShortDateWithTime, ShortDateTime, LongDateLongTime, TimeOnly, UserDefined }

    /// <summary>What the grid asks of a cell type.</summary>
    public interface ICellType
    {
        void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor);
        string Format(object value);
        object Parse(string s);
        Control GetEditorControl(Appearance appearance, float zoomFactor);
        object GetEditorValue();
        void SetEditorValue(object value);
        bool IsReadOnly { get; }
    }

    /// <summary>The common behaviour: a cell shows its formatted value as text and is edited in a text box.</summary>
    public abstract class BaseCellType : ICellType, IRenderer
    {
        TextBox editor;

        public virtual void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected, isLocked);
            DrawText(g, r, appearance, Format(value), isSelected, isLocked, false);
        }

        internal static void PaintBackground(Graphics g, Rectangle r, Appearance a, bool isSelected, bool isLocked)
        {
            Color back = isSelected ? a.SelectionBackColor : a.BackColor;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
        }

        internal static void DrawText(Graphics g, Rectangle r, Appearance a, string text, bool isSelected, bool isLocked, bool wrap, bool rightWhenGeneral = false)
        {
            Color fore = isSelected ? a.SelectionForeColor : isLocked && !a.LockForeColor.IsEmpty ? a.LockForeColor : a.ForeColor;
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            switch (a.HorizontalAlignment)
            {
                case CellHorizontalAlignment.Center: flags |= TextFormatFlags.HorizontalCenter; break;
                case CellHorizontalAlignment.Right: flags |= TextFormatFlags.Right; break;
                case CellHorizontalAlignment.General: if (rightWhenGeneral) flags |= TextFormatFlags.Right; break;
            }
            switch (a.VerticalAlignment)
            {
                case CellVerticalAlignment.Top: break;
                case CellVerticalAlignment.Center: flags |= TextFormatFlags.VerticalCenter; break;
                default: flags |= TextFormatFlags.Bottom; break;
            }
            var inner = Rectangle.Inflate(r, -2, -1);
            TextRenderer.DrawText(g, text ?? "", a.Font ?? Control.DefaultFont, inner, fore, flags);
        }

        /// <summary>The text shown for a value.</summary>
        public virtual string Format(object value) => value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);

        /// <summary>The value kept for an entered text.</summary>
        public virtual object Parse(string s) => s;

        public virtual bool IsReadOnly => false;

        public virtual Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            editor = new TextBox { BorderStyle = BorderStyle.None, BackColor = appearance.BackColor, ForeColor = appearance.ForeColor };
            if (appearance.Font != null) editor.Font = appearance.Font;
            return editor;
        }
        public virtual object GetEditorValue() => editor == null ? null : Parse(editor.Text);
        public virtual void SetEditorValue(object value)
        {
            if (editor != null) { editor.Text = Format(value); editor.SelectAll(); }
        }
    }

    /// <summary>Shows any value as it is.</summary>
    public class GeneralCellType : BaseCellType
    {
        internal static readonly GeneralCellType Shared = new GeneralCellType();
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected, isLocked);
            bool number = value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float || value is uint || value is ushort;
            DrawText(g, r, appearance, Format(value), isSelected, isLocked, false, number);
        }
        public override string Format(object value) => value is double d ? d.ToString("G", CultureInfo.CurrentCulture) : base.Format(value);
    }

    /// <summary>Shows and keeps text.</summary>
    public class TextCellType : BaseCellType
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public bool ReadOnly { get; set; }
        public int MaxLength { get; set; } = 32767;
        public override bool IsReadOnly => ReadOnly;

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected, isLocked);
            DrawText(g, r, appearance, Format(value), isSelected, isLocked, WordWrap);
        }
        public override Control GetEditorControl(Appearance appearance, float zoomFactor)
        {
            var tb = (TextBox)base.GetEditorControl(appearance, zoomFactor);
            tb.Multiline = Multiline; tb.WordWrap = WordWrap; tb.MaxLength = MaxLength;
            return tb;
        }
    }

    /// <summary>Shows and keeps numbers, with fixed decimal places and a range.</summary>
    public class NumberCellType : BaseCellType
    {
        public int DecimalPlaces { get; set; } = 2;
        public LeadingZero LeadingZero { get; set; }
        public double MaximumValue { get; set; } = 99999999999999;
        public double MinimumValue { get; set; } = -99999999999999;
        public string NullDisplay { get; set; } = "";
        public bool ReadOnly { get; set; }
        /// <summary>
        /// The spin increments are kept but never used, because no spin buttons are drawn and the
        /// editor is the plain base text box, unlike Spread's number cell, which can show spin
        /// buttons.
        /// </summary>
        public float SpinDecimalIncrement { get; set; } = 1;
        public float SpinIntegerIncrement { get; set; } = 1;
        public override bool IsReadOnly => ReadOnly;

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected, isLocked);
            DrawText(g, r, appearance, Format(value), isSelected, isLocked, false, true);
        }
        public override string Format(object value)
        {
            if (value == null || value is DBNull) return NullDisplay;
            if (!double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out double d))
                return Convert.ToString(value);
            string s = d.ToString("F" + Math.Max(0, DecimalPlaces), CultureInfo.CurrentCulture);
            if (LeadingZero == LeadingZero.No && Math.Abs(d) < 1 && d != 0) s = s.Replace("0" + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            return s;
        }
        public override object Parse(string s)
        {
            if (string.IsNullOrEmpty(s)) return null;
            double d = double.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
            return Math.Min(MaximumValue, Math.Max(MinimumValue, Math.Round(d, Math.Max(0, DecimalPlaces))));
        }
    }

    /// <summary>Shows and keeps dates and times.</summary>
    public class DateTimeCellType : BaseCellType
    {
        public DateTimeFormat DateTimeFormat { get; set; } = DateTimeFormat.ShortDate;
        public string UserDefinedFormat { get; set; } = "";
        /// <summary>
        /// The calendar settings and defaults below are kept but never used, because editing goes
        /// through the base text box, unlike Spread's date-time cell, which offers a drop-down
        /// calendar.
        /// </summary>
        public Calendar Calendar { get; set; } = CultureInfo.CurrentCulture.Calendar;
        public Color CalendarSurroundingDaysColor { get; set; } = SystemColors.GrayText;
        public DateTime DateDefault { get; set; } = DateTime.Today;
        public DateTime TimeDefault { get; set; } = DateTime.Today;
        public TimeSpan MaximumTime { get; set; } = TimeSpan.FromDays(1).Subtract(TimeSpan.FromTicks(1));

        string Pattern
        {
            get
            {
                switch (DateTimeFormat)
                {
                    case DateTimeFormat.LongDate: return "D";
                    case DateTimeFormat.ShortDateWithTime:
                    case DateTimeFormat.ShortDateTime: return "g";
                    case DateTimeFormat.LongDateLongTime: return "F";
                    case DateTimeFormat.TimeOnly: return "T";
                    case DateTimeFormat.UserDefined: return string.IsNullOrEmpty(UserDefinedFormat) ? "G" : UserDefinedFormat;
                    default: return "d";
                }
            }
        }
        public override string Format(object value)
        {
            if (value is DateTime dt) return dt.ToString(Pattern, CultureInfo.CurrentCulture);
            if (value is string s && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime p)) return p.ToString(Pattern, CultureInfo.CurrentCulture);
            return base.Format(value);
        }
        public override object Parse(string s)
        {
            if (string.IsNullOrEmpty(s)) return null;
            if (DateTime.TryParseExact(s, Pattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime exact)) return exact;
            return DateTime.Parse(s, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Shows a number as a filled bar.</summary>
    public class ProgressCellType : BaseCellType
    {
        public Color FillColor { get; set; } = SystemColors.Highlight;
        public ProgressTextStyle TextStyle { get; set; } = ProgressTextStyle.Overlay;
        public ProgressStyle Style { get; set; }
        public int Maximum { get; set; } = 100;
        public int Minimum { get; set; }
        public string Text { get; set; } = "";
        public override bool IsReadOnly => true;

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            PaintBackground(g, r, appearance, isSelected, isLocked);
            double v = 0;
            if (value != null && !(value is DBNull)) double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out v);
            double span = Math.Max(1, Maximum - Minimum);
            double part = Math.Max(0, Math.Min(1, (v - Minimum) / span));
            var bar = Rectangle.Inflate(r, -2, -2);
            bar.Width = (int)(bar.Width * part);
            using (var b = new SolidBrush(FillColor)) g.FillRectangle(b, bar);
            if (TextStyle != ProgressTextStyle.None)
            {
                var a = new Appearance { ForeColor = appearance.ForeColor, Font = appearance.Font, HorizontalAlignment = CellHorizontalAlignment.Center, VerticalAlignment = CellVerticalAlignment.Center, SelectionForeColor = appearance.SelectionForeColor };
                DrawText(g, r, a, Text + (int)(part * 100) + "%", isSelected, false, false);
            }
        }
    }

    /// <summary>Paints a column header cell: a shaded box with its text.</summary>
    public class EnhancedColumnHeaderRenderer : IRenderer
    {
        /// <summary>
        /// The three enhanced renderers only hold settings and paint nothing; FpSpread reads only
        /// their NormalBackgroundColor, whereas Spread's renderers draw the headers themselves and
        /// use the active colours for the active cell's header.
        /// </summary>
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public Color ActiveBackgroundColor { get; set; } = Color.Empty;
        public Color NormalBackgroundColor { get; set; } = Color.Empty;
        public Color NormalGridLineColor { get; set; } = Color.Empty;
        public RightToLeft RightToLeft { get; set; }
        public double TextRotationAngle { get; set; }
    }

    /// <summary>Paints a row header cell.</summary>
    public class EnhancedRowHeaderRenderer : IRenderer
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public Color ActiveBackgroundColor { get; set; } = Color.Empty;
        public Color NormalBackgroundColor { get; set; } = Color.Empty;
        public RightToLeft RightToLeft { get; set; }
        public double TextRotationAngle { get; set; }
    }

    /// <summary>Paints the corner above the row header.</summary>
    public class EnhancedCornerRenderer : IRenderer
    {
        public Color ActiveBackgroundColor { get; set; } = Color.Empty;
        public Color NormalBackgroundColor { get; set; } = Color.Empty;
    }
}
