// Stand-in for the FarPoint Spread grid control: named styles, skins, renderers, key maps and the enumerations of FarPoint.Win.Spread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    /// <summary>
    /// Named styles inherit unset members from a parent through Merge, where an empty colour, a
    /// General alignment or a null reference counts as unset, and the parent's own Parent is
    /// carried into the result so the chain can be walked further. NamedStyleCollection keeps one
    /// style per name, and a later Add replaces an earlier style of the same name. SpreadSkin.Apply
    /// sets a skin's four default styles on every sheet but copies only the selection and gray-area
    /// colours that are not empty. SpreadSkin.Load reads HTML-style colour strings from XML, and a
    /// missing attribute or style element leaves Color.Empty. InputMap finds actions by Keystroke,
    /// which compares by key and modifiers, and gives null for a key with no mapping.
    /// </summary>
    public enum CellHorizontalAlignment { General, Left, Center, Right }
    public enum CellVerticalAlignment { General, Top, Center, Bottom }
    [Flags] public enum SelectionStyles { None = 0, SelectionColors = 1, SelectionRenderer = 2, Both = 3, SelectionCells = 4 }
    public enum OperationMode { Normal, ReadOnly, RowMode, SingleSelect, MultiSelect, ExtendedSelect }
    public enum HeaderAutoText { Blank, Numbers, Letters }
    [Flags] public enum TextFileFlags { None = 0, IncludeHeaders = 1, Unformatted = 2, AsViewed = 4 }
    public enum NoteStyle { None, PopupNote, StickyNote }
    public enum SelectionBlockOptions { None, Cells, Rows, Columns, Sheet }
    public enum ScrollBarPolicy { AsNeeded, Always, Never }
    public enum ScrollBarTrackPolicy { Off, Vertical, Horizontal, Both }
    public enum ScrollTipPolicy { Off, Vertical, Horizontal, Both }
    public enum TabStripPlacement { Top, Bottom, WithScrollBar }
    public enum TabStripButtonPolicy { AsNeeded, Always, Never }
    public enum GridLines { None, Horizontal, Vertical, Both }
    public enum InputMapMode { WhenFocused, WhenAncestorOfFocused }

    /// <summary>The look a cell is painted with, resolved from its cell, row, column and sheet.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public Color SelectionBackColor { get; set; } = SystemColors.Highlight;
        public Color SelectionForeColor { get; set; } = SystemColors.HighlightText;
        public Color LockForeColor { get; set; }
    }

    /// <summary>A style that areas refer to by name; unset members come from its parent style.</summary>
    public class NamedStyle
    {
        internal NamedStyle() { }
        public NamedStyle(string name) { Name = name; }
        internal bool? LockedValue;
        public string Name { get; set; }
        public string Parent { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color NoteIndicatorColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public ICellType CellType { get; set; }
        public IRenderer Renderer { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public bool Locked { get => LockedValue ?? false; set => LockedValue = value; }

        /// <summary>This style with its unset members filled from the named parent.</summary>
        internal NamedStyle Merge(NamedStyle parent)
        {
            if (parent == null) return this;
            return new NamedStyle(Name)
            {
                Parent = parent.Parent,
                BackColor = BackColor.IsEmpty ? parent.BackColor : BackColor,
                ForeColor = ForeColor.IsEmpty ? parent.ForeColor : ForeColor,
                NoteIndicatorColor = NoteIndicatorColor.IsEmpty ? parent.NoteIndicatorColor : NoteIndicatorColor,
                Font = Font ?? parent.Font,
                HorizontalAlignment = HorizontalAlignment == CellHorizontalAlignment.General ? parent.HorizontalAlignment : HorizontalAlignment,
                VerticalAlignment = VerticalAlignment == CellVerticalAlignment.General ? parent.VerticalAlignment : VerticalAlignment,
                CellType = CellType ?? parent.CellType,
                Renderer = Renderer ?? parent.Renderer,
                LockedValue = LockedValue ?? parent.LockedValue,
            };
        }
    }

    /// <summary>The named styles of a grid.</summary>
    public class NamedStyleCollection : IEnumerable
    {
        readonly List<NamedStyle> list = new List<NamedStyle>();
        public int Count => list.Count;
        public NamedStyle this[string name] => list.FirstOrDefault(s => s.Name == name);
        public NamedStyle this[int index] => list[index];
        public void Add(NamedStyle style) { list.RemoveAll(s => s.Name == style.Name); list.Add(style); }
        public void AddRange(NamedStyle[] styles) { foreach (NamedStyle s in styles) Add(s); }
        public void Clear() => list.Clear();
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Something that paints part of the grid; the stand-in paints every part itself and keeps these as settings.</summary>
    public interface IRenderer { }
    public interface IFocusIndicatorRenderer { }
    public interface ISelectionRenderer { }
    public interface IInterfaceRenderer { }
    public interface IScrollBarRenderer { }

    public class EnhancedFocusIndicatorRenderer : IFocusIndicatorRenderer { }
    public class DefaultSelectionRenderer : ISelectionRenderer { }
    public class EnhancedInterfaceRenderer : IInterfaceRenderer
    {
        public Color ForeColor { get; set; }
        public Color GrayAreaColor { get; set; }
        public Color ScrollBoxBackgroundColor { get; set; }
        public Color SheetTabLowerActiveColor { get; set; }
        public Color SheetTabLowerNormalColor { get; set; }
        public Color SheetTabUpperActiveColor { get; set; }
        public Color SheetTabUpperNormalColor { get; set; }
        public Color TabStripBackgroundColor { get; set; }
    }
    public class EnhancedScrollBarRenderer : IScrollBarRenderer { }

    /// <summary>A look for a whole grid: default styles for the data area and the headers, and its renderers.</summary>
    public class SpreadSkin
    {
        public SpreadSkin() { }
        public string Name { get; set; }
        public NamedStyle DefaultStyle { get; set; } = new NamedStyle();
        public NamedStyle ColumnHeaderDefaultStyle { get; set; } = new NamedStyle();
        public NamedStyle RowHeaderDefaultStyle { get; set; } = new NamedStyle();
        public NamedStyle CornerDefaultStyle { get; set; } = new NamedStyle();
        public Color SelectionBackColor { get; set; } = Color.Empty;
        public Color SelectionForeColor { get; set; } = Color.Empty;
        public Color GrayAreaBackColor { get; set; } = Color.Empty;
        public IFocusIndicatorRenderer FocusRenderer { get; set; }
        public ISelectionRenderer SelectionRenderer { get; set; }
        public IInterfaceRenderer InterfaceRenderer { get; set; }
        public IScrollBarRenderer ScrollBarRenderer { get; set; }

        /// <summary>Makes this skin the grid's look: its styles become the defaults of every sheet.</summary>
        public void Apply(FpSpread spread)
        {
            spread.Skin = this;
            foreach (SheetView sheet in spread.Sheets) Apply(sheet);
            spread.Invalidate();
        }
        public void Apply(SheetView sheet)
        {
            sheet.DefaultStyle = DefaultStyle;
            sheet.ColumnHeader.DefaultStyle = ColumnHeaderDefaultStyle;
            sheet.RowHeader.DefaultStyle = RowHeaderDefaultStyle;
            sheet.SheetCornerStyle = CornerDefaultStyle;
            if (!SelectionBackColor.IsEmpty) sheet.SelectionBackColor = SelectionBackColor;
            if (!SelectionForeColor.IsEmpty) sheet.SelectionForeColor = SelectionForeColor;
            if (!GrayAreaBackColor.IsEmpty) sheet.GrayAreaBackColor = GrayAreaBackColor;
        }

        /// <summary>
        /// Reads a skin saved as XML: a &lt;SpreadSkin Name=".."&gt; element whose colour attributes (SelectionBackColor,
        /// SelectionForeColor, GrayAreaBackColor) and child style elements (DefaultStyle, ColumnHeaderDefaultStyle,
        /// RowHeaderDefaultStyle, CornerDefaultStyle, each with BackColor and ForeColor attributes) set the skin.
        /// </summary>
        public static SpreadSkin Load(Stream stream)
        {
            XElement root = XDocument.Load(stream).Root;
            if (root == null || root.Name.LocalName != "SpreadSkin") throw new InvalidDataException("Not a skin file.");
            var skin = new SpreadSkin
            {
                Name = (string)root.Attribute("Name"),
                SelectionBackColor = ReadColor(root, "SelectionBackColor"),
                SelectionForeColor = ReadColor(root, "SelectionForeColor"),
                GrayAreaBackColor = ReadColor(root, "GrayAreaBackColor"),
            };
            skin.DefaultStyle = ReadStyle(root, "DefaultStyle");
            skin.ColumnHeaderDefaultStyle = ReadStyle(root, "ColumnHeaderDefaultStyle");
            skin.RowHeaderDefaultStyle = ReadStyle(root, "RowHeaderDefaultStyle");
            skin.CornerDefaultStyle = ReadStyle(root, "CornerDefaultStyle");
            return skin;
        }
        static Color ReadColor(XElement e, string name)
        {
            string s = (string)e?.Attribute(name);
            return string.IsNullOrEmpty(s) ? Color.Empty : ColorTranslator.FromHtml(s);
        }
        static NamedStyle ReadStyle(XElement root, string name)
        {
            XElement e = root.Element(name);
            return new NamedStyle(name) { BackColor = ReadColor(e, "BackColor"), ForeColor = ReadColor(e, "ForeColor") };
        }
    }

    /// <summary>A look for one sheet, given all at once.</summary>
    public class SheetSkin
    {
        public SheetSkin(string name, Color backColor, Color cellBackColor, Color cellForeColor, Color gridLineColor, GridLines gridLines,
            Color headerBackColor, Color headerForeColor, Color selectionBackColor, Color selectionForeColor, Color lockBackColor,
            Color lockForeColor, Color colorA, Color colorB, bool flagA, bool flagB, bool flagC, bool flagD, bool flagE, bool flagF,
            bool flagG, bool flagH, string columnHeaderStyle, string rowHeaderStyle, string cornerStyle, string defaultStyle, string footerStyle)
            : this(name, backColor, cellBackColor, cellForeColor, gridLineColor, gridLines, headerBackColor, headerForeColor,
                  selectionBackColor, selectionForeColor, lockBackColor, lockForeColor, flagA, flagB, flagC, flagD, flagE)
        {
        }
        public SheetSkin(string name, Color backColor, Color cellBackColor, Color cellForeColor, Color gridLineColor, GridLines gridLines,
            Color headerBackColor, Color headerForeColor, Color selectionBackColor, Color selectionForeColor, Color lockBackColor,
            Color lockForeColor, bool flagA, bool flagB, bool flagC, bool flagD, bool flagE)
        {
            Name = name; BackColor = backColor; CellBackColor = cellBackColor; CellForeColor = cellForeColor; GridLineColor = gridLineColor;
            GridLines = gridLines; HeaderBackColor = headerBackColor; HeaderForeColor = headerForeColor;
            SelectionBackColor = selectionBackColor; SelectionForeColor = selectionForeColor;
            LockBackColor = lockBackColor; LockForeColor = lockForeColor;
        }
        internal readonly string Name;
        internal readonly Color BackColor, CellBackColor, CellForeColor, GridLineColor, HeaderBackColor, HeaderForeColor;
        internal readonly Color SelectionBackColor, SelectionForeColor, LockBackColor, LockForeColor;
        internal readonly GridLines GridLines;
    }

    /// <summary>A key with its modifiers.</summary>
    public class Keystroke
    {
        public Keystroke(Keys keyCode, Keys modifiers) { this.keyCode = keyCode; this.modifiers = modifiers; }
        readonly Keys keyCode, modifiers;
        public override bool Equals(object obj) => obj is Keystroke k && k.keyCode == keyCode && k.modifiers == modifiers;
        public override int GetHashCode() => (int)keyCode ^ (int)modifiers;
    }

    /// <summary>The names of what the grid does for a key.</summary>
    public static class SpreadActions
    {
        /// <summary>The grid does nothing with the key, so it reaches the form.</summary>
        public static readonly object None = "None";
    }

    /// <summary>Which action a key runs in the grid.</summary>
    public class InputMap
    {
        readonly Dictionary<Keystroke, object> map = new Dictionary<Keystroke, object>();
        public void Put(Keystroke keystroke, object action) => map[keystroke] = action;
        internal object Get(Keystroke keystroke) => map.TryGetValue(keystroke, out object a) ? a : null;
    }
}
