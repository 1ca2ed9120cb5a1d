// Stand-in for the FarPoint Spread grid control: the sheet (rows, columns, cells, headers, binding, sorting, filtering).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>The look of one cell, row, column or area; unset members fall back to the next level.</summary>
    internal class StyleBag
    {
        public Color? BackColor, ForeColor;
        public Font Font;
        public bool? Locked;
        public ICellType CellType;
        public CellHorizontalAlignment? HorizontalAlignment;
        public CellVerticalAlignment? VerticalAlignment;
    }

    /// <summary>What one cell holds.</summary>
    internal class CellData
    {
        public object Value;
        public object Tag;
        public string Note;
        public NoteStyle NoteStyle;
        public IFormatProvider ParseFormatInfo;
        public string ParseFormatString;
        public readonly StyleBag Style = new StyleBag();
    }

    /// <summary>One of the three areas of a sheet that hold cells: data, column header, row header.</summary>
    internal abstract class CellArea
    {
        protected CellArea(SheetView sheet) { Sheet = sheet; }
        public readonly SheetView Sheet;
        public abstract CellData Data(int row, int column, bool create);
        public virtual object GetValue(int row, int column) => Data(row, column, false)?.Value;
        public virtual void SetValue(int row, int column, object value) => Data(row, column, true).Value = value;
    }

    internal class DataArea : CellArea
    {
        public DataArea(SheetView sheet) : base(sheet) { }
        public override CellData Data(int row, int column, bool create)
        {
            if (row < 0 || column < 0 || row >= Sheet.RowList.Count || column >= Sheet.ColumnList.Count)
            {
                if (!create) return null;
                if (row >= Sheet.RowList.Count) Sheet.RowCount = row + 1;
                if (column >= Sheet.ColumnList.Count) Sheet.ColumnCount = column + 1;
            }
            Row r = Sheet.RowList[row];
            Column c = Sheet.ColumnList[column];
            if (!r.Cells.TryGetValue(c, out CellData d) && create) r.Cells[c] = d = new CellData();
            return d;
        }
        public override object GetValue(int row, int column)
        {
            // An empty bound field reads as an empty cell: null, as an unbound one does.
            if (Sheet.TryGetBound(row, column, out PropertyDescriptor p, out object item))
            {
                object value = p.GetValue(item);
                return value is DBNull ? null : value;
            }
            return base.GetValue(row, column);
        }
        public override void SetValue(int row, int column, object value)
        {
            if (Sheet.TryGetBound(row, column, out PropertyDescriptor p, out object item))
            {
                if (value == null && p.PropertyType != typeof(object)) value = DBNull.Value;
                p.SetValue(item, value);
                (item as IEditableObject)?.EndEdit();
            }
            else base.SetValue(row, column, value);
            Sheet.Models.Data.RaiseChanged(row, column);
            Sheet.Invalidate();
        }
    }

    internal class ColumnHeaderArea : CellArea
    {
        public ColumnHeaderArea(SheetView sheet) : base(sheet) { }
        readonly Dictionary<(int, Column), CellData> cells = new Dictionary<(int, Column), CellData>();
        public override CellData Data(int row, int column, bool create)
        {
            if (column < 0) return null;
            if (column >= Sheet.ColumnList.Count) { if (!create) return null; Sheet.ColumnCount = column + 1; }
            var key = (row, Sheet.ColumnList[column]);
            if (!cells.TryGetValue(key, out CellData d) && create) cells[key] = d = new CellData();
            return d;
        }
    }

    internal class RowHeaderArea : CellArea
    {
        public RowHeaderArea(SheetView sheet) : base(sheet) { }
        readonly Dictionary<(Row, int), CellData> cells = new Dictionary<(Row, int), CellData>();
        public override CellData Data(int row, int column, bool create)
        {
            if (row < 0) return null;
            if (row >= Sheet.RowList.Count) { if (!create) return null; Sheet.RowCount = row + 1; }
            var key = (Sheet.RowList[row], column);
            if (!cells.TryGetValue(key, out CellData d) && create) cells[key] = d = new CellData();
            return d;
        }
    }

    /// <summary>A cell, or a block of cells, of one area; setting a member sets it on every cell of the block.</summary>
    public class Cell
    {
        readonly CellArea area;
        readonly int row, column, row2, column2;
        internal Cell(CellArea area, int row, int column, int row2, int column2)
        {
            this.area = area; this.row = row; this.column = column; this.row2 = row2; this.column2 = column2;
        }
        CellData Data => area.Data(row, column, false);
        void Each(Action<CellData> set)
        {
            for (int r = row; r <= row2; r++)
                for (int c = column; c <= column2; c++) set(area.Data(r, c, true));
            area.Sheet.Invalidate();
        }

        public Row Row => row >= 0 && row < area.Sheet.RowList.Count ? area.Sheet.RowList[row] : null;
        public Column Column => column >= 0 && column < area.Sheet.ColumnList.Count ? area.Sheet.ColumnList[column] : null;

        public object Value
        {
            get => area.GetValue(row, column);
            set { for (int r = row; r <= row2; r++) for (int c = column; c <= column2; c++) area.SetValue(r, c, value); }
        }
        public string Text
        {
            get => area.Sheet.FormatText(area, row, column);
            set
            {
                for (int r = row; r <= row2; r++)
                    for (int c = column; c <= column2; c++)
                        area.SetValue(r, c, area == area.Sheet.Data ? area.Sheet.EffectiveCellType(r, c).Parse(value) : value);
            }
        }
        public object Tag { get => Data?.Tag; set => Each(d => d.Tag = value); }
        public string Note { get => Data?.Note; set => Each(d => d.Note = value); }
        public NoteStyle NoteStyle { get => Data?.NoteStyle ?? NoteStyle.None; set => Each(d => d.NoteStyle = value); }
        public IFormatProvider ParseFormatInfo { get => Data?.ParseFormatInfo; set => Each(d => d.ParseFormatInfo = value); }
        public string ParseFormatString { get => Data?.ParseFormatString; set => Each(d => d.ParseFormatString = value); }
        public Color BackColor { get => Data?.Style.BackColor ?? Color.Empty; set => Each(d => d.Style.BackColor = value); }
        public Color ForeColor { get => Data?.Style.ForeColor ?? Color.Empty; set => Each(d => d.Style.ForeColor = value); }
        public Font Font { get => Data?.Style.Font; set => Each(d => d.Style.Font = value); }
        public ICellType CellType { get => Data?.Style.CellType; set => Each(d => d.Style.CellType = value); }
        public CellHorizontalAlignment HorizontalAlignment { get => Data?.Style.HorizontalAlignment ?? CellHorizontalAlignment.General; set => Each(d => d.Style.HorizontalAlignment = value); }
        public CellVerticalAlignment VerticalAlignment { get => Data?.Style.VerticalAlignment ?? CellVerticalAlignment.General; set => Each(d => d.Style.VerticalAlignment = value); }

        /// <summary>The cell's own lock, unlocked when none is set (in-place editing also honours the row's and column's).</summary>
        public bool Locked
        {
            get => Data?.Style.Locked ?? false;
            set => Each(d => d.Style.Locked = value);
        }
        public bool Selected => area.Sheet.Models.Selection.IsSelected(row, column);

        public void ResetValue() => Value = null;
    }

    /// <summary>The cells of an area, by row and column.</summary>
    public class Cells
    {
        readonly CellArea area;
        internal Cells(CellArea area) { this.area = area; }
        public Cell this[int row, int column] => Get(row, column);
        public Cell this[int row, int column, int row2, int column2] => Get(row, column, row2, column2);
        public Cell Get(int row, int column) => new Cell(area, row, column, row, column);
        public Cell Get(int row, int column, int row2, int column2) => new Cell(area, row, column, row2, column2);
    }

    /// <summary>One column of a sheet (or of the row header).</summary>
    public class Column
    {
        internal Column(SheetView sheet, IList<Column> owner) { Sheet = sheet; this.owner = owner; }
        internal readonly SheetView Sheet;
        readonly IList<Column> owner;
        internal readonly StyleBag Style = new StyleBag();
        string label;

        public int Index => owner.IndexOf(this);
        public float Width { get; set; } = 60F;
        public bool Visible { get; set; } = true;
        public bool Resizable { get; set; } = true;
        public object Tag { get; set; }
        public string DataField { get; set; }
        public bool AllowAutoSort { get; set; }
        public bool AllowAutoFilter { get; set; }
        public bool ShowSortIndicator { get; set; } = true;
        public SortIndicator SortIndicator { get; set; }
        public MergePolicy MergePolicy { get; set; }
        public VisualStyles VisualStyles { get; set; }

        /// <summary>The text of the column's header: the cell of its last header row.</summary>
        public string Label
        {
            get
            {
                if (Sheet == null || owner != Sheet.ColumnList) return label;
                object v = Sheet.ColumnHeader.Area.GetValue(Sheet.ColumnHeader.RowCount - 1, Index);
                return v == null ? null : Convert.ToString(v);
            }
            set
            {
                if (Sheet == null || owner != Sheet.ColumnList) label = value;
                else Sheet.ColumnHeader.Area.SetValue(Sheet.ColumnHeader.RowCount - 1, Index, value);
                Sheet?.Invalidate();
            }
        }
        public bool Locked { get => Style.Locked ?? false; set => Style.Locked = value; }
        public Color BackColor { get => Style.BackColor ?? Color.Empty; set => Style.BackColor = value; }
        public Color ForeColor { get => Style.ForeColor ?? Color.Empty; set => Style.ForeColor = value; }
        public Font Font { get => Style.Font; set => Style.Font = value; }
        public ICellType CellType { get => Style.CellType; set => Style.CellType = value; }
        public CellHorizontalAlignment HorizontalAlignment { get => Style.HorizontalAlignment ?? CellHorizontalAlignment.General; set => Style.HorizontalAlignment = value; }
        public CellVerticalAlignment VerticalAlignment { get => Style.VerticalAlignment ?? CellVerticalAlignment.General; set => Style.VerticalAlignment = value; }
        public float GetPreferredWidth() => Sheet.GetPreferredColumnWidth(Index, false, false, false);
        public override string ToString() => Label ?? Index.ToString();
    }

    /// <summary>One row of a sheet (or of the column header).</summary>
    public class Row
    {
        internal Row(SheetView sheet, IList<Row> owner) { Sheet = sheet; this.owner = owner; }
        internal readonly SheetView Sheet;
        readonly IList<Row> owner;
        internal readonly Dictionary<Column, CellData> Cells = new Dictionary<Column, CellData>();
        internal readonly StyleBag Style = new StyleBag();
        internal object BoundItem;
        /// <summary>The position in the bound list that the row was loaded for (a sort only moves the row).</summary>
        internal int? ListIndex;
        internal SheetView ChildView;
        internal bool Expanded;

        public int Index => owner.IndexOf(this);
        public float Height { get; set; } = 20F;
        public bool Visible { get; set; } = true;
        public bool Resizable { get; set; } = true;
        public string Label { get; set; }
        public object Tag { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public bool Locked { get => Style.Locked ?? false; set => Style.Locked = value; }
        public Color BackColor { get => Style.BackColor ?? Color.Empty; set => Style.BackColor = value; }
        public Color ForeColor { get => Style.ForeColor ?? Color.Empty; set => Style.ForeColor = value; }
        public Font Font { get => Style.Font; set => Style.Font = value; }
        public ICellType CellType { get => Style.CellType; set => Style.CellType = value; }
        public CellHorizontalAlignment HorizontalAlignment { get => Style.HorizontalAlignment ?? CellHorizontalAlignment.General; set => Style.HorizontalAlignment = value; }
        public CellVerticalAlignment VerticalAlignment { get => Style.VerticalAlignment ?? CellVerticalAlignment.General; set => Style.VerticalAlignment = value; }
        public override string ToString() => Label ?? Index.ToString();
    }

    /// <summary>The columns of a sheet or header; Default carries the settings that new columns start from.</summary>
    public class Columns : IEnumerable
    {
        internal Columns(SheetView sheet, List<Column> list) { this.sheet = sheet; List = list; Default = new Column(sheet, list); }
        readonly SheetView sheet;
        internal readonly List<Column> List;
        public Column Default { get; }
        public int Count { get => List.Count; set => Resize(value); }
        public Column this[int index] => Get(index);
        /// <summary>The first column whose tag (else data field, else label) is the given name.</summary>
        public Column this[string name] =>
            List.FirstOrDefault(c => Equals(c.Tag, name)) ?? List.FirstOrDefault(c => c.DataField == name) ?? List.FirstOrDefault(c => c.Label == name);
        public Column Get(int index) => List[index];
        public void Remove(int index, int count) { List.RemoveRange(index, count); sheet?.Invalidate(); }
        internal Column NewColumn() =>
            new Column(sheet, List) { Width = Default.Width, Visible = Default.Visible, Resizable = Default.Resizable, VisualStyles = Default.VisualStyles };
        internal void Resize(int count)
        {
            while (List.Count < count) List.Add(NewColumn());
            if (List.Count > count) List.RemoveRange(count, List.Count - count);
            sheet?.Invalidate();
        }
        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>The rows of a sheet or header; Default carries the settings that new rows start from.</summary>
    public class Rows : IEnumerable
    {
        internal Rows(SheetView sheet, List<Row> list) { this.sheet = sheet; List = list; Default = new Row(sheet, list); }
        readonly SheetView sheet;
        internal readonly List<Row> List;
        public Row Default { get; }
        public int Count { get => List.Count; set => Resize(value); }
        public Row this[int index] => Get(index);
        /// <summary>The first row whose tag is the given name.</summary>
        public Row this[string tag] => List.FirstOrDefault(r => Equals(r.Tag, tag));
        public RowRange this[int row, int row2] => new RowRange(List.Skip(row).Take(row2 - row + 1).ToList(), sheet);
        public Row Get(int index) => List[index];
        public void Clear() => Resize(0);
        public void Add(int index, int count) { for (int i = 0; i < count; i++) List.Insert(index, NewRow()); sheet?.Invalidate(); }
        public void Remove(int index, int count) { List.RemoveRange(index, count); sheet?.Invalidate(); }
        internal Row NewRow() => new Row(sheet, List) { Height = Default.Height, Visible = Default.Visible, VisualStyles = Default.VisualStyles };
        internal void Resize(int count)
        {
            while (List.Count < count) List.Add(NewRow());
            if (List.Count > count) List.RemoveRange(count, List.Count - count);
            sheet?.Invalidate();
        }
        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>A block of rows; setting a member sets it on every row of the block.</summary>
    public class RowRange
    {
        readonly List<Row> rows;
        readonly SheetView sheet;
        internal RowRange(List<Row> rows, SheetView sheet) { this.rows = rows; this.sheet = sheet; }
        void Each(Action<Row> set) { rows.ForEach(set); sheet?.Invalidate(); }
        public bool Visible { get => rows.All(r => r.Visible); set => Each(r => r.Visible = value); }
        public float Height { get => rows.FirstOrDefault()?.Height ?? 0; set => Each(r => r.Height = value); }
        public bool Locked { get => rows.All(r => r.Locked); set => Each(r => r.Locked = value); }
        public Color BackColor { get => rows.FirstOrDefault()?.BackColor ?? Color.Empty; set => Each(r => r.BackColor = value); }
        public Color ForeColor { get => rows.FirstOrDefault()?.ForeColor ?? Color.Empty; set => Each(r => r.ForeColor = value); }
    }

    /// <summary>The header above the columns: its own rows, the sheet's columns.</summary>
    public class ColumnHeader
    {
        internal ColumnHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Area = new ColumnHeaderArea(sheet);
            Rows = new Rows(null, new List<Row>());
            Rows.Resize(1);
            Cells = new Cells(Area);
        }
        readonly SheetView sheet;
        internal readonly ColumnHeaderArea Area;
        public Cells Cells { get; }
        public Rows Rows { get; }
        public Columns Columns => sheet.Columns;
        public int RowCount { get => Rows.Count; set => Rows.Resize(value); }
        public bool Visible { get; set; } = true;
        public HeaderAutoText AutoText { get; set; } = HeaderAutoText.Letters;
        public NamedStyle DefaultStyle { get; set; } = new NamedStyle();
    }

    /// <summary>The header left of the rows: its own columns, the sheet's rows.</summary>
    public class RowHeader
    {
        internal RowHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Area = new RowHeaderArea(sheet);
            Columns = new Columns(null, new List<Column>());
            Columns.Default.Width = 40F;
            Columns.Resize(1);
            Cells = new Cells(Area);
        }
        readonly SheetView sheet;
        internal readonly RowHeaderArea Area;
        public Cells Cells { get; }
        public Columns Columns { get; }
        public Rows Rows => sheet.Rows;
        public int ColumnCount { get => Columns.Count; set => Columns.Resize(value); }
        public bool Visible { get; set; } = true;
        public HeaderAutoText AutoText { get; set; } = HeaderAutoText.Numbers;
        public NamedStyle DefaultStyle { get; set; } = new NamedStyle();
    }

    /// <summary>The footer below the columns (kept, not drawn).</summary>
    public class ColumnFooter
    {
        internal ColumnFooter(SheetView sheet) { Columns = sheet.Columns; Rows = new Rows(null, new List<Row>()); }
        public Columns Columns { get; }
        public Rows Rows { get; }
        public bool Visible { get; set; }
        public NamedStyle DefaultStyle { get; set; } = new NamedStyle();
    }

    /// <summary>The group bar above the sheet (kept, not drawn).</summary>
    public class GroupBarInfo
    {
        public Color BackColor { get; set; }
    }

    /// <summary>The filter bar above the rows (kept, not drawn).</summary>
    public class FilterBar
    {
        public NamedStyle DefaultStyle { get; set; } = new NamedStyle();
    }

    /// <summary>One key of a row sort.</summary>
    public class SortInfo
    {
        public SortInfo(int index, bool ascending) { Index = index; Ascending = ascending; }
        public int Index { get; }
        public bool Ascending { get; }
    }

    /// <summary>A custom entry of a column's filter list: it names itself and picks the rows that stay.</summary>
    public abstract class BaseFilterItem
    {
        public abstract string DisplayName { get; }
        public abstract SheetView SheetView { set; }
        public abstract int[] Filter(int columnIndex);
        public abstract bool ShowInDropDown(int columnIndex, int[] filteredInRowList);
        public virtual bool Serialize(System.Xml.XmlTextWriter w) => true;
        public virtual bool Deserialize(System.Xml.XmlNodeReader r) => true;
    }

    public enum FilterListBehavior { Default, Custom }

    /// <summary>The filter list of one column: the custom entries offered besides the column's texts.</summary>
    public class FilterColumnDefinition
    {
        public FilterColumnDefinition(int columnIndex, FilterListBehavior behavior) { ColumnIndex = columnIndex; }
        public int ColumnIndex { get; }
        public List<BaseFilterItem> Filters { get; } = new List<BaseFilterItem>();
    }

    /// <summary>The column filters of a sheet, hiding the rows they leave out: a row is filtered out when a filtered column's text differs.</summary>
    public class HideRowFilter
    {
        public HideRowFilter(SheetView sheet) { this.sheet = sheet; }
        readonly SheetView sheet;
        internal readonly Dictionary<Column, string> Criteria = new Dictionary<Column, string>();

        public bool IsRowFilteredOut(int row)
        {
            foreach (var kv in Criteria)
            {
                int c = kv.Key.Index;
                if (c >= 0 && sheet.GetText(row, c) != kv.Value) return true;
            }
            return false;
        }
        public ArrayList GetFilteredOutRowList()
        {
            var list = new ArrayList();
            for (int r = 0; r < sheet.RowCount; r++) if (IsRowFilteredOut(r)) list.Add(r);
            return list;
        }
    }

    /// <summary>One sheet of the grid: its rows, columns, cells and their look.</summary>
    public class SheetView : ISupportInitialize
    {
        internal readonly List<Row> RowList = new List<Row>();
        internal readonly List<Column> ColumnList = new List<Column>();
        internal readonly DataArea Data;
        object dataSource;
        string dataMember;
        IList boundList;
        PropertyDescriptorCollection boundProps;
        IBindingList listening;
        int activeRow, activeColumn;

        public SheetView()
        {
            Data = new DataArea(this);
            Rows = new Rows(this, RowList);
            Columns = new Columns(this, ColumnList);
            Cells = new Cells(Data);
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader(this);
            RowFilter = new HideRowFilter(this);
            ColumnFooter = new ColumnFooter(this);
            Models.Selection.Changed += (s, e) => Invalidate();
        }
        internal SheetView(string sheetName) : this() { SheetName = sheetName; }

        public FpSpread FpSpread { get; internal set; }
        public SheetView Parent { get; internal set; }
        public int ParentRowIndex { get; internal set; } = -1;
        public string SheetName { get; set; } = "Sheet1";
        public SheetModels Models { get; } = new SheetModels();
        public Rows Rows { get; }
        public Columns Columns { get; }
        public Cells Cells { get; }
        public ColumnHeader ColumnHeader { get; }
        public RowHeader RowHeader { get; }
        public ColumnFooter ColumnFooter { get; }
        public GroupBarInfo GroupBarInfo { get; } = new GroupBarInfo();
        /// <summary>Whether the sheet is offered in the grid (the stand-in shows only the active sheet, without tabs).</summary>
        public bool Visible { get; set; } = true;
        public FilterBar FilterBar { get; } = new FilterBar();
        public HideRowFilter RowFilter { get; }
        public NamedStyle DefaultStyle { get; set; } = new NamedStyle();
        public NamedStyle SheetCornerStyle { get; set; } = new NamedStyle();
        public NamedStyle ColumnFooterSheetCornerStyle { get; set; } = new NamedStyle();
        public NamedStyle FilterBarHeaderStyle { get; set; } = new NamedStyle();
        /// <summary>A look given all at once: its selection, lock and gray-area colours become the sheet's.</summary>
        public SheetSkin ActiveSkin
        {
            get => activeSkin;
            set
            {
                activeSkin = value;
                if (value == null) return;
                // Only these four colours are copied from the skin. The real skin also styles the
                // headers, the corner and the cells when it is applied.
                GrayAreaBackColor = value.BackColor; SelectionBackColor = value.SelectionBackColor; SelectionForeColor = value.SelectionForeColor;
                LockForeColor = value.LockForeColor;
                Invalidate();
            }
        }
        SheetSkin activeSkin;

        public ReferenceStyle ReferenceStyle { get; set; }
        public bool AutoGenerateColumns { get; set; } = true;
        public bool DataAutoCellTypes { get; set; } = true;
        public bool DataAutoHeadings { get; set; } = true;
        public bool DataAutoSizeColumns { get; set; } = true;
        public bool AutoCalculation { get; set; } = true;
        public bool AllowGroup { get; set; }
        public Color GroupBarBackColor { get; set; }
        public Color GrayAreaBackColor { get; set; } = SystemColors.AppWorkspace;
        public Color LockForeColor { get; set; } = Color.Empty;
        public Color SelectionBackColor { get; set; } = Color.Empty;
        public Color SelectionForeColor { get; set; } = Color.Empty;
        public SelectionStyles SelectionStyle { get; set; } = SelectionStyles.Both;
        public SelectionPolicy SelectionPolicy { get => Models.Selection.SelectionPolicy; set => Models.Selection.SelectionPolicy = value; }
        public SelectionUnit SelectionUnit { get; set; }
        public OperationMode OperationMode { get; set; }
        public VisualStyles VisualStyles { get; set; }

        public int RowCount { get => RowList.Count; set => Rows.Resize(value); }
        public int ColumnCount { get => ColumnList.Count; set => Columns.Resize(value); }

        // ---- active cell and selection
        public int ActiveRowIndex { get => activeRow; set { activeRow = value; Invalidate(); } }
        public int ActiveColumnIndex { get => activeColumn; set { activeColumn = value; Invalidate(); } }
        public Row ActiveRow => activeRow >= 0 && activeRow < RowList.Count ? RowList[activeRow] : null;
        public Column ActiveColumn => activeColumn >= 0 && activeColumn < ColumnList.Count ? ColumnList[activeColumn] : null;
        public Cell ActiveCell => activeRow >= 0 && activeColumn >= 0 && activeRow < RowCount && activeColumn < ColumnCount ? Cells[activeRow, activeColumn] : null;
        public void SetActiveCell(int row, int column) { activeRow = row; activeColumn = column; Invalidate(); }
        public void SetActiveCell(int row, int column, bool clearSelection)
        {
            if (clearSelection) Models.Selection.ClearSelection();
            SetActiveCell(row, column);
        }
        public void AddSelection(int row, int column, int rowCount, int columnCount) => Models.Selection.AddSelection(row, column, rowCount, columnCount);
        public void RemoveSelection(int row, int column, int rowCount, int columnCount) => Models.Selection.RemoveSelection(row, column, rowCount, columnCount);
        public void ClearSelection() => Models.Selection.ClearSelection();
        public bool IsSelected(int row, int column) => Models.Selection.IsSelected(row, column);
        public int SelectionCount => Models.Selection.Ranges.Count;
        public CellRange[] GetSelections() => Models.Selection.Ranges.ToArray();
        public CellRange GetSelection(int index) => index >= 0 && index < Models.Selection.Ranges.Count ? Models.Selection.Ranges[index] : null;

        // ---- values and text
        internal object GetValue(int row, int column) => Data.GetValue(row, column);
        internal void SetValue(int row, int column, object value) => Data.SetValue(row, column, value);
        public string GetText(int row, int column) => FormatText(Data, row, column);

        internal string FormatText(CellArea area, int row, int column)
        {
            object v = area.GetValue(row, column);
            if (area != Data) return v == null || v is DBNull ? "" : Convert.ToString(v);
            return EffectiveCellType(row, column).Format(v);
        }

        // ---- resolution of the look: cell, then row, then column, then the sheet
        internal StyleBag CellStyle(int row, int column) => Data.Data(row, column, false)?.Style;
        internal NamedStyle ResolvedDefaultStyle => FpSpread?.ResolveStyle(DefaultStyle) ?? Parent?.ResolvedDefaultStyle ?? DefaultStyle;
        internal ICellType EffectiveCellType(int row, int column) =>
            CellStyle(row, column)?.CellType ?? RowList.ElementAtOrDefault(row)?.Style.CellType
            ?? ColumnList.ElementAtOrDefault(column)?.Style.CellType ?? ResolvedDefaultStyle.CellType ?? GeneralCellType.Shared;
        internal bool IsLocked(int row, int column) =>
            CellStyle(row, column)?.Locked ?? RowList.ElementAtOrDefault(row)?.Style.Locked
            ?? ColumnList.ElementAtOrDefault(column)?.Style.Locked ?? ResolvedDefaultStyle.Locked;
        internal Appearance EffectiveAppearance(int row, int column)
        {
            StyleBag c = CellStyle(row, column), r = RowList.ElementAtOrDefault(row)?.Style, k = ColumnList.ElementAtOrDefault(column)?.Style;
            NamedStyle d = ResolvedDefaultStyle;
            return new Appearance
            {
                BackColor = c?.BackColor ?? r?.BackColor ?? k?.BackColor ?? (d.BackColor.IsEmpty ? Color.White : d.BackColor),
                ForeColor = c?.ForeColor ?? r?.ForeColor ?? k?.ForeColor ?? (d.ForeColor.IsEmpty ? Color.Black : d.ForeColor),
                Font = c?.Font ?? r?.Font ?? k?.Font ?? d.Font,
                HorizontalAlignment = c?.HorizontalAlignment ?? r?.HorizontalAlignment ?? k?.HorizontalAlignment ?? d.HorizontalAlignment,
                VerticalAlignment = c?.VerticalAlignment ?? r?.VerticalAlignment ?? k?.VerticalAlignment ?? d.VerticalAlignment,
                SelectionBackColor = SelectionBackColor.IsEmpty ? SystemColors.Highlight : SelectionBackColor,
                SelectionForeColor = SelectionForeColor.IsEmpty ? SystemColors.HighlightText : SelectionForeColor,
                LockForeColor = LockForeColor,
            };
        }

        // ---- rows and columns
        public void AddRows(int row, int count) => Rows.Add(row, count);
        /// <summary>Removes rows; as the real grid passes a bound sheet's row changes on to its data source, a bound row's item leaves the list (whose ItemDeleted drops the row).</summary>
        public void RemoveRows(int row, int count)
        {
            if (boundList == null) { Rows.Remove(row, count); return; }
            foreach (int i in RowList.Skip(row).Take(count).Select(r => r.ListIndex).OfType<int>().OrderByDescending(i => i).ToList()) boundList.RemoveAt(i);
        }

        /// <summary>The first column whose tag equals the given tag (the first argument names no other sheet here).</summary>
        public Column GetColumnFromTag(SheetView sheet, object tag) => (sheet ?? this).ColumnList.FirstOrDefault(c => Equals(c.Tag, tag));

        /// <summary>The width that shows the column's widest text.</summary>
        public float GetPreferredColumnWidth(int column, bool ignoreHeaders, bool ignoreTextAngle, bool ignoreSpans)
        {
            // The ignoreTextAngle and ignoreSpans arguments are not read: every text is measured
            // level and in its own cell, and 6 pixels are added to the widest. The real grid takes
            // text angle and spans into account unless told to ignore them.
            Font font = FpSpread?.Font ?? Control.DefaultFont;
            int w = 0;
            if (!ignoreHeaders) w = TextRenderer.MeasureText(HeaderText(column) ?? "", font).Width;
            for (int r = 0; r < RowCount; r++)
                w = Math.Max(w, TextRenderer.MeasureText(GetText(r, column) ?? "", EffectiveAppearance(r, column).Font ?? font).Width);
            return w + 6;
        }

        internal string HeaderText(int column)
        {
            int last = ColumnHeader.RowCount - 1;
            object v = last >= 0 ? ColumnHeader.Area.GetValue(last, column) : null;
            if (v != null) return Convert.ToString(v);
            if (ColumnHeader.AutoText == HeaderAutoText.Numbers) return (column + 1).ToString();
            if (ColumnHeader.AutoText == HeaderAutoText.Blank) return "";
            string s = "";
            for (int n = column + 1; n > 0; n = (n - 1) / 26) s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }

        // ---- sorting
        public void SortRows(int row, int count, SortInfo[] sortInfo)
        {
            if (count <= 0 || sortInfo == null || sortInfo.Length == 0) return;
            var keyed = new List<(Row row, object[] keys)>();
            for (int r = row; r < row + count && r < RowList.Count; r++)
                keyed.Add((RowList[r], sortInfo.Select(s => GetValue(r, s.Index)).ToArray()));
            var sorted = keyed.Select((k, i) => (k, i)).OrderBy(x => x, Comparer<((Row row, object[] keys) k, int i)>.Create((a, b) =>
            {
                for (int i = 0; i < sortInfo.Length; i++)
                {
                    int c = CompareValues(a.k.keys[i], b.k.keys[i]);
                    if (c != 0) return sortInfo[i].Ascending ? c : -c;
                }
                return a.i.CompareTo(b.i);
            })).Select(x => x.k.row).ToList();
            RowList.RemoveRange(row, sorted.Count);
            RowList.InsertRange(row, sorted);
            Invalidate();
        }

        internal static int CompareValues(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : an ? -1 : 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
        static bool IsNumber(object o) => o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint || o is long || o is ulong || o is float || o is double || o is decimal;

        /// <summary>Sorts every row on one column and shows the direction in that column's header.</summary>
        public void AutoSortColumn(int column, bool ascending, bool showIndicator = true)
        {
            SortRows(0, RowCount, new[] { new SortInfo(column, ascending) });
            foreach (Column c in ColumnList) c.SortIndicator = SortIndicator.None;
            if (showIndicator) ColumnList[column].SortIndicator = ascending ? SortIndicator.Ascending : SortIndicator.Descending;
        }
        public SortIndicator GetColumnSortIndicator(int column) => ColumnList[column].SortIndicator;

        // ---- filtering
        /// <summary>Filters a column on a text; the list entry 0 ("all") clears the column's filter.</summary>
        public void AutoFilterColumn(int column, string filterString, int index)
        {
            Column c = ColumnList[column];
            if (index == 0 || filterString == null) RowFilter.Criteria.Remove(c);
            else RowFilter.Criteria[c] = filterString;
            Invalidate();
            FpSpread?.RaiseAutoFilteredColumn(new AutoFilteredColumnEventArgs(this, column, filterString));
        }

        // ---- text export
        public bool SaveTextFile(string fileName, TextFileFlags flags, IncludeHeaders headers, string rowDelimiter, string columnDelimiter, string cellDelimiter)
        {
            var sb = new StringBuilder();
            bool asViewed = (flags & TextFileFlags.AsViewed) != 0, unformatted = (flags & TextFileFlags.Unformatted) != 0;
            var cols = Enumerable.Range(0, ColumnCount).Where(c => !asViewed || ColumnList[c].Visible).ToList();
            string Quote(string s) => cellDelimiter + (s ?? "") + cellDelimiter;
            // Row-header text is never written, not even for BothCustomOnly. The real grid writes
            // the row headers too in that case.
            if (headers == IncludeHeaders.ColumnHeadersCustomOnly || headers == IncludeHeaders.BothCustomOnly || (flags & TextFileFlags.IncludeHeaders) != 0)
                sb.Append(string.Join(columnDelimiter, cols.Select(c => Quote(HeaderText(c))))).Append(rowDelimiter);
            for (int r = 0; r < RowCount; r++)
            {
                if (asViewed && (!RowList[r].Visible || RowFilter.IsRowFilteredOut(r))) continue;
                sb.Append(string.Join(columnDelimiter, cols.Select(c =>
                {
                    object v = GetValue(r, c);
                    return Quote(unformatted ? (v == null || v is DBNull ? "" : Convert.ToString(v)) : GetText(r, c));
                }))).Append(rowDelimiter);
            }
            File.WriteAllText(fileName, sb.ToString());
            return true;
        }

        // ---- data binding
        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value; if (dataSource != null) Bind(); } }

        void Bind()
        {
            if (listening != null) listening.ListChanged -= OnListChanged;
            listening = null; boundList = null; boundProps = null;
            if (dataSource == null) { RowList.Clear(); Invalidate(); return; }
            object source = dataSource;
            if (source is System.Data.DataSet ds)
                source = string.IsNullOrEmpty(dataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[dataMember];
            if (source is IListSource ls) source = ls.GetList();
            boundList = source as IList ?? new ArrayList();
            PropertyDescriptorCollection all = boundList is ITypedList typed ? typed.GetItemProperties(null)
                : boundList.Count > 0 ? TypeDescriptor.GetProperties(boundList[0]) : new PropertyDescriptorCollection(null);
            // relations to child rows are shown as child sheets, not as columns
            boundProps = new PropertyDescriptorCollection(all.Cast<PropertyDescriptor>().Where(p => !typeof(IList).IsAssignableFrom(p.PropertyType)).ToArray());
            // Bound columns get only their field name and heading here. The real grid, with
            // DataAutoSizeColumns and DataAutoCellTypes set, also fits each column's width to its
            // data and picks a cell type from the field's type; here no width is fitted and no
            // cell type is chosen.
            if (AutoGenerateColumns)
            {
                ColumnCount = boundProps.Count;
                for (int i = 0; i < boundProps.Count; i++)
                {
                    ColumnList[i].DataField = boundProps[i].Name;
                    if (DataAutoHeadings) ColumnList[i].Label = boundProps[i].DisplayName;
                }
            }
            listening = boundList as IBindingList;
            if (listening != null) listening.ListChanged += OnListChanged;
            LoadBoundRows();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Invalidate(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                Bind();
                return;
            }
            // As the real grid does, a deleted item's row goes with its unbound cells and an added item gets a new row at its position.
            if (e.ListChangedType == ListChangedType.ItemDeleted) RowList.RemoveAll(r => r.ListIndex == e.NewIndex);
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                foreach (Row r in RowList) if (r.ListIndex >= e.NewIndex) r.ListIndex++;
                Row added = Rows.NewRow();
                added.ListIndex = e.NewIndex;
                RowList.Add(added);
            }
            LoadBoundRows();
        }

        /// <summary>
        /// One row per item of the bound list, shown in the list's order. As the real grid keeps its rows by index, the row
        /// loaded for each list position keeps its own (unbound) cells, look and visibility for the item now there, wherever
        /// a sort moved it; a row not yet loaded for a position keeps its place before the one loaded there. A child sheet
        /// stays with its item.
        /// </summary>
        void LoadBoundRows()
        {
            var old = RowList.Select((r, i) => (r, i)).OrderBy(x => x.r.ListIndex ?? x.i - 0.5).Select(x => x.r).ToList();
            var children = old.Where(r => r.BoundItem != null && r.ChildView != null).GroupBy(r => r.BoundItem).ToDictionary(g => g.Key, g => (g.First().ChildView, g.First().Expanded));
            RowList.Clear();
            foreach (object item in boundList)
            {
                Row row = RowList.Count < old.Count ? old[RowList.Count] : Rows.NewRow();
                children.TryGetValue(item, out var child);
                row.BoundItem = item;
                row.ListIndex = RowList.Count;
                row.ChildView = child.ChildView;
                row.Expanded = child.Expanded;
                RowList.Add(row);
            }
            if (activeRow >= RowList.Count) activeRow = Math.Max(0, RowList.Count - 1);
            Invalidate();
        }

        internal bool TryGetBound(int row, int column, out PropertyDescriptor prop, out object item)
        {
            prop = null; item = null;
            if (boundProps == null || row < 0 || column < 0 || row >= RowList.Count || column >= ColumnList.Count) return false;
            item = RowList[row].BoundItem;
            string field = ColumnList[column].DataField;
            if (item == null || string.IsNullOrEmpty(field)) return false;
            prop = boundProps.Find(field, true);
            return prop != null;
        }

        // ---- child views of a bound hierarchical source
        internal System.Data.DataRelation[] ChildRelations(int row)
        {
            if (row < 0 || row >= RowList.Count || !(RowList[row].BoundItem is System.Data.DataRowView v)) return new System.Data.DataRelation[0];
            return v.Row.Table.ChildRelations.Cast<System.Data.DataRelation>().ToArray();
        }

        /// <summary>Shows or hides the rows related to a row, as a child sheet beneath it.</summary>
        internal void ExpandRow(int row, bool expand)
        {
            Row r = RowList[row];
            r.Expanded = expand && ChildRelations(row).Length > 0;
            if (r.Expanded && r.ChildView == null)
            {
                var view = (System.Data.DataRowView)r.BoundItem;
                r.ChildView = new SheetView(ChildRelations(row)[0].RelationName) { Parent = this, ParentRowIndex = row, FpSpread = FpSpread };
                r.ChildView.DataSource = view.CreateChildView(ChildRelations(row)[0]);
                FpSpread?.RaiseChildViewCreated(new ChildViewCreatedEventArgs(r.ChildView));
            }
            Invalidate();
        }
        internal bool IsRowExpanded(int row) => RowList[row].Expanded;

        /// <summary>The child sheets created so far under this sheet's rows.</summary>
        public ArrayList GetChildSheets()
        {
            var list = new ArrayList();
            for (int r = 0; r < RowList.Count; r++) if (RowList[r].ChildView != null) { RowList[r].ChildView.ParentRowIndex = r; list.Add(RowList[r].ChildView); }
            return list;
        }

        /// <summary>Clears the sheet back to one empty sheet's settings.</summary>
        public void Reset()
        {
            DataSource = null;
            RowList.Clear(); ColumnList.Clear();
            ColumnHeader.RowCount = 1;
            Models.Selection.ClearSelection();
            Models.Span.Clear(); Models.ColumnHeaderSpan.Clear();
            RowFilter.Criteria.Clear();
            RowCount = 3; ColumnCount = 3;
            activeRow = activeColumn = 0;
        }

        public event SheetViewEventHandler RowChanged;
        internal void RaiseRowChanged() => RowChanged?.Invoke(this, new SheetViewEventArgs(this));

        internal void Invalidate() => (Parent ?? this).FpSpread?.Invalidate();
        public void BeginInit() { }
        public void EndInit() => Invalidate();
        public override string ToString() => SheetName;
    }
}
