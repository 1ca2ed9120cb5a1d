// Stand-in for BrightIdeasSoftware.ObjectListView of the outside ObjectListView library: a ListView
// over a list of model objects. Each column shows one aspect of the objects (see OLVColumn); the list
// sorts the objects itself and reports the selection as objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        private ArrayList objects = new ArrayList();
        private OLVColumn lastSortColumn;

        public ObjectListView()
        {
            this.AllColumns = new List<OLVColumn>();
        }

        /// <summary>Every column of the list, shown or not.</summary>
        public List<OLVColumn> AllColumns { get; private set; }

        /// <summary>Back colour of every second row; Color.Empty leaves all rows alike.</summary>
        public Color AlternateRowBackColor { get; set; }

        /// <summary>Order used by Sort; the list sorts its objects itself, never the base ListView.</summary>
        public new SortOrder Sorting { get; set; }

        /// <summary>Column that orders rows whose sort column values are equal.</summary>
        public OLVColumn SecondarySortColumn { get; set; }

        public SortOrder SecondarySortOrder { get; set; }

        public bool SelectColumnsMenuStaysOpen { get; set; }

        public bool SelectColumnsOnRightClick { get; set; }

        public bool ShowSortIndicators { get; set; }

        /// <summary>Raised when the selected rows change.</summary>
        public event EventHandler SelectionChanged;

        /// <summary>Shows the given objects, one row each, in the order of the last sort if there was one.</summary>
        public void SetObjects(IEnumerable collection)
        {
            this.objects = new ArrayList();
            if (collection != null)
            {
                foreach (object rowObject in collection)
                    this.objects.Add(rowObject);
            }
            if (this.lastSortColumn != null)
                this.SortObjects(this.lastSortColumn);
            this.BuildList();
        }

        /// <summary>Sorts the rows by the column at the given index of Columns, in the Sorting order.</summary>
        public void Sort(int columnToSortIndex)
        {
            if (columnToSortIndex < 0 || columnToSortIndex >= this.Columns.Count)
                return;
            this.lastSortColumn = this.Columns[columnToSortIndex] as OLVColumn;
            if (this.lastSortColumn == null)
                return;
            this.SortObjects(this.lastSortColumn);
            this.BuildList();
        }

        /// <summary>The model object of the first selected row, or null.</summary>
        public object SelectedObject
        {
            get
            {
                IList selected = this.SelectedObjects;
                return selected.Count == 0 ? null : selected[0];
            }
        }

        /// <summary>The model objects of the selected rows, in row order.</summary>
        public ArrayList SelectedObjects
        {
            get
            {
                ArrayList selected = new ArrayList();
                foreach (int index in this.SelectedIndices)
                {
                    if (index >= 0 && index < this.objects.Count)
                        selected.Add(this.objects[index]);
                }
                return selected;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            this.SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnVirtualItemsSelectionRangeChanged(ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {
            base.OnVirtualItemsSelectionRangeChanged(e);
            this.SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A click on a clickable header sorts by that column, the other way round when it is the sort column already.</summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (this.Columns[e.Column] == this.lastSortColumn)
                this.Sorting = this.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            else if (this.Sorting == SortOrder.None)
                this.Sorting = SortOrder.Ascending;
            this.Sort(e.Column);
        }

        protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e)
        {
            base.OnColumnWidthChanging(e);
            OLVColumn column = this.Columns[e.ColumnIndex] as OLVColumn;
            if (column == null)
                return;
            if (column.MinimumWidth > 0 && e.NewWidth < column.MinimumWidth)
                e.NewWidth = column.MinimumWidth;
            if (column.MaximumWidth > 0 && e.NewWidth > column.MaximumWidth)
                e.NewWidth = column.MaximumWidth;
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            e.Item = this.MakeListItem(e.ItemIndex);
            base.OnRetrieveVirtualItem(e);
        }

        private void SortObjects(OLVColumn column)
        {
            if (this.Sorting == SortOrder.None)
                return;
            OLVColumn secondary = this.SecondarySortColumn;
            int primarySign = this.Sorting == SortOrder.Descending ? -1 : 1;
            int secondarySign = this.SecondarySortOrder == SortOrder.Descending ? -1 : 1;
            // A stable sort, so rows that compare equal keep their given order.
            object[] sorted = this.objects.ToArray();
            List<int> order = new List<int>();
            for (int i = 0; i < sorted.Length; i++)
                order.Add(i);
            order.Sort((a, b) =>
            {
                int result = primarySign * CompareAspects(column.GetValue(sorted[a]), column.GetValue(sorted[b]));
                if (result == 0 && secondary != null && secondary != column && this.SecondarySortOrder != SortOrder.None)
                    result = secondarySign * CompareAspects(secondary.GetValue(sorted[a]), secondary.GetValue(sorted[b]));
                return result == 0 ? a.CompareTo(b) : result;
            });
            this.objects = new ArrayList();
            foreach (int i in order)
                this.objects.Add(sorted[i]);
        }

        private static int CompareAspects(object x, object y)
        {
            if (x == null)
                return y == null ? 0 : -1;
            if (y == null)
                return 1;
            if (x.GetType() == y.GetType() && x is IComparable comparable)
                return comparable.CompareTo(y);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }

        private OLVListItem MakeListItem(int index)
        {
            object rowObject = this.objects[index];
            OLVListItem item = new OLVListItem(rowObject);
            for (int i = 0; i < this.Columns.Count; i++)
            {
                OLVColumn column = this.Columns[i] as OLVColumn;
                string text = column == null ? string.Empty : column.GetStringValue(rowObject);
                if (i == 0)
                    item.Text = text;
                else
                    item.SubItems.Add(text);
            }
            if (index % 2 == 1 && !this.AlternateRowBackColor.IsEmpty)
                item.BackColor = this.AlternateRowBackColor;
            return item;
        }

        private void BuildList()
        {
            if (this.VirtualMode)
            {
                // The new size comes first: the selection it drops is not read back from the new rows.
                this.VirtualListSize = this.objects.Count;
                this.SelectedIndices.Clear();
                this.Invalidate();
                return;
            }
            this.BeginUpdate();
            try
            {
                this.Items.Clear();
                ListViewItem[] items = new ListViewItem[this.objects.Count];
                for (int i = 0; i < items.Length; i++)
                    items[i] = this.MakeListItem(i);
                this.Items.AddRange(items);
            }
            finally
            {
                this.EndUpdate();
            }
        }
    }
}
