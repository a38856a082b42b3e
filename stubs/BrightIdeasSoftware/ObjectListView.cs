// Stand-in for the ObjectListView control of the ObjectListView library (BrightIdeasSoftware): a ListView whose rows are built from a list of model objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode
        {
            None,
            F2Only
        }

        public class CellEditEventArgs : EventArgs
        {
            public CellEditEventArgs(OLVColumn column, object rowObject, Control control, OLVListItem item)
            {
                this.Column = column;
                this.RowObject = rowObject;
                this.Control = control;
                this.ListViewItem = item;
            }

            public OLVColumn Column { get; private set; }
            public object RowObject { get; private set; }
            public Control Control { get; private set; }
            public OLVListItem ListViewItem { get; private set; }
            public bool Cancel { get; set; }
        }

        public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

        public event CellEditEventHandler CellEditFinishing;
        public event EventHandler SelectionChanged;

        private List<OLVColumn> allColumns = new List<OLVColumn>();
        private IEnumerable objects = null;
        private OLVColumn sortColumn = null;
        private SortOrder sorting = SortOrder.None;
        private bool selectionChangedPending = false;
        private TextBox editBox = null;
        private OLVColumn editColumn = null;
        private OLVListItem editItem = null;

        public List<OLVColumn> AllColumns
        {
            get { return this.allColumns; }
        }

        public Color AlternateRowBackColor { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        public string GroupWithItemCountFormat { get; set; }
        public string GroupWithItemCountSingularFormat { get; set; }
        public bool ShowItemCountOnGroups { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; }
        public OLVColumn SecondarySortColumn { get; set; }
        public SortOrder SecondarySortOrder { get; set; }

        // Hides ListView.Sorting, so the base list never re-sorts the rows by their text.
        public new SortOrder Sorting
        {
            get { return this.sorting; }
            set { this.sorting = value; }
        }

        public object SelectedObject
        {
            get { return this.SelectedItems.Count == 1 ? ((OLVListItem)this.SelectedItems[0]).RowObject : null; }
        }

        public IList SelectedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (OLVListItem item in this.SelectedItems)
                {
                    list.Add(item.RowObject);
                }
                return list;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // The collection is kept, so BuildList shows what the caller has added or removed since.
        public void SetObjects(IEnumerable collection)
        {
            this.objects = collection;
            this.BuildList();
        }

        public void Sort(OLVColumn columnToSort)
        {
            this.sortColumn = columnToSort;
            if (this.sorting == SortOrder.None)
            {
                this.sorting = SortOrder.Ascending;
            }
            this.BuildList();
        }

        public void SelectAll()
        {
            foreach (ListViewItem item in this.Items)
            {
                item.Selected = true;
            }
        }

        public void DeselectAll()
        {
            foreach (ListViewItem item in this.Items)
            {
                item.Selected = false;
            }
        }

        public void BuildList()
        {
            this.cancelEdit();
            IList selected = this.SelectedObjects;
            List<object> rows = new List<object>();
            if (this.objects != null)
            {
                foreach (object row in this.objects)
                {
                    rows.Add(row);
                }
            }
            if (this.sortColumn != null && this.sorting != SortOrder.None)
            {
                rows = rows.OrderBy(r => r, Comparer<object>.Create(this.compareRows)).ToList();
            }
            // Hidden columns are removed here, and nothing puts them back when IsVisible turns
            // true again; AllColumns is never read. The library instead rebuilds the shown columns
            // from AllColumns in RebuildColumns.
            for (int c = this.Columns.Count - 1; c >= 0; c--)
            {
                OLVColumn column = this.Columns[c] as OLVColumn;
                if (column != null && !column.IsVisible)
                {
                    this.Columns.RemoveAt(c);
                }
            }

            this.BeginUpdate();
            this.Items.Clear();
            this.Groups.Clear();
            bool grouping = this.ShowGroups && this.sortColumn != null;
            Dictionary<string, ListViewGroup> groups = new Dictionary<string, ListViewGroup>();
            Dictionary<ListViewGroup, int> counts = new Dictionary<ListViewGroup, int>();
            for (int i = 0; i < rows.Count; i++)
            {
                OLVListItem item = new OLVListItem(rows[i], i);
                for (int c = 0; c < this.Columns.Count; c++)
                {
                    OLVColumn column = this.Columns[c] as OLVColumn;
                    string text = column == null ? "" : column.GetText(rows[i]);
                    if (c == 0)
                    {
                        item.Text = text;
                    }
                    else
                    {
                        item.SubItems.Add(text);
                    }
                }
                if (this.UseAlternatingBackColors && i % 2 == 1)
                {
                    item.BackColor = this.AlternateRowBackColor;
                }
                if (grouping)
                {
                    string key = this.sortColumn.GetText(rows[i]);
                    if (this.sortColumn.UseInitialLetterForGroup && key.Length > 0)
                    {
                        key = key.Substring(0, 1).ToUpper();
                    }
                    if (!groups.ContainsKey(key))
                    {
                        groups[key] = new ListViewGroup(key, key);
                        counts[groups[key]] = 0;
                        this.Groups.Add(groups[key]);
                    }
                    item.Group = groups[key];
                    counts[groups[key]]++;
                }
                this.Items.Add(item);
            }
            foreach (KeyValuePair<string, ListViewGroup> pair in groups)
            {
                int count = counts[pair.Value];
                string format = count == 1 ? this.sortColumn.GroupWithItemCountSingularFormat : this.sortColumn.GroupWithItemCountFormat;
                if (String.IsNullOrEmpty(format))
                {
                    format = count == 1 ? this.GroupWithItemCountSingularFormat : this.GroupWithItemCountFormat;
                }
                if (this.ShowItemCountOnGroups && !String.IsNullOrEmpty(format))
                {
                    pair.Value.Header = String.Format(format, pair.Key, count);
                }
            }
            foreach (OLVListItem item in this.Items)
            {
                item.Selected = selected.Contains(item.RowObject);
            }
            this.fitColumns();
            this.EndUpdate();
        }

        private int compareRows(object x, object y)
        {
            int result = this.compareAspects(this.sortColumn, this.sorting, x, y);
            if (result == 0 && this.SecondarySortColumn != null && this.SecondarySortColumn != this.sortColumn)
            {
                result = this.compareAspects(this.SecondarySortColumn, this.SecondarySortOrder, x, y);
            }
            return result;
        }

        private int compareAspects(OLVColumn column, SortOrder order, object x, object y)
        {
            object a = column.GetValue(x);
            object b = column.GetValue(y);
            int result;
            if (a == null || b == null)
            {
                result = (a == null ? 0 : 1) - (b == null ? 0 : 1);
            }
            else if (a is IComparable && a.GetType() == b.GetType())
            {
                result = ((IComparable)a).CompareTo(b);
            }
            else
            {
                result = String.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
            }
            return order == SortOrder.Descending ? -result : result;
        }

        // Applies MinimumWidth, MaximumWidth and FillsFreeSpace to the shown columns.
        private void fitColumns()
        {
            int used = 0;
            OLVColumn filler = null;
            foreach (ColumnHeader header in this.Columns)
            {
                OLVColumn column = header as OLVColumn;
                if (column != null && column.MinimumWidth > 0 && column.Width < column.MinimumWidth)
                {
                    column.Width = column.MinimumWidth;
                }
                if (column != null && column.MaximumWidth > 0 && column.Width > column.MaximumWidth)
                {
                    column.Width = column.MaximumWidth;
                }
                if (column != null && column.FillsFreeSpace && filler == null)
                {
                    filler = column;
                }
                else
                {
                    used += header.Width;
                }
            }
            if (filler != null && this.View == View.Details)
            {
                int free = this.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - used;
                filler.Width = Math.Max(free, Math.Max(filler.MinimumWidth, 30));
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.fitColumns();
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            OLVColumn column = this.Columns[e.Column] as OLVColumn;
            if (column == null)
            {
                return;
            }
            if (column == this.sortColumn && this.sorting == SortOrder.Ascending)
            {
                this.sorting = SortOrder.Descending;
            }
            else
            {
                this.sorting = SortOrder.Ascending;
            }
            this.sortColumn = column;
            this.BuildList();
        }

        // SelectionChanged is raised once after a run of selection changes, e.g. after SelectAll.
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!this.IsHandleCreated)
            {
                this.raiseSelectionChanged();
            }
            else if (!this.selectionChangedPending)
            {
                this.selectionChangedPending = true;
                this.BeginInvoke(new MethodInvoker(this.raiseSelectionChanged));
            }
        }

        private void raiseSelectionChanged()
        {
            this.selectionChangedPending = false;
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.F2 || this.CellEditActivation != CellEditActivateMode.F2Only || this.SelectedItems.Count == 0)
            {
                return;
            }
            OLVListItem item = (OLVListItem)(this.FocusedItem != null && this.FocusedItem.Selected ? this.FocusedItem : this.SelectedItems[0]);
            for (int c = 0; c < this.Columns.Count; c++)
            {
                OLVColumn column = this.Columns[c] as OLVColumn;
                if (column != null && column.IsEditable)
                {
                    this.startEdit(item, c);
                    e.Handled = true;
                    return;
                }
            }
        }

        // Opens a TextBox over the cell, holding the raw value rather than its formatted text.
        private void startEdit(OLVListItem item, int columnIndex)
        {
            this.cancelEdit();
            Rectangle bounds = item.GetBounds(ItemBoundsPortion.Entire);
            int x = bounds.X;
            foreach (ColumnHeader header in this.Columns)
            {
                if (header.DisplayIndex < this.Columns[columnIndex].DisplayIndex)
                {
                    x += header.Width;
                }
            }
            this.editColumn = (OLVColumn)this.Columns[columnIndex];
            this.editItem = item;
            object value = this.editColumn.GetValue(item.RowObject);
            // This stub always edits with a TextBox, whatever the value's type. The library picks
            // the editor by type, such as a NumericUpDown for an int.
            this.editBox = new TextBox();
            this.editBox.Bounds = new Rectangle(x, bounds.Y, this.editColumn.Width, bounds.Height);
            this.editBox.Text = value == null ? "" : value.ToString();
            this.editBox.KeyDown += new KeyEventHandler(this.editBox_KeyDown);
            this.editBox.Leave += new EventHandler(this.editBox_Leave);
            this.Controls.Add(this.editBox);
            this.editBox.Focus();
            this.editBox.SelectAll();
        }

        private void editBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.finishEdit();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.cancelEdit();
                this.Focus();
            }
        }

        private void editBox_Leave(object sender, EventArgs e)
        {
            this.finishEdit();
        }

        private void finishEdit()
        {
            TextBox box = this.editBox;
            if (box == null)
            {
                return;
            }
            this.editBox = null;
            CellEditEventArgs args = new CellEditEventArgs(this.editColumn, this.editItem.RowObject, box, this.editItem);
            // Cancel is never read, and the value is never written back to the row object. The
            // library, unless a handler sets Cancel, stores the new value through the column's
            // aspect. Here a CellEditFinishing handler must read the TextBox passed as Control and
            // update the model itself.
            if (this.CellEditFinishing != null)
            {
                this.CellEditFinishing(this, args);
            }
            this.removeEditBox(box);
            this.Focus();
        }

        // Escape, a rebuild or a new edit drop the edit without raising CellEditFinishing.
        private void cancelEdit()
        {
            TextBox box = this.editBox;
            this.editBox = null;
            if (box != null)
            {
                this.removeEditBox(box);
            }
        }

        private void removeEditBox(TextBox box)
        {
            box.Leave -= new EventHandler(this.editBox_Leave);
            this.Controls.Remove(box);
            box.Dispose();
        }
    }
}
