// Stand-in for DevExpress WinForms (no registry serves it): the XtraGrid views, written from the project's callers.
// Row handles: data rows 0..n-1 in shown (sorted) order, group rows -1, -2, ... .
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); }
        }
        public string Name { get; set; }
        internal BaseView ParentView { get; set; }
        /// <summary>The rows of a detail view: its master row's related rows.</summary>
        internal object DetailSource { get; set; }
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public virtual int RowCount => 0;
        public virtual void RefreshData() => Invalidate();
        public void Invalidate() => grid?.Invalidate();
        public void LayoutChanged() => Invalidate();
        /// <summary>
        /// BeginUpdate keeps no lock in this stub, so nested calls are not counted and each change
        /// still invalidates at once; in DevExpress it suppresses repainting of the view until the
        /// matching EndUpdate call.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => RefreshData();
        public void BeginDataUpdate() { }
        public void EndDataUpdate() => RefreshData();
        public void BeginInit() { }
        public void EndInit() { }
        public virtual BaseViewInfo GetViewInfo() => new BaseViewInfo();

        public event EventHandler Click, DoubleClick;
        public event KeyEventHandler KeyDown, KeyUp;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal virtual void OnMouse(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal virtual void OnKey(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        /// <summary>The shown columns' captions and the rows' display texts, as exported or printed.</summary>
        internal virtual List<string[]> GetTable() => new List<string[]>();
    }

    /// <summary>Rows, columns, focus and selection over the grid's DataSource.</summary>
    public abstract class ColumnView : BaseView
    {
        internal class Group { public int Handle, Level; public GridColumn Column; public object Value; public List<int> Children = new List<int>(); public bool Expanded; }

        IList list;
        PropertyDescriptorCollection props;
        List<int> rows = new List<int>();                // row handle -> list index
        internal List<Group> groups = new List<Group>(); // -(handle + 1) -> group
        List<int> top = new List<int>();                 // top-level handles in order
        Dictionary<int, int> handleOf = new Dictionary<int, int>(); // list index -> row handle
        List<int> shown;                                 // cached ShownHandles()
        readonly HashSet<int> selected = new HashSet<int>();
        readonly Dictionary<Tuple<int, GridColumn>, object> unbound = new Dictionary<Tuple<int, GridColumn>, object>();
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;

        protected ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
        internal List<GridColumn> SortedColumns => Columns.Where(c => c.SortIndex >= 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).ToList();
        internal List<GridColumn> GroupedColumns => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        public int GroupCount => GroupedColumns.Count;
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public object Images { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler ColumnFilterChanged, StartSorting, StartGrouping;

        internal void OnColumnsChanged() => Invalidate();

        /// <summary>Reloads the rows; the focused row stays on the same record when it is still there.</summary>
        public override void RefreshData()
        {
            int old = focused;
            object focusedRow = IsDataRow(focused) ? Key(list[rows[focused]]) : null;
            if (DetailSource == null) list = GridControl?.GetList(out props);
            else { list = ListBindingHelper.GetList(DetailSource) as IList; props = ListBindingHelper.GetListItemProperties(DetailSource); }
            BuildRows();
            selected.Clear();
            int i = focusedRow == null || list == null ? -1 : list.Cast<object>().Select(Key).ToList().IndexOf(focusedRow);
            focused = i >= 0 ? GetRowHandle(i) : FirstHandle();
            if (IsValidRowHandle(focused)) selected.Add(focused);
            if (focused != old) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, focused));
            base.RefreshData();
        }
        static object Key(object row) => (row as DataRowView)?.Row ?? row;

        int FirstHandle() => top.Count > 0 ? top[0] : GridControl.InvalidRowHandle;

        void BuildRows()
        {
            rows = new List<int>(); groups = new List<Group>(); top = new List<int>(); handleOf = new Dictionary<int, int>(); shown = null;
            if (list == null) return;
            var idx = Enumerable.Range(0, list.Count).ToList();
            var keys = GroupedColumns.Select(c => Tuple.Create(c, c.SortOrder == ColumnSortOrder.Descending ? -1 : 1))
                .Concat(SortedColumns.Where(c => c.GroupIndex < 0).Select(c => Tuple.Create(c, c.SortOrder == ColumnSortOrder.Descending ? -1 : 1))).ToList();
            if (keys.Count > 0)
            {
                StartSorting?.Invoke(this, EventArgs.Empty);
                var ordered = idx.OrderBy(i => i, Comparer<int>.Create((a, b) =>
                {
                    foreach (var k in keys) { int r = CompareRows(k.Item1, a, b); if (r != 0) return r * k.Item2; }
                    return a.CompareTo(b);
                }));
                idx = ordered.ToList();
            }
            rows = idx;
            for (int h = 0; h < rows.Count; h++) handleOf[rows[h]] = h;
            var gcols = GroupedColumns;
            top = Enumerable.Range(0, rows.Count).ToList();
            if (gcols.Count > 0) { StartGrouping?.Invoke(this, EventArgs.Empty); top = MakeGroups(top, gcols, 0); }
        }

        List<int> MakeGroups(List<int> handles, List<GridColumn> gcols, int level)
        {
            var result = new List<int>();
            Group g = null;
            foreach (int h in handles)
            {
                object v = GroupValue(gcols[level], h);
                if (g == null || !Equals(g.Value, v))
                {
                    g = new Group { Handle = -(groups.Count + 1), Level = level, Column = gcols[level], Value = v };
                    groups.Add(g); result.Add(g.Handle);
                }
                g.Children.Add(h);
            }
            if (level + 1 < gcols.Count)
                foreach (var grp in groups.Where(x => x.Level == level).ToList()) grp.Children = MakeGroups(grp.Children, gcols, level + 1);
            return result;
        }

        object GroupValue(GridColumn c, int handle)
        {
            object v = GetListValue(rows[handle], c, true);
            if (c.GroupInterval == ColumnGroupInterval.Date && v is DateTime d) return d.Date;
            if (c.GroupInterval == ColumnGroupInterval.DisplayText) return GetRowCellDisplayText(handle, c);
            return v;
        }

        int CompareRows(GridColumn c, int a, int b)
        {
            if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var e = new CustomColumnSortEventArgs(c, a, b);
                CustomColumnSort(this, e);
                if (e.Handled) return e.Result;
            }
            object x = GetListValue(a, c, true), y = GetListValue(b, c, true);
            if (c.SortMode == ColumnSortMode.DisplayText) { x = c.DisplayFormat.GetDisplayText(x); y = c.DisplayFormat.GetDisplayText(y); }
            if (x == null || x is DBNull) return y == null || y is DBNull ? 0 : -1;
            if (y == null || y is DBNull) return 1;
            return x is IComparable cx && x.GetType() == y.GetType() ? cx.CompareTo(y) : string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }

        object GetListValue(int listIndex, GridColumn column, bool sortField)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count || column == null) return null;
            string field = sortField && !string.IsNullOrEmpty(column.FieldNameSortGroup) ? column.FieldNameSortGroup : column.FieldName;
            var pd = props?.Find(field, true);
            // A column whose field the data source has reads it from there, whatever its UnboundType.
            if (column.UnboundType != UnboundColumnType.Bound && pd == null)
            {
                var key = Tuple.Create(listIndex, column);
                var e = new CustomColumnDataEventArgs(column, listIndex) { RowHandle = GetRowHandle(listIndex) };
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value ?? (unbound.TryGetValue(key, out var v) ? v : null);
            }
            return pd?.GetValue(list[listIndex]);
        }

        // ---- rows
        public override int RowCount => ShownHandles().Count;
        public int DataRowCount => rows.Count;
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && -rowHandle <= groups.Count;
        public bool IsValidRowHandle(int rowHandle) => IsDataRow(rowHandle) || IsGroupRow(rowHandle);
        public int GetDataSourceRowIndex(int rowHandle) => IsDataRow(rowHandle) ? rows[rowHandle] : -1;
        internal int GetRowHandle(int dataSourceIndex) => handleOf.TryGetValue(dataSourceIndex, out int h) ? h : GridControl.InvalidRowHandle;
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? list[rows[rowHandle]] : null;
        public int GetChildRowCount(int rowHandle) => IsGroupRow(rowHandle) ? groups[-rowHandle - 1].Children.Count : 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) => groups[-rowHandle - 1].Children[childIndex];
        internal int GetRowLevel(int rowHandle) => IsGroupRow(rowHandle) ? groups[-rowHandle - 1].Level : GroupCount;
        /// <summary>Handles in shown order: group rows, then their rows when expanded.</summary>
        internal List<int> ShownHandles()
        {
            if (shown != null) return shown;
            var r = new List<int>();
            void Add(IEnumerable<int> hs) { foreach (int h in hs) { r.Add(h); if (IsGroupRow(h) && groups[-h - 1].Expanded) Add(groups[-h - 1].Children); } }
            Add(top);
            return shown = r;
        }
        internal void ToggleGroup(int rowHandle) { groups[-rowHandle - 1].Expanded = !groups[-rowHandle - 1].Expanded; shown = null; Invalidate(); }

        // ---- cells
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (IsGroupRow(rowHandle))
            {
                var g = groups[-rowHandle - 1];
                return g.Column == column ? g.Value : null;
            }
            return IsDataRow(rowHandle) ? GetListValue(rows[rowHandle], column, false) : null;
        }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            if (c != null) return GetRowCellValue(rowHandle, c);
            if (!IsDataRow(rowHandle)) return null;
            return props?.Find(fieldName, true)?.GetValue(list[rows[rowHandle]]);
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object v = GetRowCellValue(rowHandle, column);
            return column?.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v) : column?.DisplayFormat.GetDisplayText(v) ?? Convert.ToString(v);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsDataRow(rowHandle) || column == null) return;
            int li = rows[rowHandle];
            // This stub raises CellValueChanging from SetRowCellValue, before the value is stored;
            // in DevExpress, CellValueChanging reports edits made in the active cell editor, and
            // setting a cell from code raises CellValueChanged instead.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (column.UnboundType != UnboundColumnType.Bound) unbound[Tuple.Create(li, column)] = value;
            else
            {
                var pd = props?.Find(column.FieldName, true);
                pd?.SetValue(list[li], value ?? DBNull.Value);
                (list[li] as DataRowView)?.EndEdit();
            }
            Invalidate();
        }

        /// <summary>First row handle at or after startRowHandle whose value in the column equals value.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < rows.Count; h++)
            {
                object v = GetRowCellValue(h, column);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return h;
            }
            return GridControl.InvalidRowHandle;
        }

        public void DeleteSelectedRows()
        {
            var objs = GetSelectedRows().Where(IsDataRow).Select(h => list[rows[h]]).ToList();
            foreach (var o in objs) { if (o is DataRowView drv) drv.Row.Delete(); else list.Remove(o); }
            RefreshData();
        }
        public void RefreshRow(int rowHandle) => Invalidate();
        public void ClearSorting() { foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; RefreshData(); }
        public void ClearGrouping() { foreach (var c in Columns) c.GroupIndex = -1; RefreshData(); }
        /// <summary>The stand-in has no filter panel, so there is never a column filter to clear.</summary>
        public void ClearColumnsFilter() { }
        public void BeginSort() { }
        public void EndSort() => RefreshData();
        /// <summary>
        /// PostEditor does nothing in this stub; in DevExpress it saves the active in-place
        /// editor's value to the focused cell.
        /// </summary>
        public void PostEditor() { }
        public void RefreshRowCell(int rowHandle, GridColumn column) => Invalidate();
        /// <summary>
        /// CloseEditor does nothing in this stub; in DevExpress it saves the active editor's value
        /// and hides the editor.
        /// </summary>
        public void CloseEditor() { }

        // ---- focus and selection
        public int FocusedRowHandle { get => focused; set => SetFocus(value, false); }
        /// <summary>Moves the focus; unless told to keep it, the selection becomes the focused row.</summary>
        internal void SetFocus(int value, bool keepSelection)
        {
            if (!IsValidRowHandle(value)) value = GridControl.InvalidRowHandle;
            if (value == focused) return;
            int prev = focused;
            focused = value;
            if (!keepSelection)
            {
                selected.Clear();
                if (value != GridControl.InvalidRowHandle) selected.Add(value);
                if (MultiSelectOn) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
            Invalidate();
        }
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set => focusedColumn = value;
        }
        internal void MoveNext() { var s = ShownHandles(); int i = s.IndexOf(focused); if (i + 1 < s.Count) FocusedRowHandle = s[i + 1]; }
        internal void MovePrev() { var s = ShownHandles(); int i = s.IndexOf(focused); if (i > 0) FocusedRowHandle = s[i - 1]; }
        /// <summary>
        /// MakeRowVisible does nothing in this stub; in DevExpress it scrolls the view so the given
        /// row comes into sight.
        /// </summary>
        public virtual void MakeRowVisible(int rowHandle, bool invalidate) { }
        internal virtual bool MultiSelectOn => false;

        public int SelectedRowsCount => GetSelectedRows().Length;
        public int[] GetSelectedRows()
        {
            if (!MultiSelectOn) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            var s = ShownHandles();
            return selected.Where(IsValidRowHandle).OrderBy(h => { int i = s.IndexOf(h); return i < 0 ? int.MaxValue : i; }).ToArray();
        }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void SelectRow(int rowHandle) => ChangeSelection(rowHandle, true);
        internal void ChangeSelection(int rowHandle, bool add)
        {
            if (!MultiSelectOn || !IsValidRowHandle(rowHandle) || (add ? !selected.Add(rowHandle) : !selected.Remove(rowHandle))) return;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            Invalidate();
        }
        public void ClearSelection()
        {
            if (selected.Count == 0) return;
            selected.Clear();
            if (MultiSelectOn) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            Invalidate();
        }
        internal void SelectRange(int from, int to)
        {
            var s = ShownHandles(); int a = s.IndexOf(from), b = s.IndexOf(to);
            if (a < 0 || b < 0) return;
            selected.Clear();
            for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++) selected.Add(s[i]);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        internal override List<string[]> GetTable()
        {
            var cols = VisibleColumns;
            var t = new List<string[]> { cols.Select(c => c.GetCaption()).ToArray() };
            foreach (int h in Enumerable.Range(0, rows.Count)) t.Add(cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            return t;
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// This stub ignores the previous handle, unlike DevExpress, whose arguments also expose it
        /// as PrevFocusedRowHandle.
        /// </summary>
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex) { Column = column; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public int RowHandle { get; internal set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, int listIndex1, int listIndex2) { Column = column; ListSourceRowIndex1 = listIndex1; ListSourceRowIndex2 = listIndex2; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
        public ColumnSortOrder SortOrder => Column.SortOrder;
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, AppearanceObject appearance, ObjectInfoArgs info, ObjectPainter painter)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; Info = info; Painter = painter; }
        public int RowHandle { get; }
        public ObjectInfoArgs Info { get; }
        public ObjectPainter Painter { get; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string text)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>Identifies a grid cell for a tool tip.</summary>
    public class CellToolTipInfo
    {
        /// <summary>
        /// This stub keeps none of the arguments, unlike DevExpress, where the info holds the row
        /// handle and column it was created for.
        /// </summary>
        public CellToolTipInfo(int rowHandle, GridColumn column, object obj) { }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseHitInfo
    {
        public Point HitPoint { get; internal set; }
    }
    public class BaseViewInfo { }
}
