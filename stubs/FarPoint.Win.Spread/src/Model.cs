// Stand-in for the FarPoint Spread grid control: the sheet models (selection, spans, ranges) of FarPoint.Win.Spread.Model.
using System;
using System.Collections.Generic;

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
    public enum SelectionPolicy { Single, Range, MultiRange }
    public enum SelectionUnit { Cell, Row, Column }
    public enum MergePolicy { None, Always, Restricted }
    public enum SortIndicator { None, Ascending, Descending }
    public enum IncludeHeaders { None, BothCustomOnly, ColumnHeadersCustomOnly, RowHeadersCustomOnly }

    /// <summary>A block of cells; a row or column of -1 means "all" (a whole column or a whole row).</summary>
    public class CellRange
    {
        public CellRange(int row, int column, int rowCount, int columnCount)
        {
            Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount;
        }
        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }

        public bool Contains(int row, int column)
        {
            bool inRows = Row == -1 || (row >= Row && row < Row + RowCount);
            bool inCols = Column == -1 || (column >= Column && column < Column + ColumnCount);
            return inRows && inCols;
        }
        public override string ToString() => $"{Row},{Column},{RowCount},{ColumnCount}";
    }

    /// <summary>The selected blocks of a sheet.</summary>
    public class DefaultSheetSelectionModel
    {
        internal readonly List<CellRange> Ranges = new List<CellRange>();
        internal event EventHandler Changed;

        public SelectionPolicy SelectionPolicy { get; set; } = SelectionPolicy.MultiRange;
        internal int AnchorRow = -1, AnchorColumn = -1;

        public bool IsSelected(int row, int column)
        {
            foreach (CellRange r in Ranges) if (r.Contains(row, column)) return true;
            return false;
        }
        public void SetSelection(int row, int column, int rowCount, int columnCount)
        {
            Ranges.Clear();
            AddSelection(row, column, rowCount, columnCount);
        }
        public void AddSelection(int row, int column, int rowCount, int columnCount)
        {
            if (SelectionPolicy != SelectionPolicy.MultiRange) Ranges.Clear();
            Ranges.Add(new CellRange(row, column, rowCount, columnCount));
            AnchorRow = row; AnchorColumn = column;
            Changed?.Invoke(this, EventArgs.Empty);
        }
        public void RemoveSelection(int row, int column, int rowCount, int columnCount)
        {
            Ranges.RemoveAll(r => r.Row == row && r.Column == column && r.RowCount == rowCount && r.ColumnCount == columnCount);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        public void ClearSelection()
        {
            Ranges.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The merged blocks of one area (data, column header or row header).</summary>
    public class DefaultSheetSpanModel
    {
        internal readonly List<CellRange> Spans = new List<CellRange>();

        public void Add(int row, int column, int rowCount, int columnCount)
        {
            Remove(row, column);
            if (rowCount > 1 || columnCount > 1) Spans.Add(new CellRange(row, column, rowCount, columnCount));
        }
        internal void Remove(int row, int column) => Spans.RemoveAll(s => s.Row == row && s.Column == column);
        internal void Clear() => Spans.Clear();

        /// <summary>The span that covers the cell, or null.</summary>
        internal CellRange Find(int row, int column)
        {
            foreach (CellRange s in Spans) if (s.Contains(row, column)) return s;
            return null;
        }
    }

    public delegate void SheetDataModelEventHandler(object sender, SheetDataModelEventArgs e);

    public class SheetDataModelEventArgs : EventArgs
    {
        public SheetDataModelEventArgs(int row, int column, int rowCount, int columnCount)
        {
            Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount;
        }
        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }
    }

    /// <summary>The values of a sheet's cells; Changed tells of every value written, by the user or by code.</summary>
    public class DefaultSheetDataModel
    {
        /// <summary>
        /// This stub's model keeps no values and has no GetValue or SetValue, unlike Spread's own
        /// DefaultSheetDataModel, which stores the cells' values. Here the values live in the
        /// sheet's rows, and this class only raises Changed for each write.
        /// </summary>
        public event SheetDataModelEventHandler Changed;
        internal void RaiseChanged(int row, int column) => Changed?.Invoke(this, new SheetDataModelEventArgs(row, column, 1, 1));
    }

    /// <summary>The models behind one sheet.</summary>
    public class SheetModels
    {
        public DefaultSheetDataModel Data { get; } = new DefaultSheetDataModel();
        public DefaultSheetSelectionModel Selection { get; } = new DefaultSheetSelectionModel();
        internal DefaultSheetSpanModel Span { get; } = new DefaultSheetSpanModel();
        public DefaultSheetSpanModel ColumnHeaderSpan { get; } = new DefaultSheetSpanModel();
    }
}
