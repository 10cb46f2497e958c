// Stand-in for DevExpress WinForms (no registry serves it): the XtraGrid control, written from the project's callers.
// A view shows the rows of its grid's DataSource (sorted, grouped), keeps focus and selection, and raises its events
// when that state changes.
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
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates the XtraGrid control: GridControl holds a data source and a main view, gives the
    /// view the source's list and property descriptors through GetList, passes mouse, key and wheel
    /// input on to that view, and paints through GridView.Draw, while columns, summaries and format
    /// conditions mostly hold settings that the views read.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnGroupInterval { Default, Value, Date, DisplayText }
    public enum ColumnFilterMode { Value, DisplayText }
    public enum FormatConditionEnum { None, Equal }

    public class GridControl : Control, ISupportInitialize, XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        object dataSource;
        BaseView mainView;

        public GridControl() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; value.RefreshData(); } Invalidate(); }
        }
        BaseView focusedView;
        public BaseView FocusedView
        {
            get => focusedView ?? mainView;
            set { if (value == FocusedView) return; focusedView = value; FocusedViewChanged?.Invoke(this, new ViewFocusEventArgs(value)); }
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ToolTipController ToolTipController { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public XtraEditors.ControlNavigator EmbeddedNavigator { get; } = new XtraEditors.ControlNavigator();
        public event ViewFocusEventHandler FocusedViewChanged;
        /// <summary>The view shown at a point of the control (the main view; details are not drawn apart).</summary>
        public BaseView GetViewAt(Point pt) => ClientRectangle.Contains(pt) ? mainView : null;
        public virtual void BeginInit() { }
        public virtual void EndInit() { RefreshDataSource(); }
        /// <summary>
        /// BeginUpdate has an empty body in this stub, so the control still repaints between the
        /// calls, unlike DevExpress, which holds repainting until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Invalidate();
        public void RefreshDataSource() { mainView?.RefreshData(); Invalidate(); }

        internal IList GetList(out PropertyDescriptorCollection props)
        {
            props = null;
            if (dataSource == null) return null;
            var list = ListBindingHelper.GetList(dataSource) as IList;
            if (list != null) props = ListBindingHelper.GetListItemProperties(dataSource);
            return list;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            (mainView as GridView)?.Draw(e.Graphics, ClientRectangle);
        }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); mainView?.OnMouse(e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); mainView?.RaiseMouseUp(e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); mainView?.RaiseMouseMove(e); ToolTipController?.ShowFor(this, e.Location); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); mainView?.RaiseDoubleClick(); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); mainView?.RaiseClick(); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); mainView?.OnKey(e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); mainView?.RaiseKeyUp(e); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); (mainView as GridView)?.Scroll(e.Delta > 0 ? -3 : 3); }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : List<GridLevelNode> { }

    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView view) { View = view; }
        public BaseView View { get; }
    }
    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string format) { SummaryType = type; FieldName = fieldName; DisplayFormat = format; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        /// <summary>The summary of the given rows' values, as text.</summary>
        internal string Text(ColumnView view, IList<int> handles)
        {
            object v;
            var vals = handles.Select(h => view.GetRowCellValue(h, FieldName)).Where(x => x != null && !(x is DBNull)).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: v = handles.Count; break;
                case SummaryItemType.Sum: v = vals.Sum(x => Convert.ToDecimal(x)); break;
                case SummaryItemType.Min: v = vals.Min(); break;
                case SummaryItemType.Max: v = vals.Max(); break;
                case SummaryItemType.Average: v = vals.Count == 0 ? 0 : vals.Average(x => Convert.ToDecimal(x)); break;
                default: return "";
            }
            return string.IsNullOrEmpty(DisplayFormat) ? v.ToString() : string.Format(DisplayFormat, v);
        }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string format) : base(type, fieldName, format) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// The column argument is ignored here, unlike DevExpress, which keeps it as the column
        /// whose group footer shows the summary.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string format) : base(type, fieldName, format) { }
    }
    public class GridGroupSummaryItemCollection : List<GridSummaryItem> { }

    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        /// <summary>
        /// The tag argument is dropped here, unlike DevExpress, which stores it in the condition's
        /// Tag property.
        /// </summary>
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) { Condition = condition; Column = column; Value1 = value1; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public bool ApplyToRow { get; set; }
    }
    public class StyleFormatConditionCollection : List<StyleFormatCondition> { }
}

namespace DevExpress.XtraGrid.Registrator
{
    public class GridInfoRegistrator
    {
        public virtual string ViewName => "GridView";
        public virtual BaseView CreateView(GridControl grid) => new GridView(grid);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, List, CheckedList, Date }
    public enum AutoFilterCondition { Default, Contains }
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        /// <summary>
        /// AllowMove, AllowShowHide and AllowSize default to false in this stub, unlike DevExpress,
        /// where they default to true.
        /// </summary>
        public bool AllowMove { get; set; }
        public bool AllowShowHide { get; set; }
        public bool AllowSize { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        /// <summary>
        /// Defaults to false here, unlike DevExpress, where it defaults to true, so
        /// ColumnsCustomization lists only the hidden columns that set it explicitly.
        /// </summary>
        public bool ShowInCustomizationForm { get; set; }
        public bool TabStop { get; set; }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// AllowFilter defaults to false in this stub, unlike DevExpress, where it defaults to
        /// true.
        /// </summary>
        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnCheck { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnDateChange { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn : Component
    {
        int visibleIndex = -1, sortIndex = -1, groupIndex = -1;
        ColumnSortOrder sortOrder;
        public GridColumn() { }
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string FieldNameSortGroup { get; set; } = "";
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int ImageIndex { get; set; } = -1;
        public StringAlignment ImageAlignment { get; set; }
        public ColumnView View { get; internal set; }
        public bool Visible { get => visibleIndex >= 0; set { if (value != Visible) VisibleIndex = value ? (View?.VisibleColumns.Count ?? 0) : -1; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; View?.OnColumnsChanged(); } }
        internal int SortIndex => sortIndex;
        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; if (value == ColumnSortOrder.None) sortIndex = -1; else if (sortIndex < 0) sortIndex = View?.SortedColumns.Count ?? 0; View?.RefreshData(); }
        }
        public int GroupIndex { get => groupIndex; set { groupIndex = value; View?.RefreshData(); } }
        public ColumnSortMode SortMode { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public GridGroupSummaryItemCollection Summary { get; } = new GridGroupSummaryItemCollection();
        /// <summary>
        /// Empty in this stub, which keeps no filters, unlike DevExpress, which removes the
        /// column's filter condition and refilters the rows.
        /// </summary>
        public void ClearFilter() { }
        internal string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public new void Add(GridColumn column) { column.View = view; base.Add(column); view.OnColumnsChanged(); }
        public GridColumn ColumnByFieldName(string fieldName) => Find(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (var i in infos) { Add(i); i.Column.SortOrder = i.SortOrder; }
        }
    }
}
