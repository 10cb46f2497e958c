// Stand-in for DevExpress WinForms (no registry serves it): the XtraGrid GridView and BandedGridView, written from the
// project's callers. Paints a header line and one line a row, and answers hit tests from the same layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// GridView turns clicks and the Up and Down keys into focus, selection, group toggling and
    /// master-detail expansion, and keeps one detail GridView for each expanded master row handle.
    /// Painting, CalcHitInfo and the GridViewInfo row and cell infos all take their positions from
    /// ColumnBounds and RowBounds, so a change to either of these moves every one of them.
    /// </summary>
    public enum DrawFocusRectStyle { Default, None, CellFocus, RowFocus }
    public enum GroupFooterShowMode { Hidden, VisibleAlways }
    [Flags] public enum ScrollStyleFlags { None = 0 }

    public class GridOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowPreviewLines { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
    }
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class GridOptionsPrint
    {
        public bool PrintPreview { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool PrintVertLines { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintFilterInfo { get; set; }
        public bool PrintDetails { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool AutoWidth { get; set; } = true;
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; }
    }
    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
    }
    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; }
        public bool ShowBandsInCustomizationForm { get; set; }
    }
    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; }
        public bool UseTabKey { get; set; }
    }

    public class GridViewAppearances : AppearanceSet
    {
        public AppearanceObject Row => Get(nameof(Row));
        public AppearanceObject OddRow => Get(nameof(OddRow));
        public AppearanceObject EvenRow => Get(nameof(EvenRow));
        public AppearanceObject HeaderPanel => Get(nameof(HeaderPanel));
        public AppearanceObject FooterPanel => Get(nameof(FooterPanel));
        public AppearanceObject GroupRow => Get(nameof(GroupRow));
        public AppearanceObject GroupFooter => Get(nameof(GroupFooter));
        public AppearanceObject Preview => Get(nameof(Preview));
        public AppearanceObject Lines => Get(nameof(Lines));
        public AppearanceObject FilterPanel => Get(nameof(FilterPanel));
        public AppearanceObject BandPanel => Get(nameof(BandPanel));
    }

    public class GridView : ColumnView
    {
        /// <summary>
        /// Rows and headers have fixed heights here, unlike DevExpress, which measures them from
        /// the appearance fonts and options such as RowAutoHeight.
        /// </summary>
        internal const int RowHeight = 20, HeaderHeight = 22;
        int topIndex;
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public string PreviewFieldName { get; set; }
        /// <summary>The editor of the preview row (the PreviewFieldName text under each row).</summary>
        public RepositoryItem PreviewRowEdit { get; set; }
        /// <summary>The stand-in edits no cell in place (see PostEditor), so there is no preview editor to open.</summary>
        public void ActivatePreviewEditor() { }
        public string ChildGridLevelName { get; set; }
        /// <summary>
        /// Private in this stub, unlike DevExpress, where TopRowIndex is a public property.
        /// </summary>
        int TopRowIndex { get => topIndex; set { topIndex = Math.Max(0, Math.Min(value, ShownHandles().Count - 1)); Invalidate(); } }
        internal override bool MultiSelectOn => OptionsSelection.MultiSelect;

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomDrawEventHandler CustomDrawGroupPanel;
        public event GridMenuEventHandler ShowGridMenu;
        public event CustomMasterRowEventHandler MasterRowExpanded, MasterRowCollapsed;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        /// <summary>
        /// CustomDrawGroupPanel, ShowingEditor, ShowFilterPopupDate, CustomFilterDialog and
        /// ShowFilterPopupListBox are never raised in this stub, which opens no group panel,
        /// editors or filter popups, unlike DevExpress, which raises them when those parts are
        /// shown.
        /// </summary>
        public event CancelEventHandler ShowingEditor;
        public event FilterPopupDateEventHandler ShowFilterPopupDate;
        public event CustomFilterDialogEventHandler CustomFilterDialog;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;

        /// <summary>Opens the column chooser: a list of the hidden columns; a double click shows one.</summary>
        public void ColumnsCustomization()
        {
            var form = new Form { Text = "Customization", Width = 200, Height = 300, FormBorderStyle = FormBorderStyle.SizableToolWindow };
            var list = new ListBox { Dock = DockStyle.Fill };
            list.Items.AddRange(Columns.Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm).ToArray());
            list.DoubleClick += (s, e) => { if (list.SelectedItem is GridColumn c) { c.Visible = true; list.Items.Remove(c); } };
            form.Controls.Add(list);
            form.Show(GridControl);
        }
        readonly Dictionary<int, GridView> details = new Dictionary<int, GridView>();
        /// <summary>Opens the detail rows (the level tree's relation) of a master row as a view of their own.</summary>
        internal void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            var level = GridControl?.LevelTree.Nodes.FirstOrDefault();
            if (!IsDataRow(rowHandle) || level == null || expand == details.ContainsKey(rowHandle)) return;
            if (expand)
            {
                if (OptionsDetail.AllowOnlyOneMasterRowExpanded) foreach (int h in details.Keys.ToList()) SetMasterRowExpanded(h, false);
                var template = level.LevelTemplate as GridView;
                var d = new GridView { ParentView = this, SourceRowHandle = rowHandle, Name = template?.Name };
                if (template != null) foreach (var c in template.Columns) d.Columns.Add(new GridColumn { Name = c.Name, FieldName = c.FieldName, Caption = c.Caption, VisibleIndex = c.VisibleIndex, Width = c.Width, ColumnEdit = c.ColumnEdit });
                var row = GetRow(rowHandle);
                d.DetailSource = (row as System.Data.DataRowView)?.CreateChildView(level.RelationName) ?? TypeDescriptor.GetProperties(row).Find(level.RelationName, true)?.GetValue(row);
                details[rowHandle] = d;
                d.RefreshData();
                MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle));
            }
            else { details.Remove(rowHandle); MasterRowCollapsed?.Invoke(this, new CustomMasterRowEventArgs(rowHandle)); }
            Invalidate();
        }
        /// <summary>
        /// The relationIndex argument is ignored: here each master row has at most one detail view,
        /// built from the first level node, unlike DevExpress, which keeps a separate detail view
        /// for each relation.
        /// </summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) => details.TryGetValue(rowHandle, out var d) ? d : null;
        public override void RefreshData() { details.Clear(); base.RefreshData(); }

        public override void MakeRowVisible(int rowHandle, bool invalidate)
        {
            int i = ShownHandles().IndexOf(rowHandle), fit = Math.Max(1, (ContentRect.Height - HeaderHeight) / RowHeight);
            if (i < 0) return;
            if (i < topIndex) topIndex = i; else if (i >= topIndex + fit) topIndex = i - fit + 1;
            if (invalidate) Invalidate();
        }
        internal void Scroll(int lines) => TopRowIndex = topIndex + lines;

        // ---- layout
        Rectangle ContentRect => GridControl?.ClientRectangle ?? Rectangle.Empty;
        int Indent => GroupCount * 16;
        internal Dictionary<GridColumn, Rectangle> ColumnBounds()
        {
            var r = new Dictionary<GridColumn, Rectangle>();
            var cols = VisibleColumns;
            var bounds = ContentRect;
            int total = cols.Sum(c => c.Width), avail = bounds.Width - Indent, x = bounds.Left + Indent;
            foreach (var c in cols)
            {
                int w = OptionsView.ColumnAutoWidth && total > 0 ? c.Width * avail / total : c.Width;
                r[c] = new Rectangle(x, bounds.Top, w, HeaderHeight); x += w;
            }
            return r;
        }
        int HeadersBottom => ContentRect.Top + HeaderHeight;
        internal Rectangle RowBounds(int rowHandle)
        {
            int i = ShownHandles().IndexOf(rowHandle);
            if (i < 0) return Rectangle.Empty;
            var b = ContentRect;
            return new Rectangle(b.Left, HeadersBottom + (i - topIndex) * RowHeight, b.Width, RowHeight);
        }
        public override BaseViewInfo GetViewInfo() => new GridViewInfo(this);
        /// <summary>
        /// This layout has no indicator column, group panel or footer, so hit tests here never
        /// report RowIndicator, GroupPanel, GroupButton or Footer, whatever OptionsView says,
        /// unlike DevExpress.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt, RowHandle = GridControl.InvalidRowHandle };
            if (!ContentRect.Contains(pt)) return hi;
            var cols = ColumnBounds();
            hi.Column = cols.FirstOrDefault(kv => pt.X >= kv.Value.Left && pt.X < kv.Value.Right).Key;
            if (pt.Y < HeadersBottom) { hi.HitTest = hi.Column != null ? GridHitTest.Column : GridHitTest.ColumnPanel; return hi; }
            var shown = ShownHandles();
            int i = topIndex + (pt.Y - HeadersBottom) / RowHeight;
            if (i >= shown.Count) { hi.HitTest = GridHitTest.EmptyRow; return hi; }
            hi.RowHandle = shown[i];
            if (IsGroupRow(hi.RowHandle))
            {
                var info = (GridGroupRowInfo)new GridViewInfo(this).GetGridRowInfo(hi.RowHandle);
                hi.HitTest = info.ButtonBounds.Contains(pt) ? GridHitTest.RowGroupButton : GridHitTest.Row;
                hi.Column = null;
            }
            else hi.HitTest = hi.Column != null ? GridHitTest.RowCell : GridHitTest.Row;
            return hi;
        }

        internal override void OnMouse(MouseEventArgs e)
        {
            base.OnMouse(e);
            var hi = CalcHitInfo(e.Location);
            if (!hi.InRow) return;
            if (IsGroupRow(hi.RowHandle) && hi.HitTest == GridHitTest.RowGroupButton) ToggleGroup(hi.RowHandle);
            else if (IsDataRow(hi.RowHandle) && e.X < Indent + 12 && GridControl.LevelTree.Nodes.Count > 0) SetMasterRowExpanded(hi.RowHandle, GetDetailView(hi.RowHandle, 0) == null);
            int anchor = FocusedRowHandle;
            if (MultiSelectOn && (Control.ModifierKeys & (Keys.Shift | Keys.Control)) != 0)
            {
                SetFocus(hi.RowHandle, true);
                if ((Control.ModifierKeys & Keys.Shift) != 0) SelectRange(anchor, hi.RowHandle); else ChangeSelection(hi.RowHandle, !IsRowSelected(hi.RowHandle));
            }
            else FocusedRowHandle = hi.RowHandle;
            if (hi.Column != null) FocusedColumn = hi.Column;
            if (hi.InRowCell) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, hi.RowHandle, hi.Column));
            if (e.Button == MouseButtons.Right) ShowGridMenu?.Invoke(this, new GridMenuEventArgs());
        }
        internal override void OnKey(KeyEventArgs e)
        {
            base.OnKey(e);
            if (e.Handled) return;
            // Only Up and Down move focus in this stub, unlike DevExpress, which also handles keys
            // such as Page Up, Page Down, Home, End and the left and right arrows.
            if (e.KeyCode == Keys.Down) MoveNext();
            else if (e.KeyCode == Keys.Up) MovePrev();
            else return;
            MakeRowVisible(FocusedRowHandle, true);
        }

        /// <summary>Paints headers and the shown rows; cells and group rows go through the CustomDraw events.</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            using (var cache = new GraphicsCache(g))
            {
                g.FillRectangle(SystemBrushes.Window, bounds);
                var cols = ColumnBounds();
                foreach (var kv in cols)
                {
                    var a = new ColumnHeaderCustomDrawEventArgs(cache, kv.Value, kv.Key.AppearanceHeader, kv.Key);
                    CustomDrawColumnHeader?.Invoke(this, a);
                    if (!a.Handled) a.Painter.DrawObject(a.Info);
                }
                var selected = new HashSet<int>(GetSelectedRows());
                var info = new GridViewInfo(this);
                foreach (int h in ShownHandles().Skip(topIndex))
                {
                    var rb = RowBounds(h);
                    if (rb.Top > bounds.Bottom) break;
                    if (IsGroupRow(h))
                    {
                        var ri = (GridGroupRowInfo)info.GetGridRowInfo(h);
                        ri.Cache = cache;
                        var a = new RowObjectCustomDrawEventArgs(cache, h, rb, Appearance.GroupRow, ri, new GroupRowPainter());
                        CustomDrawGroupRow?.Invoke(this, a);
                        if (!a.Handled) a.Painter.DrawObject(ri);
                        continue;
                    }
                    var back = selected.Contains(h) ? SystemColors.Highlight : SystemColors.Window;
                    foreach (var kv in cols)
                    {
                        var cell = new Rectangle(kv.Value.Left, rb.Top, kv.Value.Width, rb.Height);
                        var app = new AppearanceObject(); app.Assign(kv.Key.AppearanceCell); app.BackColor = back;
                        var edit = new CustomRowCellEditEventArgs(h, kv.Key, kv.Key.ColumnEdit, GetRowCellValue(h, kv.Key));
                        CustomRowCellEdit?.Invoke(this, edit);
                        string text = edit.RepositoryItem?.GetDisplayText(edit.CellValue) ?? GetRowCellDisplayText(h, kv.Key);
                        var a = new RowCellCustomDrawEventArgs(cache, cell, app, h, kv.Key, edit.CellValue, text);
                        CustomDrawCell?.Invoke(this, a);
                        if (a.Handled) continue;
                        using (var b = new SolidBrush(app.BackColor)) g.FillRectangle(b, cell);
                        TextRenderer.DrawText(g, a.DisplayText, app.Font, cell, selected.Contains(h) ? SystemColors.HighlightText : SystemColors.WindowText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        if (OptionsView.ShowVertLines) g.DrawLine(SystemPens.ControlLight, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom);
                    }
                    if (OptionsView.ShowHorzLines) g.DrawLine(SystemPens.ControlLight, rb.Left, rb.Bottom - 1, rb.Right, rb.Bottom - 1);
                }
            }
        }

        /// <summary>The group row text: GroupFormat filled with caption, value and summaries.</summary>
        internal string GroupText(int rowHandle)
        {
            var grp = groups[-rowHandle - 1];
            var handles = new List<int>();
            void Collect(int h) { if (IsGroupRow(h)) foreach (int c in groups[-h - 1].Children) Collect(c); else handles.Add(h); }
            Collect(rowHandle);
            string sums = string.Join(", ", GroupSummary.Select(s => s.Text(this, handles)).Where(s => s.Length > 0));
            return string.Format(GroupFormat.Replace("[#image]", ""), grp.Column.GetCaption(), GetRowCellDisplayText(handles.FirstOrDefault(), grp.Column), sums.Length > 0 ? "(" + sums + ")" : "").Trim();
        }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column) : base(cache, bounds, appearance)
        { Column = column; Info = new HeaderObjectInfoArgs { Bounds = bounds, Cache = cache, Caption = column.GetCaption(), Appearance = appearance }; }
        public GridColumn Column { get; }
        public HeaderObjectInfoArgs Info { get; }
        public ObjectPainter Painter { get; } = new HeaderObjectPainter();
    }
    /// <summary>A column header: its caption is an inner element.</summary>
    public class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public HeaderObjectInfoArgs() { InnerElements.Add("caption"); }
        internal string Caption;
        internal AppearanceObject Appearance;
        public List<object> InnerElements { get; } = new List<object>();
    }
    public class HeaderObjectPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            var h = (HeaderObjectInfoArgs)e;
            h.Graphics.FillRectangle(SystemBrushes.Control, h.Bounds);
            h.Graphics.DrawRectangle(SystemPens.ControlDark, h.Bounds);
            if (h.InnerElements.Count > 0) TextRenderer.DrawText(h.Graphics, h.Caption, h.Appearance.Font, h.Bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class GridMenuEventArgs : EventArgs { }
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item, object value) { RowHandle = rowHandle; Column = column; RepositoryItem = item; CellValue = value; }
        public object CellValue { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class CustomFilterDialogEventArgs : EventArgs { }
    public delegate void CustomFilterDialogEventHandler(object sender, CustomFilterDialogEventArgs e);

    public class FilterPopupListBoxEventArgs : EventArgs { }
    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public class FilterPopupDateEventArgs : EventArgs
    {
        public FilterPopupDateEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public List<FilterDateElement> List { get; } = new List<FilterDateElement>();
    }
    public class FilterDateElement
    {
        readonly string caption;
        /// <summary>
        /// The tooltip and criteria arguments are dropped here, and only the caption is kept,
        /// unlike DevExpress, which keeps all three for the date filter popup.
        /// </summary>
        public FilterDateElement(string caption, string tooltip, Data.Filtering.CriteriaOperator criteria) { this.caption = caption; }
        public override string ToString() => caption;
    }
    public delegate void FilterPopupDateEventHandler(object sender, FilterPopupDateEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnPanel, Row, RowCell, RowIndicator, RowGroupButton, GroupButton, GroupPanel, EmptyRow, Footer }

    public class GridHitInfo : BaseHitInfo
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowGroupButton || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InGroupPanel => HitTest == GridHitTest.GroupPanel;
    }

    public class GridViewInfo : BaseViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }
        public GridRowInfo GetGridRowInfo(int rowHandle)
        {
            var b = view.RowBounds(rowHandle);
            if (view.IsGroupRow(rowHandle))
            {
                int x = b.Left + view.GetRowLevel(rowHandle) * 16 + 2;
                return new GridGroupRowInfo { RowHandle = rowHandle, Bounds = b, DataBounds = b, ButtonBounds = new Rectangle(x, b.Top + 4, 12, 12), GroupText = view.GroupText(rowHandle), Column = view.groups[-rowHandle - 1].Column, Expanded = view.groups[-rowHandle - 1].Expanded };
            }
            return new GridRowInfo { RowHandle = rowHandle, Bounds = b, DataBounds = b };
        }
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            var rb = view.RowBounds(rowHandle);
            return view.ColumnBounds().TryGetValue(column, out var cb) ? new GridCellInfo { Bounds = new Rectangle(cb.Left, rb.Top, cb.Width, rb.Height), RowHandle = rowHandle, Column = column } : null;
        }
    }

    /// <summary>Draws a group row: its expand button and text.</summary>
    public class GroupRowPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            var g = (GridGroupRowInfo)e;
            ControlPaint.DrawBorder(e.Graphics, g.ButtonBounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, g.Expanded ? "-" : "+", Control.DefaultFont, g.ButtonBounds, SystemColors.WindowText);
            var text = new Rectangle(g.ButtonBounds.Right + 4, e.Bounds.Top, e.Bounds.Right - g.ButtonBounds.Right - 4, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, g.GroupText, Control.DefaultFont, text, SystemColors.WindowText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class GridRowInfo : ObjectInfoArgs
    {
        public int RowHandle { get; internal set; }
        public Rectangle DataBounds { get; internal set; }
    }
    public class GridGroupRowInfo : GridRowInfo
    {
        internal bool Expanded;
        public GridColumn Column { get; internal set; }
        public bool IsGroupRow => true;
        public string GroupText { get; set; }
        public Rectangle ButtonBounds { get; internal set; }
    }
    public class GridCellInfo
    {
        public Rectangle Bounds { get; internal set; }
        /// <summary>The check glyph or editor button area inside the cell.</summary>
        public Rectangle CellButtonRect => new Rectangle(Bounds.Left + (Bounds.Width - CheckObjectPainter.GlyphSize) / 2, Bounds.Top + (Bounds.Height - CheckObjectPainter.GlyphSize) / 2, CheckObjectPainter.GlyphSize, CheckObjectPainter.GlyphSize);
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    public class BandedGridColumn : GridColumn
    {
        public int RowCount { get; set; } = 1;
        public bool AutoFillDown { get; set; }
    }

    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public FixedStyle Fixed { get; set; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }
    public class GridBandCollection : List<GridBand> { }
    public class OptionsBand
    {
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>
    /// Bands, their widths and the columns' RowCount are stored but play no part in layout in this
    /// stub: columns draw and hit-test as in a plain GridView, unlike DevExpress, which places them
    /// under band headers.
    /// </summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : base(grid) { }
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public int BandPanelRowHeight { get; set; }
        public int MinBandPanelRowCount { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int BestFitMaxRowCount { get; set; }
        public int FixedLineWidth { get; set; }
    }
}

namespace DevExpress.XtraGrid.Editors
{
    /// <summary>A group row whose column has an editor: the editor's settings and the row text.</summary>
    public class EditorGroupRowArgs : ObjectInfoArgs
    {
        public RepositoryItem Properties { get; set; }
        public string Text { get; set; } = "";
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
        public Color ForeColor { get; set; } = SystemColors.WindowText;
    }
    public class BaseEditorGroupRowPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            var a = (EditorGroupRowArgs)e;
            TextRenderer.DrawText(e.Graphics, a.Text, a.Appearance.Font, e.Bounds, a.ForeColor, TextFormatFlags.VerticalCenter);
        }
        protected Size CalcTextSize(ObjectInfoArgs e, string text, int width)
            => Size.Ceiling(e.Graphics.MeasureString(text, ((EditorGroupRowArgs)e).Appearance.Font, width <= 0 ? int.MaxValue : width));
    }
}
