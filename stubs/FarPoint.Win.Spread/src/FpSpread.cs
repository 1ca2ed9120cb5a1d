// Stand-in for the FarPoint Spread grid control: the control itself (sheets, painting, mouse and keys, editing, events).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void AutoSortingColumnEventHandler(object sender, AutoSortingColumnEventArgs e);
    public delegate void AutoFilteredColumnEventHandler(object sender, AutoFilteredColumnEventArgs e);
    public delegate void ChildViewCreatedEventHandler(object sender, ChildViewCreatedEventArgs e);
    public delegate void SheetViewEventHandler(object sender, SheetViewEventArgs e);

    public class CellClickEventArgs : CancelEventArgs
    {
        public CellClickEventArgs(SpreadView view, int row, int column, int x, int y, MouseButtons button, bool columnHeader, bool rowHeader)
        {
            View = view; Row = row; Column = column; X = x; Y = y; Button = button; ColumnHeader = columnHeader; RowHeader = rowHeader;
        }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
        public int X { get; }
        public int Y { get; }
        public MouseButtons Button { get; }
        public bool ColumnHeader { get; }
        public bool RowHeader { get; }
    }

    /// <summary>The part of the grid that shows one sheet.</summary>
    public class SpreadView
    {
        internal SpreadView(FpSpread owner, SheetView sheet) { Owner = owner; this.sheet = sheet; }
        readonly SheetView sheet;
        internal FpSpread Owner { get; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(SpreadView view, CellRange range) { View = view; Range = range; }
        public SpreadView View { get; }
        public CellRange Range { get; }
    }

    public class AutoSortingColumnEventArgs : CancelEventArgs
    {
        public AutoSortingColumnEventArgs(SheetView sheet, int column, bool ascending) { Sheet = sheet; Column = column; Ascending = ascending; }
        public SheetView Sheet { get; }
        public int Column { get; }
        public bool Ascending { get; set; }
        public bool ShowSortIndicator { get; set; } = true;
    }

    public class AutoFilteredColumnEventArgs : EventArgs
    {
        public AutoFilteredColumnEventArgs(SheetView sheet, int column, string filterString) { Sheet = sheet; Column = column; FilterString = filterString; }
        public SheetView Sheet { get; }
        public int Column { get; }
        public string FilterString { get; }
    }

    public class ChildViewCreatedEventArgs : EventArgs
    {
        public ChildViewCreatedEventArgs(SheetView sheetView) { SheetView = sheetView; }
        public SheetView SheetView { get; }
    }

    public class SheetViewEventArgs : EventArgs
    {
        public SheetViewEventArgs(SheetView sheet) { Sheet = sheet; }
        public SheetView Sheet { get; }
    }

    /// <summary>The sheets of a grid.</summary>
    public class SheetViewCollection : IEnumerable
    {
        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }
        readonly FpSpread owner;
        internal readonly List<SheetView> List = new List<SheetView>();
        public int Count { get => List.Count; set { while (List.Count < value) Add(new SheetView("Sheet" + (List.Count + 1))); while (List.Count > value) RemoveAt(List.Count - 1); } }
        public SheetView this[int index] => List[index];
        public SheetView this[string name] => List.FirstOrDefault(s => s.SheetName == name);
        public void Add(SheetView sheet) { sheet.FpSpread = owner; List.Add(sheet); owner.Invalidate(); }
        public void AddRange(SheetView[] sheets) { foreach (SheetView s in sheets) Add(s); }
        public void Remove(SheetView sheet) { List.Remove(sheet); owner.ClampActiveSheet(); }
        public void RemoveAt(int index) { List.RemoveAt(index); owner.ClampActiveSheet(); }
        public void Clear() { List.Clear(); owner.ClampActiveSheet(); }
        public int IndexOf(SheetView sheet) => List.IndexOf(sheet);
        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>Tool-tip look of the grid (kept as a setting).</summary>
    public class TipAppearance
    {
        public Color BackColor { get; set; } = SystemColors.Info;
        public Color ForeColor { get; set; } = SystemColors.InfoText;
        public Font Font { get; set; }
    }

    /// <summary>The sheet-tab strip (not drawn: the stand-in shows the active sheet alone).</summary>
    public class TabStrip
    {
        public TabStripButtonPolicy ButtonPolicy { get; set; }
    }

    /// <summary>The title above the grid (kept as a setting).</summary>
    public class TitleInfo
    {
        public string Text { get; set; }
        public Color ForeColor { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>Where a point falls in the cell area.</summary>
    public class ViewportHitTestInformation
    {
        internal ViewportHitTestInformation(int row, int column, bool inDragDrop) { Row = row; Column = column; InDragDrop = inDragDrop; }
        public int Row { get; }
        public int Column { get; }
        /// <summary>True on a selected cell, where a drag of the selection starts.</summary>
        public bool InDragDrop { get; }
    }

    /// <summary>What lies under a point of the grid.</summary>
    public class HitTestInformation
    {
        internal HitTestInformation(SheetView sheet, int row, int column, bool columnHeader, bool rowHeader)
        {
            Sheet = sheet; Row = row; Column = column; IsColumnHeader = columnHeader; IsRowHeader = rowHeader;
            bool cell = row >= 0 && column >= 0 && !columnHeader && !rowHeader;
            ViewportInfo = new ViewportHitTestInformation(row, column, cell && sheet.Models.Selection.IsSelected(row, column));
        }
        public ViewportHitTestInformation ViewportInfo { get; }
        internal SheetView Sheet { get; }
        internal int Row { get; }
        internal int Column { get; }
        internal bool IsColumnHeader { get; }
        internal bool IsRowHeader { get; }
        internal bool IsCell => Row >= 0 && Column >= 0 && !IsColumnHeader && !IsRowHeader;
    }

    /// <summary>The grid control: it holds sheets and shows the active one.</summary>
    [ToolboxItem(true)]
    public class FpSpread : Control, ISupportInitialize
    {
        readonly VScrollBar vScroll = new VScrollBar();
        readonly HScrollBar hScroll = new HScrollBar();
        readonly Dictionary<InputMapMode, InputMap> inputMaps = new Dictionary<InputMapMode, InputMap>
        {
            { InputMapMode.WhenFocused, new InputMap() }, { InputMapMode.WhenAncestorOfFocused, new InputMap() },
        };
        int activeSheetIndex;
        int topLine, leftColumn;
        Control editor;
        ICellType editorType;
        SheetView editSheet;
        int editRow, editColumn;

        public FpSpread()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            Sheets = new SheetViewCollection(this);
            BackColor = SystemColors.Control;
            vScroll.Scroll += (s, e) => { topLine = e.NewValue; EndEdit(true); Invalidate(); };
            hScroll.Scroll += (s, e) => { leftColumn = e.NewValue; EndEdit(true); Invalidate(); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        // ---- sheets and settings
        public SheetViewCollection Sheets { get; }
        public NamedStyleCollection NamedStyles { get; } = new NamedStyleCollection();
        public SpreadSkin Skin { get; set; }
        public int ActiveSheetIndex
        {
            get => activeSheetIndex;
            set { EndEdit(true); activeSheetIndex = value; topLine = leftColumn = 0; Invalidate(); }
        }
        public SheetView ActiveSheet
        {
            get => activeSheetIndex >= 0 && activeSheetIndex < Sheets.Count ? Sheets[activeSheetIndex] : null;
            set { int i = Sheets.IndexOf(value); if (i < 0) { Sheets.Add(value); i = Sheets.Count - 1; } ActiveSheetIndex = i; }
        }
        internal void ClampActiveSheet() { if (activeSheetIndex >= Sheets.Count) activeSheetIndex = Math.Max(0, Sheets.Count - 1); Invalidate(); }

        public BorderStyle BorderStyle { get; set; } = BorderStyle.Fixed3D;
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }
        public ScrollBarTrackPolicy ScrollBarTrackPolicy { get; set; }
        /// <summary>
        /// The scroll bar and tip policies here are kept but never used, so no tip is shown while
        /// the thumb is dragged, unlike Spread with ScrollTipPolicy set.
        /// </summary>
        public ScrollTipPolicy ScrollTipPolicy { get; set; }
        public TabStripPlacement TabStripPlacement { get; set; }
        public TabStripButtonPolicy TabStripButtonPolicy { get; set; }
        public TipAppearance TextTipAppearance { get; set; } = new TipAppearance();
        public SelectionBlockOptions SelectionBlockOptions { get; set; } = SelectionBlockOptions.Cells;
        public IFocusIndicatorRenderer FocusRenderer { get; set; }
        public IInterfaceRenderer InterfaceRenderer { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public double TabStripRatio { get; set; } = 0.5;
        public bool TabStripInsertTab { get; set; } = true;
        public TabStrip TabStrip { get; } = new TabStrip();
        public TitleInfo TitleInfo { get; } = new TitleInfo();
        /// <summary>
        /// Cell notes are never drawn here, so this has no effect, unlike Spread, which marks a
        /// cell that has a note with a small indicator.
        /// </summary>
        public bool CellNoteIndicatorVisible { get; set; } = true;
        /// <summary>
        /// This is kept but never used, because no column can be dragged to a new place here,
        /// unlike Spread, which lets the user drag column headers when this is set.
        /// </summary>
        public bool AllowColumnMove { get; set; }
        public string About { get; set; }

        /// <summary>The vertical scroll bar; it is zero wide while hidden.</summary>
        public ScrollBar VerticalScrollBar => vScroll;

        /// <summary>The viewport the keyboard acts in (the stand-in has one viewport: row and column of -1 or 0 name it).</summary>
        public void SetActiveViewport(int sheetIndex, int rowViewport, int columnViewport) { }

        /// <summary>Scrolls the cell area so that the given column is the first one shown.</summary>
        public void SetViewportLeftColumn(int sheetIndex, int columnViewport, int column)
        {
            // Both sheetIndex and columnViewport are ignored, so this always scrolls the active
            // sheet, whereas Spread scrolls the given sheet's viewport.
            leftColumn = Math.Max(0, column);
            Invalidate();
        }

        public InputMap GetInputMap(InputMapMode mode) => inputMaps[mode];

        internal NamedStyle ResolveStyle(NamedStyle style)
        {
            for (int depth = 0; style != null && style.Parent != null && depth < 8; depth++)
            {
                NamedStyle parent = NamedStyles[style.Parent];
                if (parent == null || parent == style) break;
                style = style.Merge(parent);
            }
            return style;
        }

        // ---- events
        public event CellClickEventHandler CellClick;
        public event CellClickEventHandler CellDoubleClick;
        public event SelectionChangedEventHandler SelectionChanged;
        public event AutoSortingColumnEventHandler AutoSortingColumn;
        public event AutoFilteredColumnEventHandler AutoFilteredColumn;
        public event ChildViewCreatedEventHandler ChildViewCreated;
        internal void RaiseAutoFilteredColumn(AutoFilteredColumnEventArgs e) => AutoFilteredColumn?.Invoke(this, e);
        internal void RaiseChildViewCreated(ChildViewCreatedEventArgs e) => ChildViewCreated?.Invoke(this, e);

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        // ---- layout: the lines (rows of the active sheet and of expanded child sheets) and columns on screen
        const int ExpanderWidth = 14;
        /// <summary>A column width or row height in pixels: one that is not a finite positive size takes none.</summary>
        static int Pixels(float size) => float.IsInfinity(size) || !(size > 0) ? 0 : (int)Math.Min(size, 1 << 16);

        internal class Line
        {
            public SheetView Sheet;
            public int Row;       // -1: the header line of a child sheet
            public int Indent;
        }

        List<Line> Lines()
        {
            var lines = new List<Line>();
            SheetView s = ActiveSheet;
            if (s == null) return lines;
            for (int r = 0; r < s.RowCount; r++)
            {
                if (!s.RowList[r].Visible || s.RowFilter.IsRowFilteredOut(r)) continue;
                lines.Add(new Line { Sheet = s, Row = r });
                SheetView child = s.RowList[r].Expanded ? s.RowList[r].ChildView : null;
                if (child == null) continue;
                lines.Add(new Line { Sheet = child, Row = -1, Indent = ExpanderWidth });
                for (int c = 0; c < child.RowCount; c++)
                    if (child.RowList[c].Visible) lines.Add(new Line { Sheet = child, Row = c, Indent = ExpanderWidth });
            }
            return lines;
        }

        bool HasChildren(SheetView s) => s.RowList.Any(r => r.BoundItem is System.Data.DataRowView v && v.Row.Table.ChildRelations.Count > 0);
        int RowHeaderWidth(SheetView s) => (s.RowHeader.Visible ? s.RowHeader.Columns.List.Where(c => c.Visible).Sum(c => Pixels(c.Width)) : 0) + (HasChildren(s) ? ExpanderWidth : 0);
        int ColumnHeaderHeight(SheetView s) => s.ColumnHeader.Visible ? s.ColumnHeader.Rows.List.Where(r => r.Visible).Sum(r => Pixels(r.Height)) : 0;
        static int LineHeight(Line l) => l.Row < 0 ? 20 : Math.Max(1, Pixels(l.Sheet.RowList[l.Row].Height));

        /// <summary>The on-screen columns of a sheet: index, left edge and width.</summary>
        List<(int index, int x, int w)> VisibleColumns(SheetView s, int x, int first)
        {
            var cols = new List<(int, int, int)>();
            for (int c = first; c < s.ColumnCount && x < ClientSize.Width; c++)
            {
                Column col = s.ColumnList[c];
                if (!col.Visible) continue;
                cols.Add((c, x, Pixels(col.Width)));
                x += Pixels(col.Width);
            }
            return cols;
        }

        Rectangle DataBounds => new Rectangle(0, 0, ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0), ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0));

        void UpdateScrollBars(List<Line> lines)
        {
            SheetView s = ActiveSheet;
            if (s == null) { vScroll.Visible = hScroll.Visible = false; return; }
            int height = ClientSize.Height - ColumnHeaderHeight(s);
            int width = ClientSize.Width - RowHeaderWidth(s);
            int needH = lines.Sum(LineHeight), needW = s.ColumnList.Where(c => c.Visible).Sum(c => Pixels(c.Width));
            vScroll.Visible = VerticalScrollBarPolicy == ScrollBarPolicy.Always || (VerticalScrollBarPolicy == ScrollBarPolicy.AsNeeded && needH > height);
            hScroll.Visible = HorizontalScrollBarPolicy == ScrollBarPolicy.Always || (HorizontalScrollBarPolicy == ScrollBarPolicy.AsNeeded && needW > width);
            int vw = vScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0;
            vScroll.SetBounds(ClientSize.Width - vw, 0, vw, ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0));
            hScroll.SetBounds(0, ClientSize.Height - hScroll.Height, ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0), hScroll.Height);
            vScroll.Maximum = Math.Max(0, lines.Count - 1);
            vScroll.LargeChange = Math.Max(1, height / 20);
            topLine = Math.Max(0, Math.Min(topLine, lines.Count - 1));
            vScroll.Value = Math.Min(topLine, vScroll.Maximum);
            hScroll.Maximum = Math.Max(0, s.ColumnCount - 1);
            hScroll.LargeChange = 1;
            leftColumn = Math.Max(0, Math.Min(leftColumn, s.ColumnCount - 1));
            hScroll.Value = Math.Min(leftColumn, hScroll.Maximum);
        }

        // ---- painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SheetView s = ActiveSheet;
            List<Line> lines = Lines();
            UpdateScrollBars(lines);
            Rectangle bounds = DataBounds;
            using (var gray = new SolidBrush(s?.GrayAreaBackColor ?? SystemColors.AppWorkspace)) g.FillRectangle(gray, bounds);
            if (s == null) return;
            g.SetClip(bounds);
            int rhw = RowHeaderWidth(s), chh = ColumnHeaderHeight(s);
            var cols = VisibleColumns(s, rhw, leftColumn);
            NamedStyle headerStyle = ResolveStyle(s.ColumnHeader.DefaultStyle) ?? new NamedStyle();
            NamedStyle rowHeaderStyle = ResolveStyle(s.RowHeader.DefaultStyle) ?? new NamedStyle();
            // The grid lines are drawn in one fixed colour, whatever the sheet's grid line
            // settings say, unlike Spread, where each sheet sets its own horizontal and vertical
            // grid lines.
            using (var grid = new Pen(Color.FromArgb(208, 215, 229)))
            {
                // column header rows
                int y = 0;
                for (int hr = 0; hr < s.ColumnHeader.RowCount && s.ColumnHeader.Visible; hr++)
                {
                    Row hrow = s.ColumnHeader.Rows.List[hr];
                    if (!hrow.Visible) continue;
                    int h = Pixels(hrow.Height);
                    foreach (var c in cols)
                    {
                        CellRange span = s.Models.ColumnHeaderSpan.Find(hr, c.index);
                        if (span != null && (span.Row != hr || (span.Column != c.index && c.index != cols[0].index))) continue;
                        Rectangle rc = SpanRect(s, span, c.x, y, c.w, h, cols, true);
                        object v = s.ColumnHeader.Area.GetValue(hr, c.index);
                        string text = hr == s.ColumnHeader.RowCount - 1 && v == null ? s.HeaderText(c.index) : Convert.ToString(v);
                        PaintHeader(g, rc, text, headerStyle, s.ColumnList[c.index].SortIndicator, grid);
                    }
                    y += h;
                }
                // corner
                if (rhw > 0 && chh > 0) PaintHeader(g, new Rectangle(0, 0, rhw, chh), "", ResolveStyle(s.SheetCornerStyle) ?? headerStyle, SortIndicator.None, grid);

                // data lines
                y = chh;
                for (int i = topLine; i < lines.Count && y < bounds.Height; i++)
                {
                    Line line = lines[i];
                    int h = LineHeight(line);
                    if (line.Sheet == s)
                    {
                        if (rhw > 0)
                        {
                            Row row = s.RowList[line.Row];
                            string label = row.Label ?? Convert.ToString(s.RowHeader.Area.GetValue(line.Row, 0)) ;
                            if (string.IsNullOrEmpty(label) && s.RowHeader.AutoText == HeaderAutoText.Numbers) label = (line.Row + 1).ToString();
                            string expander = s.ChildRelations(line.Row).Length > 0 ? (row.Expanded ? "-" : "+") : "";
                            PaintHeader(g, new Rectangle(0, y, rhw, h), expander + " " + label, rowHeaderStyle, SortIndicator.None, grid);
                        }
                        foreach (var c in cols) PaintDataCell(g, s, line.Row, c.index, c.x, y, c.w, h, cols, grid);
                    }
                    else
                    {
                        var childCols = VisibleColumns(line.Sheet, rhw + line.Indent, 0);
                        foreach (var c in childCols)
                        {
                            if (line.Row < 0) PaintHeader(g, new Rectangle(c.x, y, c.w, h), line.Sheet.HeaderText(c.index), headerStyle, line.Sheet.ColumnList[c.index].SortIndicator, grid);
                            else PaintDataCell(g, line.Sheet, line.Row, c.index, c.x, y, c.w, h, childCols, grid);
                        }
                    }
                    y += h;
                }
            }
            g.ResetClip();
            // Any border style other than None is drawn as the same thin solid line, so Fixed3D
            // gets no 3D edge here, unlike Spread.
            if (BorderStyle != BorderStyle.None) ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        Rectangle SpanRect(SheetView s, CellRange span, int x, int y, int w, int h, List<(int index, int x, int w)> cols, bool header)
        {
            if (span == null) return new Rectangle(x, y, w, h);
            int width = cols.Where(c => c.index >= span.Column && c.index < span.Column + span.ColumnCount).Sum(c => c.w);
            int height = 0;
            if (header) for (int r = span.Row; r < span.Row + span.RowCount && r < s.ColumnHeader.RowCount; r++) height += Pixels(s.ColumnHeader.Rows.List[r].Height);
            else for (int r = span.Row; r < span.Row + span.RowCount && r < s.RowCount; r++) if (s.RowList[r].Visible) height += Pixels(s.RowList[r].Height);
            return new Rectangle(cols.First(c => c.index >= span.Column).x, y, width, Math.Max(h, height));
        }

        void PaintHeader(Graphics g, Rectangle r, string text, NamedStyle style, SortIndicator sort, Pen grid)
        {
            Color rendered = style.Renderer is EnhancedColumnHeaderRenderer ch ? ch.NormalBackgroundColor
                : style.Renderer is EnhancedRowHeaderRenderer rh ? rh.NormalBackgroundColor
                : style.Renderer is EnhancedCornerRenderer cr ? cr.NormalBackgroundColor : Color.Empty;
            Color back = !style.BackColor.IsEmpty ? style.BackColor : !rendered.IsEmpty ? rendered : SystemColors.Control;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
            g.DrawRectangle(Pens.DarkGray, r.X, r.Y, r.Width - 1, r.Height - 1);
            var a = new Appearance
            {
                BackColor = back, ForeColor = style.ForeColor.IsEmpty ? SystemColors.ControlText : style.ForeColor, Font = style.Font ?? Font,
                HorizontalAlignment = style.HorizontalAlignment == CellHorizontalAlignment.General ? CellHorizontalAlignment.Center : style.HorizontalAlignment,
                VerticalAlignment = CellVerticalAlignment.Center,
            };
            BaseCellType.DrawText(g, r, a, text + (sort == SortIndicator.Ascending ? " \u25B2" : sort == SortIndicator.Descending ? " \u25BC" : ""), false, false, false);
        }

        void PaintDataCell(Graphics g, SheetView s, int row, int column, int x, int y, int w, int h, List<(int index, int x, int w)> cols, Pen grid)
        {
            CellRange span = s.Models.Span.Find(row, column);
            if (span != null && (span.Row != row || (span.Column != column && column != cols[0].index))) return;
            Rectangle r = SpanRect(s, span, x, y, w, h, cols, false);
            bool selected = s.Models.Selection.IsSelected(row, column) && (s.SelectionStyle & (SelectionStyles.SelectionColors | SelectionStyles.SelectionCells)) != 0;
            bool locked = s.IsLocked(row, column);
            Appearance a = s.EffectiveAppearance(row, column);
            if (a.Font == null) a.Font = Font;
            try { s.EffectiveCellType(row, column).PaintCell(g, r, a, s.GetValue(row, column), selected, locked, 1F); }
            catch (Exception) { BaseCellType.PaintBackground(g, r, a, selected, locked); }
            g.DrawRectangle(grid, r.X, r.Y, r.Width - 1, r.Height - 1);
            if (Focused && s == ActiveSheet && row == s.ActiveRowIndex && column == s.ActiveColumnIndex)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -1, -1));
        }

        // ---- hit testing
        public HitTestInformation HitTest(int x, int y)
        {
            SheetView s = ActiveSheet;
            if (s == null) return new HitTestInformation(null, -1, -1, false, false);
            int rhw = RowHeaderWidth(s), chh = ColumnHeaderHeight(s);
            int column = -1, row = -1;
            SheetView sheet = s;
            if (y >= chh)
            {
                List<Line> lines = Lines();
                int top = chh;
                for (int i = topLine; i < lines.Count; i++)
                {
                    int h = LineHeight(lines[i]);
                    if (y < top + h) { sheet = lines[i].Sheet; row = lines[i].Row; break; }
                    top += h;
                }
            }
            var cols = sheet == s ? VisibleColumns(s, rhw, leftColumn) : VisibleColumns(sheet, rhw + ExpanderWidth, 0);
            foreach (var c in cols) if (x >= c.x && x < c.x + c.w) { column = c.index; break; }
            return new HitTestInformation(sheet, row, column, y < chh, x < rhw);
        }

        /// <summary>The cell under a point of the given viewport (the stand-in has one viewport); counts are -1 off the cells.</summary>
        public CellRange GetCellFromPixel(int rowViewportIndex, int columnViewportIndex, int x, int y)
        {
            HitTestInformation hit = HitTest(x, y);
            if (!hit.IsCell || hit.Sheet != ActiveSheet) return new CellRange(-1, -1, -1, -1);
            return new CellRange(hit.Row, hit.Column, 1, 1);
        }

        // ---- mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            EndEdit(true);
            SheetView s = ActiveSheet;
            if (s == null) return;
            HitTestInformation hit = HitTest(e.X, e.Y);
            if (hit.Sheet == null || (hit.Row < 0 && !hit.IsColumnHeader)) return;
            if (hit.IsRowHeader && !hit.IsColumnHeader && hit.Sheet == s && hit.Row >= 0 && e.X < ExpanderWidth && s.ChildRelations(hit.Row).Length > 0)
            {
                s.ExpandRow(hit.Row, !s.IsRowExpanded(hit.Row));
                return;
            }
            var args = new CellClickEventArgs(new SpreadView(this, hit.Sheet), hit.Row, hit.Column, e.X, e.Y, e.Button, hit.IsColumnHeader, hit.IsRowHeader);
            CellClick?.Invoke(this, args);
            if (args.Cancel || e.Button != MouseButtons.Left) return;
            if (hit.IsColumnHeader && hit.Column >= 0) { HeaderClicked(hit.Sheet, hit.Column, e.X); return; }
            if (hit.Row < 0) return;
            // There is no mouse-move handling, so dragging across cells does not extend the
            // selection, and dragging a header edge does not resize a column or row, unlike
            // Spread, which does both.
            SelectAt(hit.Sheet, hit.Row, hit.IsRowHeader ? -1 : hit.Column, ModifierKeys);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            HitTestInformation hit = HitTest(e.X, e.Y);
            if (hit.Sheet == null || (hit.Row < 0 && !hit.IsColumnHeader)) return;
            var args = new CellClickEventArgs(new SpreadView(this, hit.Sheet), hit.Row, hit.Column, e.X, e.Y, e.Button, hit.IsColumnHeader, hit.IsRowHeader);
            CellDoubleClick?.Invoke(this, args);
            if (!args.Cancel && hit.IsCell && e.Button == MouseButtons.Left) BeginEdit(hit.Sheet, hit.Row, hit.Column, null);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            topLine = Math.Max(0, topLine - Math.Sign(e.Delta) * 3);
            EndEdit(true);
            Invalidate();
        }

        /// <summary>A click on a column header sorts the column (when allowed) or opens its filter list.</summary>
        void HeaderClicked(SheetView s, int column, int x)
        {
            Column col = s.ColumnList[column];
            if (col.AllowAutoFilter)
            {
                var menu = new ContextMenuStrip();
                menu.Items.Add("(All)", null, (o, a) => s.AutoFilterColumn(column, "(All)", 0));
                foreach (string text in Enumerable.Range(0, s.RowCount).Select(r => s.GetText(r, column)).Distinct().OrderBy(t => t))
                    menu.Items.Add(text, null, (o, a) => s.AutoFilterColumn(column, text, 1));
                menu.Show(this, new Point(x, ColumnHeaderHeight(s)));
                return;
            }
            if (!col.AllowAutoSort) { SelectAt(s, -1, column, ModifierKeys); return; }
            var args = new AutoSortingColumnEventArgs(s, column, col.SortIndicator != SortIndicator.Ascending);
            AutoSortingColumn?.Invoke(this, args);
            if (args.Cancel) return;
            s.AutoSortColumn(column, args.Ascending, args.ShowSortIndicator && col.ShowSortIndicator);
        }

        /// <summary>Moves the active cell and sets the selection the way the sheet's modes ask.</summary>
        void SelectAt(SheetView s, int row, int column, Keys modifiers)
        {
            bool rows = s.OperationMode == OperationMode.RowMode || s.OperationMode == OperationMode.SingleSelect || s.OperationMode == OperationMode.MultiSelect
                || s.OperationMode == OperationMode.ExtendedSelect || s.SelectionUnit == SelectionUnit.Row || column < 0;
            int oldRow = s.ActiveRowIndex;
            if (row >= 0) s.ActiveRowIndex = row;
            if (column >= 0) s.ActiveColumnIndex = column;
            CellRange range;
            DefaultSheetSelectionModel sel = s.Models.Selection;
            if (row < 0) range = new CellRange(-1, column, -1, 1);
            else if ((modifiers & Keys.Shift) != 0 && sel.AnchorRow >= 0 && s.SelectionPolicy != SelectionPolicy.Single)
            {
                int r0 = Math.Min(sel.AnchorRow, row), r1 = Math.Max(sel.AnchorRow, row);
                int c0 = Math.Min(Math.Max(0, sel.AnchorColumn), column), c1 = Math.Max(sel.AnchorColumn, column);
                range = rows ? new CellRange(r0, -1, r1 - r0 + 1, -1) : new CellRange(r0, c0, r1 - r0 + 1, c1 - c0 + 1);
                int anchorRow = sel.AnchorRow, anchorColumn = sel.AnchorColumn;
                sel.Ranges.Clear();
                sel.AddSelection(range.Row, range.Column, range.RowCount, range.ColumnCount);
                sel.AnchorRow = anchorRow; sel.AnchorColumn = anchorColumn;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(new SpreadView(this, s), range));
                if (oldRow != row) s.RaiseRowChanged();
                return;
            }
            else range = rows ? new CellRange(row, -1, 1, -1) : new CellRange(row, column, 1, 1);
            if ((modifiers & Keys.Control) != 0 && s.SelectionPolicy == SelectionPolicy.MultiRange) sel.AddSelection(range.Row, range.Column, range.RowCount, range.ColumnCount);
            else sel.SetSelection(range.Row, range.Column, range.RowCount, range.ColumnCount);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(new SpreadView(this, s), range));
            if (oldRow != row) s.RaiseRowChanged();
        }

        // ---- keys
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                // Only these keys are handled; Tab, Home, End and the page keys do nothing here,
                // unlike Spread, whose default input maps move the active cell with them.
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Enter: case Keys.Escape: case Keys.F2:
                    return !Suppressed(keyData);
            }
            return base.IsInputKey(keyData);
        }

        bool Suppressed(Keys keyData)
        {
            Keystroke k = KeyboardProviders.KeystrokeReader.Read(keyData);
            object a = inputMaps[InputMapMode.WhenFocused].Get(k) ?? inputMaps[InputMapMode.WhenAncestorOfFocused].Get(k);
            // The input maps are consulted only to tell whether a key is mapped to None, which
            // suppresses it; any other mapped action is ignored here, unlike Spread, which
            // performs it.
            return a == SpreadActions.None;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            SheetView s = ActiveSheet;
            if (e.Handled || s == null || s.RowCount == 0 || Suppressed(e.KeyData)) return;
            int row = s.ActiveRowIndex, column = s.ActiveColumnIndex;
            switch (e.KeyCode)
            {
                case Keys.Up: row = NextVisibleRow(s, row, -1); break;
                case Keys.Down: case Keys.Enter: row = NextVisibleRow(s, row, 1); break;
                case Keys.Left: column = NextVisibleColumn(s, column, -1); break;
                case Keys.Right: column = NextVisibleColumn(s, column, 1); break;
                case Keys.F2: BeginEdit(s, row, column, null); return;
                default: return;
            }
            e.Handled = true;
            SelectAt(s, row, column, e.Modifiers);
            EnsureVisible(s, row);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            SheetView s = ActiveSheet;
            if (!e.Handled && s != null && !char.IsControl(e.KeyChar) && editor == null)
                BeginEdit(s, s.ActiveRowIndex, s.ActiveColumnIndex, e.KeyChar.ToString());
        }

        static int NextVisibleRow(SheetView s, int row, int step)
        {
            for (int r = row + step; r >= 0 && r < s.RowCount; r += step)
                if (s.RowList[r].Visible && !s.RowFilter.IsRowFilteredOut(r)) return r;
            return row;
        }
        static int NextVisibleColumn(SheetView s, int column, int step)
        {
            for (int c = column + step; c >= 0 && c < s.ColumnCount; c += step) if (s.ColumnList[c].Visible) return c;
            return column;
        }

        void EnsureVisible(SheetView s, int row)
        {
            List<Line> lines = Lines();
            int i = lines.FindIndex(l => l.Sheet == s && l.Row == row);
            if (i < 0) return;
            if (i < topLine) topLine = i;
            int height = DataBounds.Height - ColumnHeaderHeight(s), used = 0;
            for (int k = topLine; k <= i; k++) used += LineHeight(lines[k]);
            while (used > height && topLine < i) used -= LineHeight(lines[topLine++]);
            Invalidate();
        }


        // ---- in-place editing of unlocked cells
        void BeginEdit(SheetView s, int row, int column, string typed)
        {
            EndEdit(true);
            if (row < 0 || column < 0 || row >= s.RowCount || column >= s.ColumnCount || s.IsLocked(row, column) || s.OperationMode == OperationMode.ReadOnly) return;
            ICellType type = s.EffectiveCellType(row, column);
            if (type.IsReadOnly) return;
            Rectangle r = CellRectangle(s, row, column);
            if (r.IsEmpty) return;
            Appearance a = s.EffectiveAppearance(row, column);
            if (a.Font == null) a.Font = Font;
            editor = type.GetEditorControl(a, 1F);
            editorType = type; editSheet = s; editRow = row; editColumn = column;
            type.SetEditorValue(s.GetValue(row, column));
            if (typed != null && editor is TextBox tb) { tb.Text = typed; tb.SelectionStart = typed.Length; }
            editor.Bounds = Rectangle.Inflate(r, -1, -1);
            editor.KeyDown += EditorKeyDown;
            editor.Leave += (o, e) => EndEdit(true);
            Controls.Add(editor);
            editor.Focus();
        }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { e.Handled = true; EndEdit(false); Focus(); }
            else if (e.KeyCode == Keys.Enter && !(editor is TextBox t && t.Multiline)) { e.Handled = true; EndEdit(true); Focus(); }
        }

        /// <summary>Ends an edit; when kept, the editor's value goes into the cell.</summary>
        void EndEdit(bool keep)
        {
            if (editor == null) return;
            Control ed = editor;
            editor = null;
            if (keep)
            {
                try { editSheet.SetValue(editRow, editColumn, editorType.GetEditorValue()); }
                catch (FormatException) { }
            }
            Controls.Remove(ed);
            ed.Dispose();
            Invalidate();
        }
        /// <summary>Whether a cell is being edited; setting it starts editing the active cell or ends the edit.</summary>
        public bool EditMode
        {
            get => editor != null;
            set
            {
                SheetView s = ActiveSheet;
                if (!value) EndEdit(true);
                else if (s != null && editor == null) BeginEdit(s, s.ActiveRowIndex, s.ActiveColumnIndex, null);
            }
        }

        Rectangle CellRectangle(SheetView s, int row, int column)
        {
            SheetView a = ActiveSheet;
            int rhw = RowHeaderWidth(a), y = ColumnHeaderHeight(a);
            List<Line> lines = Lines();
            for (int i = topLine; i < lines.Count; i++)
            {
                int h = LineHeight(lines[i]);
                if (lines[i].Sheet == s && lines[i].Row == row)
                {
                    var cols = s == a ? VisibleColumns(s, rhw, leftColumn) : VisibleColumns(s, rhw + ExpanderWidth, 0);
                    foreach (var c in cols) if (c.index == column) return new Rectangle(c.x, y, c.w, h);
                    return Rectangle.Empty;
                }
                y += h;
            }
            return Rectangle.Empty;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            UpdateScrollBars(Lines());
        }
    }

}

namespace FarPoint.Win.Spread.KeyboardProviders
{
    /// <summary>Reads a key press as a keystroke of the input maps.</summary>
    internal static class KeystrokeReader
    {
        internal static Keystroke Read(Keys keyData) => new Keystroke(keyData & Keys.KeyCode, keyData & Keys.Modifiers);
    }
}
