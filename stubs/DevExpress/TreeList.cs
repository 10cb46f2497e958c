// Stand-in for DevExpress WinForms (no registry serves it): the XtraTreeList control, written from the project's callers.
// Nodes come from AppendNode (unbound) or from DataSource with KeyFieldName/ParentFieldName (bound); checks, focus and
// selection are kept and their events raised.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, RowFullFocus, NoRectangle }
    public enum FilterMode { Default, Extended }
    public enum DragNodesMode { None, Single, Multiple }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
    }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoNodeHeight { get; set; }
        public bool SmartMouseHover { get; set; }
        public bool ResizeNodes { get; set; }
        public bool KeepSelectedOnClick { get; set; }
        public bool EnableFiltering { get; set; }
        public bool CloseEditorOnLostFocus { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool AutoChangeParent { get; set; }
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
    }
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class TreeListOptionsMenu
    {
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; }
    }
    public class TreeListOptionsPrint
    {
        public bool PrintVertLines { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
    }
    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowCloseButton { get; set; }
    }
    public class TreeListOptionsFilter
    {
        public FilterMode FilterMode { get; set; }
    }
    public class TreeListOptionsLayout
    {
        public bool StoreAppearance { get; set; }
        public bool AddNewColumns { get; set; }
    }
    public class TreeListOptionsCustomization
    {
        public bool AllowFilter { get; set; }
    }
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }

    public class TreeListAppearanceCollection : AppearanceSet
    {
        public AppearanceObject Row => Get(nameof(Row));
        public AppearanceObject OddRow => Get(nameof(OddRow));
        public AppearanceObject EvenRow => Get(nameof(EvenRow));
        public AppearanceObject HeaderPanel => Get(nameof(HeaderPanel));
        public AppearanceObject FooterPanel => Get(nameof(FooterPanel));
        public AppearanceObject GroupFooter => Get(nameof(GroupFooter));
        public AppearanceObject GroupButton => Get(nameof(GroupButton));
        public AppearanceObject Preview => Get(nameof(Preview));
        public AppearanceObject SelectedRow => Get(nameof(SelectedRow));
        public AppearanceObject FocusedRow => Get(nameof(FocusedRow));
        public AppearanceObject FocusedCell => Get(nameof(FocusedCell));
        public AppearanceObject HideSelectionRow => Get(nameof(HideSelectionRow));
        public AppearanceObject HorzLine => Get(nameof(HorzLine));
        public AppearanceObject VertLine => Get(nameof(VertLine));
        public AppearanceObject FixedLine => Get(nameof(FixedLine));
        public AppearanceObject TreeLine => Get(nameof(TreeLine));
        public AppearanceObject Empty => Get(nameof(Empty));
        public AppearanceObject CustomizationFormHint => Get(nameof(CustomizationFormHint));
    }

    public enum FilterConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual }

    /// <summary>A condition on a column's value; Visible tells whether matching nodes are shown.</summary>
    public class FilterCondition
    {
        public FilterCondition() { }
        public FilterCondition(FilterConditionEnum condition, TreeListColumn column, object val1, object val2, bool visible)
        { Condition = condition; Column = column; Value1 = val1; Value2 = val2; Visible = visible; }
        public FilterConditionEnum Condition { get; set; }
        public TreeListColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool Visible { get; set; }

        /// <summary>Whether a node value meets the condition; values are compared as the node value's type.</summary>
        public bool Matches(object value)
        {
            int? Cmp(object v)
            {
                try { return Math.Sign(Comparer.Default.Compare(value, value == null || v == null ? v : Convert.ChangeType(v, value is Enum ? Enum.GetUnderlyingType(value.GetType()) : value.GetType()))); }
                catch (Exception) { return null; }
            }
            if (value is Enum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            int? a = Cmp(Value1), b = Cmp(Value2);
            switch (Condition)
            {
                case FilterConditionEnum.Equal: return a == 0;
                case FilterConditionEnum.NotEqual: return a != 0;
                case FilterConditionEnum.Between: return a >= 0 && b <= 0;
                case FilterConditionEnum.NotBetween: return a < 0 || b > 0;
                case FilterConditionEnum.Less: return a < 0;
                case FilterConditionEnum.LessOrEqual: return a <= 0;
                case FilterConditionEnum.Greater: return a > 0;
                case FilterConditionEnum.GreaterOrEqual: return a >= 0;
                default: return false;
            }
        }
    }

    /// <summary>The tree's conditions; changing them filters the tree again.</summary>
    public class FilterConditionCollection : List<FilterCondition>
    {
        readonly TreeList owner;
        public FilterConditionCollection() { }
        internal FilterConditionCollection(TreeList owner) { this.owner = owner; }
        public new void Add(FilterCondition item) { base.Add(item); owner?.FilterNodes(); }
        public new void AddRange(IEnumerable<FilterCondition> items) { base.AddRange(items); owner?.FilterNodes(); }
        public new void Clear() { base.Clear(); owner?.FilterNodes(); }
    }

    public class TreeList : Control, ISupportInitialize, XtraPrinting.IPrintable
    {
        /// <summary>
        /// Every row is a fixed 18 pixels tall, and only TopVisibleNodeIndex scrolls the rows;
        /// DevExpress derives row height from the font and skin and shows scroll bars.
        /// </summary>
        internal const int RowHeight = 18;
        object dataSource;
        TreeListNode focused;
        int nextId;
        protected TreeList(object ignore) : this() { }
        public TreeList() { FilterConditions = new FilterConditionCollection(this); Nodes = new TreeListNodes(this, null); Selection = new TreeListMultiSelection(this); Columns = new TreeListColumnCollection(this); SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public List<TreeListColumn> VisibleColumns => Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public FilterConditionCollection FilterConditions { get; }
        public ToolTipController ToolTipController { get; set; }
        public object SelectImageList { get; set; }
        /// <summary>
        /// Only stored; the stub draws no border, unlike DevExpress.
        /// </summary>
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        string findText = "";
        public string FindFilterText { get => findText; set { findText = value ?? ""; FilterNodes(); } }
        public int FixedLineWidth { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public TreeListColumn FocusedColumn { get; set; }
        public TreeListMultiSelection Selection { get; }
        public TreeListNodesIterator NodesIterator => new TreeListNodesIterator(this);
        /// <summary>
        /// Always null because the stub has no in-place editing. ShowingEditor and ShownEditor are
        /// never raised, and Editable and the column AllowEdit option have no effect, unlike
        /// DevExpress.
        /// </summary>
        public Control ActiveEditor => null;
        public TreeListViewInfo ViewInfo => new TreeListViewInfo(this);
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }

        public event NodeEventHandler AfterFocusNode, AfterCheckNode, AfterExpand, AfterCollapse;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event BeforeExpandEventHandler BeforeExpand;
        public event BeforeCollapseEventHandler BeforeCollapse;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;
        public event FilterNodeEventHandler FilterNode;
        public event CompareNodeValuesEventHandler CompareNodeValues;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        /// <summary>
        /// GetCustomSummaryValue and CalcNodeDragImageIndex are never raised here, since the stub
        /// draws no footer and drags no nodes, unlike DevExpress.
        /// </summary>
        public event GetCustomSummaryValueEventHandler GetCustomSummaryValue;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event EventHandler NodesReloaded, SelectionChanged, ShownEditor;
        public event CancelEventHandler ShowingEditor;

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { ApplyFilter(); Invalidate(); }
        public void BeginUnboundLoad() { }
        public void EndUnboundLoad() { ApplyFilter(); Invalidate(); }
        internal int NewId() => nextId++;

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, NewId()) { Data = nodeData };
            (parentNode?.Nodes ?? Nodes).Add(node);
            if (focused == null) FocusedNode = node;
            return node;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            var n = AppendNode(nodeData, parentNodeId);
            // The image indexes are only stored; the stub draws no images, unlike DevExpress,
            // which shows them from the tree's image lists.
            n.ImageIndex = imageIndex; n.SelectImageIndex = selectImageIndex; n.StateImageIndex = stateImageIndex;
            return n;
        }
        public void ClearNodes() { Nodes.Clear(); nextId = 0; FocusedNode = null; Selection.Clear(); }
        public object GetDataRecordByNode(TreeListNode node) => node?.Data;
        /// <summary>Builds nodes from the list rows, linking each to the row whose key is its parent key.</summary>
        public void RefreshDataSource()
        {
            ClearNodes();
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (list != null)
            {
                var props = ListBindingHelper.GetListItemProperties(dataSource);
                PropertyDescriptor key = props.Find(KeyFieldName, true), parent = props.Find(ParentFieldName, true);
                var byKey = new Dictionary<object, TreeListNode>();
                var made = new List<Tuple<TreeListNode, object>>();
                foreach (var row in list)
                {
                    var n = new TreeListNode(this, NewId()) { Data = row };
                    if (key != null) byKey[key.GetValue(row)] = n;
                    made.Add(Tuple.Create(n, parent?.GetValue(row)));
                }
                foreach (var m in made)
                    (m.Item2 != null && byKey.TryGetValue(m.Item2, out var p) && p != m.Item1 ? p.Nodes : Nodes).Add(m.Item1);
                FocusedNode = Nodes.FirstNode;
            }
            NodesReloaded?.Invoke(this, EventArgs.Empty);
            ApplyFilter();
            Invalidate();
        }
        public TreeListNode FindNodeByKeyID(object keyID) => FindNode(n => Equals(Convert.ToString(n.GetValue(KeyFieldName)), Convert.ToString(keyID)) && n.GetValue(KeyFieldName) != null);
        public TreeListNode FindNodeByID(int id) => FindNode(n => n.Id == id);
        TreeListNode FindNode(Func<TreeListNode, bool> match) => AllNodes().FirstOrDefault(match);
        internal IEnumerable<TreeListNode> AllNodes() => Nodes.SelectMany(n => n.Subtree());

        public TreeListNode FocusedNode
        {
            get => focused;
            set
            {
                if (focused == value) return;
                focused = value;
                if (!OptionsSelection.MultiSelect) { Selection.Clear(); if (value != null) Selection.Add(value); }
                AfterFocusNode?.Invoke(this, new NodeEventArgs(value));
                Invalidate();
            }
        }
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public void ExpandAll() { foreach (var n in AllNodes()) n.Expanded = true; }
        public void CollapseAll() { foreach (var n in AllNodes()) n.Expanded = false; }
        public void CheckAll() { foreach (var n in AllNodes()) n.CheckState = CheckState.Checked; }
        public void UncheckAll() { foreach (var n in AllNodes()) n.CheckState = CheckState.Unchecked; }
        public void RefreshNode(TreeListNode node) => Invalidate();
        public void MoveNode(TreeListNode node, TreeListNode destinationNode)
        {
            (node.ParentNode?.Nodes ?? Nodes).Remove(node);
            (destinationNode?.Nodes ?? Nodes).Add(node);
            Invalidate();
        }
        public void MoveLastVisible() { var v = ShownNodes(); if (v.Count > 0) FocusedNode = v[v.Count - 1]; }
        public int TopVisibleNodeIndex { get; set; }

        /// <summary>Raised on a node check change made by the control (mouse, space) or by the caller through the node.</summary>
        internal bool OnBeforeCheck(TreeListNode node, CheckState prev, ref CheckState state)
        {
            var e = new CheckNodeEventArgs(node, prev, state);
            BeforeCheckNode?.Invoke(this, e);
            state = e.State;
            // Always true here. CanCheck is never read, so a BeforeCheckNode handler can change
            // the new State but cannot cancel the check by clearing CanCheck, as it can in
            // DevExpress.
            return true;
        }
        internal void OnAfterCheck(TreeListNode node) { AfterCheckNode?.Invoke(this, new NodeEventArgs(node)); Invalidate(); }
        internal bool OnBeforeExpand(TreeListNode node, bool expand)
        {
            // BeforeExpandEventArgs has no CanExpand here, so expanding always goes ahead, unlike
            // DevExpress, where a handler can block it. Collapsing can still be blocked through
            // CanCollapse.
            if (expand) { BeforeExpand?.Invoke(this, new BeforeExpandEventArgs(node)); return true; }
            var c = new BeforeCollapseEventArgs(node); BeforeCollapse?.Invoke(this, c); return c.CanCollapse;
        }
        internal void OnAfterExpand(TreeListNode node, bool expand) { (expand ? AfterExpand : AfterCollapse)?.Invoke(this, new NodeEventArgs(node)); Invalidate(); }
        internal void OnSelectionChanged() { SelectionChanged?.Invoke(this, EventArgs.Empty); Invalidate(); }

        void ApplyFilter() { if (FilterNode != null || FindFilterText.Length > 0 || FilterConditions.Count > 0) FilterNodes(); }
        /// <summary>Shows or hides every node: by the FilterNode handler, else by the find text.</summary>
        public virtual void FilterNodes() { foreach (var n in AllNodes().ToList()) DoFilterNode(n); Invalidate(); }
        /// <summary>Returns true when the node is hidden.</summary>
        protected virtual bool DoFilterNode(TreeListNode node)
        {
            var e = new FilterNodeEventArgs(node) { NodeVisible = true };
            FilterNode?.Invoke(this, e);
            if (!e.Handled) e.NodeVisible = (FindFilterText.Length == 0 || VisibleColumns.Any(c => GetFindMatchedText(c, node.GetDisplayText(c)).Length > 0))
                && !FilterConditions.Any(f => !f.Visible && f.Column != null && f.Matches(node.GetValue(f.Column)));
            node.Visible = e.NodeVisible;
            return !node.Visible;
        }
        /// <summary>The part of the text that matches the find text, or "".</summary>
        protected string GetFindMatchedText(TreeListColumn column, string text)
        {
            int i = FindFilterText.Length == 0 || text == null ? -1 : text.IndexOf(FindFilterText, StringComparison.CurrentCultureIgnoreCase);
            return i < 0 ? "" : text.Substring(i, FindFilterText.Length);
        }
        internal XtraEditors.ViewInfo.BaseEditViewInfo CellViewInfo(TreeListNode node, TreeListColumn column, Rectangle bounds, Graphics g)
        {
            var vi = (column?.ColumnEdit ?? new RepositoryItemTextEdit()).CreateViewInfo();
            vi.Bounds = bounds; vi.EditValue = node.GetValue(column); vi.LookAndFeel = LookAndFeel;
            vi.CalcViewInfo(g);
            return vi;
        }

        /// <summary>Visible nodes in shown order; siblings sorted by the sort column (CompareNodeValues may decide).</summary>
        internal List<TreeListNode> ShownNodes()
        {
            // Only the first column with a sort order is used. Siblings are compared by display
            // text, so "10" sorts before "9". DevExpress sorts by cell values and can sort by
            // several columns.
            var col = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            var cmp = Comparer<TreeListNode>.Create((a, b) =>
            {
                var e = new CompareNodeValuesEventArgs(a, b) { Result = string.Compare(a.GetDisplayText(col), b.GetDisplayText(col), StringComparison.CurrentCulture) };
                CompareNodeValues?.Invoke(this, e);
                return col.SortOrder == SortOrder.Descending ? -e.Result : e.Result;
            });
            var r = new List<TreeListNode>();
            void Add(IEnumerable<TreeListNode> ns)
            {
                foreach (var n in col == null ? ns.Where(x => x.Visible) : ns.Where(x => x.Visible).OrderBy(x => x, cmp)) { r.Add(n); if (n.Expanded) Add(n.Nodes); }
            }
            Add(Nodes);
            return r;
        }
        int HeaderBottom => OptionsView.ShowColumns ? RowHeight + 2 : 0;
        internal Rectangle NodeBounds(TreeListNode n) { int i = ShownNodes().IndexOf(n) - TopVisibleNodeIndex; return i < 0 ? Rectangle.Empty : new Rectangle(0, HeaderBottom + i * RowHeight, ClientSize.Width, RowHeight); }
        internal Dictionary<TreeListColumn, Rectangle> ColumnBounds()
        {
            var cols = VisibleColumns; var r = new Dictionary<TreeListColumn, Rectangle>();
            int total = Math.Max(1, cols.Sum(c => c.Width)), x = 0;
            foreach (var c in cols) { int w = c.Width * ClientSize.Width / total; r[c] = new Rectangle(x, 0, w, RowHeight); x += w; }
            return r;
        }
        internal Rectangle CheckBounds(TreeListNode n) { var b = NodeBounds(n); return new Rectangle(b.Left + n.Level * 16 + 16, b.Top + 2, 14, 14); }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo();
            if (pt.Y < HeaderBottom) { hi.Column = ColumnAt(pt.X); hi.HitInfoType = hi.Column != null ? HitInfoType.Column : HitInfoType.None; return hi; }
            var shown = ShownNodes(); int i = TopVisibleNodeIndex + (pt.Y - HeaderBottom) / RowHeight;
            if (i < 0 || i >= shown.Count) return hi;
            hi.Node = shown[i]; hi.Column = ColumnAt(pt.X);
            var cb = CheckBounds(hi.Node);
            hi.HitInfoType = OptionsView.ShowCheckBoxes && cb.Contains(pt) ? HitInfoType.NodeCheckBox
                : pt.X < hi.Node.Level * 16 + 16 && hi.Node.HasChildren ? HitInfoType.Button : hi.Column != null ? HitInfoType.Cell : HitInfoType.Row;
            return hi;
        }
        TreeListColumn ColumnAt(int x) => ColumnBounds().FirstOrDefault(kv => x >= kv.Value.Left && x < kv.Value.Right).Key;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var hi = CalcHitInfo(e.Location);
            if (hi.Node == null) return;
            if (hi.HitInfoType == HitInfoType.NodeCheckBox) hi.Node.ToggleByUser();
            else if (hi.HitInfoType == HitInfoType.Button) hi.Node.Expanded = !hi.Node.Expanded;
            if (OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0) { if (Selection.Contains(hi.Node)) Selection.Remove(hi.Node); else Selection.Add(hi.Node); }
            else if (OptionsSelection.MultiSelect) Selection.Set(new[] { hi.Node });
            FocusedNode = hi.Node;
            if (hi.Column != null) FocusedColumn = hi.Column;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Only Up, Down and Space are handled; DevExpress also expands and collapses nodes
            // with Left and Right and moves with Home, End and the page keys.
            var shown = ShownNodes(); int i = shown.IndexOf(focused);
            if (e.KeyCode == Keys.Down && i + 1 < shown.Count) FocusedNode = shown[i + 1];
            else if (e.KeyCode == Keys.Up && i > 0) FocusedNode = shown[i - 1];
            else if (e.KeyCode == Keys.Space && focused != null && OptionsView.ShowCheckBoxes) focused.ToggleByUser();
        }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); TopVisibleNodeIndex = Math.Max(0, Math.Min(ShownNodes().Count - 1, TopVisibleNodeIndex - Math.Sign(e.Delta) * 3)); Invalidate(); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); ToolTipController?.ShowFor(this, e.Location); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            // Colours come from system brushes. The tree's Appearance, LookAndFeel, grid-line and
            // indicator options are not used, and only the font of each column's cell appearance
            // reaches the text. DevExpress paints by skin and appearances.
            g.FillRectangle(SystemBrushes.Window, ClientRectangle);
            var cols = ColumnBounds();
            if (OptionsView.ShowColumns)
                foreach (var kv in cols) { g.FillRectangle(SystemBrushes.Control, kv.Value); TextRenderer.DrawText(g, kv.Key.GetCaption(), Font, kv.Value, SystemColors.ControlText, TextFormatFlags.VerticalCenter); }
            var shown = ShownNodes();
            for (int i = TopVisibleNodeIndex; i < shown.Count; i++)
            {
                var n = shown[i];
                var nb = new Rectangle(0, HeaderBottom + (i - TopVisibleNodeIndex) * RowHeight, ClientSize.Width, RowHeight);
                if (nb.Top > ClientSize.Height) break;
                bool sel = Selection.Contains(n);
                if (sel) g.FillRectangle(SystemBrushes.Highlight, nb);
                if (n.HasChildren) TextRenderer.DrawText(g, n.Expanded ? "-" : "+", Font, new Rectangle(n.Level * 16, nb.Top, 16, nb.Height), SystemColors.WindowText);
                int indent = n.Level * 16 + 16;
                if (OptionsView.ShowCheckBoxes)
                {
                    var cb = new Rectangle(nb.Left + n.Level * 16 + 16, nb.Top + 2, 14, 14);
                    var ce = new CustomDrawNodeCheckBoxEventArgs(n);
                    CustomDrawNodeCheckBox?.Invoke(this, ce);
                    // An indeterminate node gets a greyed, checked box, where DevExpress draws its
                    // own indeterminate mark.
                    if (!ce.Handled) ControlPaint.DrawCheckBox(g, cb, n.CheckState == CheckState.Checked ? ButtonState.Checked : n.CheckState == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal);
                    indent += 16;
                }
                bool first = true;
                foreach (var kv in cols)
                {
                    var cell = new Rectangle(kv.Value.Left + (first ? indent : 0), nb.Top, kv.Value.Width - (first ? indent : 0), nb.Height);
                    first = false;
                    var app = new AppearanceObject(); app.Assign(kv.Key.AppearanceCell);
                    var edit = new GetCustomNodeCellEditEventArgs(n, kv.Key) { RepositoryItem = kv.Key.ColumnEdit };
                    CustomNodeCellEdit?.Invoke(this, edit);
                    var ce = new CustomDrawNodeCellEventArgs(g, cell, n, kv.Key, app, edit.RepositoryItem?.GetDisplayText(n.GetValue(kv.Key)) ?? n.GetDisplayText(kv.Key));
                    CustomDrawNodeCell?.Invoke(this, ce);
                    if (!ce.Handled) TextRenderer.DrawText(g, ce.CellText, app.Font, cell, sel ? SystemColors.HighlightText : SystemColors.WindowText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }

    /// <summary>A footer cell being drawn (the stand-in draws no footer).</summary>
    public class CustomDrawFooterCellEventArgs : EventArgs { }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }
    public enum HitInfoType { None, Cell, Column, Row, Button, NodeCheckBox }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class BeforeCollapseEventArgs : NodeEventArgs
    {
        public BeforeCollapseEventArgs(TreeListNode node) : base(node) { }
        public bool CanCollapse { get; set; } = true;
    }
    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);

    public class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node) { NodeVisible = node.Visible; }
        public bool Handled { get; set; }
        public bool NodeVisible { get; set; }
    }
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);

    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(Graphics g, Rectangle bounds, TreeListNode node, TreeListColumn column, AppearanceObject appearance, string text) : base(node)
        {
            Graphics = g; Bounds = bounds; Column = column; Appearance = appearance; CellText = text;
            EditViewInfo = node.TreeList.CellViewInfo(node, column, bounds, g);
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
        public XtraEditors.ViewInfo.BaseEditViewInfo EditViewInfo { get; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class CustomDrawNodeCheckBoxEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCheckBoxEventArgs(TreeListNode node) : base(node) { }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);

    public class CompareNodeValuesEventArgs : EventArgs
    {
        public CompareNodeValuesEventArgs(TreeListNode node1, TreeListNode node2) { Node1 = node1; Node2 = node2; }
        public TreeListNode Node1 { get; }
        public TreeListNode Node2 { get; }
        public int Result { get; set; }
    }
    public delegate void CompareNodeValuesEventHandler(object sender, CompareNodeValuesEventArgs e);

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column) : base(node) { Column = column; }
        public TreeListColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class GetCustomSummaryValueEventArgs : EventArgs
    {
        public GetCustomSummaryValueEventArgs(TreeListNodes nodes, TreeListColumn column) { Nodes = nodes; Column = column; }
        public TreeListNodes Nodes { get; }
        public TreeListColumn Column { get; }
        public object CustomValue { get; set; }
    }
    public delegate void GetCustomSummaryValueEventHandler(object sender, GetCustomSummaryValueEventArgs e);

    public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node) : base(node) { }
        public int ImageIndex { get; set; } = -1;
    }
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    /// <summary>Keeps a tree's expanded and focused nodes (by node id) to put back after a reload.</summary>
    public class TreeListViewState
    {
        readonly TreeList tree;
        List<int> expanded = new List<int>();
        int focusedId = -1;
        public TreeListViewState(TreeList tree) { this.tree = tree; }
        public void SaveState() { expanded = tree.AllNodes().Where(n => n.Expanded).Select(n => n.Id).ToList(); focusedId = tree.FocusedNode?.Id ?? -1; }
        public void LoadState()
        {
            foreach (var n in tree.AllNodes()) n.Expanded = expanded.Contains(n.Id);
            tree.FocusedNode = tree.FindNodeByID(focusedId) ?? tree.FocusedNode;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class TreeListColumn
    {
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int VisibleIndex { get => visibleIndex; set => visibleIndex = value; }
        public bool Visible { get => visibleIndex >= 0; set { if (value != Visible) visibleIndex = value ? (TreeList?.VisibleColumns.Count ?? 0) : -1; } }
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public SortOrder SortOrder { get; set; }
        internal TreeList TreeList { get; set; }
        public XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public new void Add(TreeListColumn column) { column.TreeList = tree; base.Add(column); }
        public TreeListColumn ColumnByFieldName(string fieldName) => Find(c => c.FieldName == fieldName);
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        CheckState checkState;
        bool expanded;
        internal object Data;
        readonly Dictionary<object, object> values = new Dictionary<object, object>();
        internal TreeListNode(TreeList tree, int id) { TreeList = tree; Id = id; Nodes = new TreeListNodes(tree, this); }
        public TreeList TreeList { get; }
        public int Id { get; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNode RootNode => ParentNode?.RootNode ?? this;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Visible { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public bool Selected
        {
            get => TreeList.Selection.Contains(this);
            set { if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); }
        }
        public bool Expanded
        {
            get => expanded;
            set { if (expanded == value || !TreeList.OnBeforeExpand(this, value)) return; expanded = value; TreeList.OnAfterExpand(this, value); }
        }
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }
        public bool Checked { get => checkState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        /// <summary>Set by code: no Before/AfterCheckNode (as the control only raises them for user checks), but recursive checking applies.</summary>
        public CheckState CheckState
        {
            get => checkState;
            set
            {
                checkState = value;
                if (TreeList.OptionsBehavior.AllowRecursiveNodeChecking && value != CheckState.Indeterminate)
                {
                    foreach (var n in Nodes) n.CheckState = value;
                    ParentNode?.UpdateFromChildren();
                }
                TreeList.Invalidate();
            }
        }
        void UpdateFromChildren()
        {
            var s = Nodes.All(n => n.CheckState == CheckState.Checked) ? CheckState.Checked : Nodes.All(n => n.CheckState == CheckState.Unchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
            checkState = s;
            ParentNode?.UpdateFromChildren();
        }
        /// <summary>A check change made through the control: asks BeforeCheckNode, then raises AfterCheckNode.</summary>
        internal void ToggleByUser()
        {
            var state = checkState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            if (!TreeList.OnBeforeCheck(this, checkState, ref state)) return;
            CheckState = state;
            TreeList.OnAfterCheck(this);
        }
        public bool HasAsParent(TreeListNode node) => ParentNode != null && (ParentNode == node || ParentNode.HasAsParent(node));
        internal IEnumerable<TreeListNode> Subtree() => new[] { this }.Concat(Nodes.SelectMany(n => n.Subtree()));

        /// <summary>A cell value: set by SetValue, else from the node's data (value array by column index, or row field).</summary>
        internal object GetValue(object column)
        {
            var c = column as TreeListColumn ?? (column is int i ? (i < TreeList.Columns.Count ? TreeList.Columns[i] : null) : TreeList.Columns.ColumnByFieldName(column as string));
            object key = c ?? column;
            if (values.TryGetValue(key, out var v)) return v;
            if (Data is object[] arr) { int idx = c?.AbsoluteIndex ?? -1; return idx >= 0 && idx < arr.Length ? arr[idx] : null; }
            string field = c?.FieldName ?? column as string;
            return Data == null || string.IsNullOrEmpty(field) ? null : TypeDescriptor.GetProperties(Data).Find(field, true)?.GetValue(Data);
        }
        public void SetValue(object column, object value)
        {
            var c = column as TreeListColumn ?? (column is int i ? TreeList.Columns[i] : TreeList.Columns.ColumnByFieldName(column as string));
            values[c ?? column] = value;
            TreeList.Invalidate();
        }
        public string GetDisplayText(object column)
        {
            var c = column as TreeListColumn ?? (column is int i ? TreeList.Columns[i] : TreeList.Columns.ColumnByFieldName(column as string));
            object v = GetValue(column);
            return c?.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(v) : c?.Format.GetDisplayText(v) ?? Convert.ToString(v);
        }
        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
    }

    public class TreeListNodes : List<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode owner;
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        public new void Add(TreeListNode node) { node.ParentNode = owner; base.Add(node); tree.Invalidate(); }
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
        public new void Remove(TreeListNode node) { base.Remove(node); if (tree.FocusedNode != null && (tree.FocusedNode == node || tree.FocusedNode.HasAsParent(node))) tree.FocusedNode = owner ?? tree.Nodes.FirstNode; tree.Invalidate(); }
        public new void RemoveAt(int index) => Remove(this[index]);
        public new void Clear() { base.Clear(); tree.Invalidate(); }
    }

    /// <summary>The selected nodes of a tree; changes raise SelectionChanged.</summary>
    public class TreeListMultiSelection : List<TreeListNode>
    {
        readonly TreeList tree;
        internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }
        public new void Remove(TreeListNode node) { if (base.Remove(node)) tree.OnSelectionChanged(); }
        public new void Add(TreeListNode node) { if (node == null || Contains(node)) return; base.Add(node); tree.OnSelectionChanged(); }
        public new void Clear() { if (Count == 0) return; base.Clear(); tree.OnSelectionChanged(); }
        public void Set(IEnumerable nodes) { base.Clear(); base.AddRange(nodes.Cast<TreeListNode>()); tree.OnSelectionChanged(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) => true;
        public virtual bool CanContinueIteration(TreeListNode node) => true;
        public virtual void FinalizeOperation() { }
    }
    public abstract class TreeListVisibleNodeOperation : TreeListOperation { }

    public class TreeListNodesIterator
    {
        readonly TreeList tree;
        internal TreeListNodesIterator(TreeList tree) { this.tree = tree; }
        /// <summary>Runs the operation over every node, depth first (only expanded branches for a visible-node operation).</summary>
        public void DoOperation(TreeListOperation op)
        {
            bool visibleOnly = op is TreeListVisibleNodeOperation;
            bool Visit(IEnumerable<TreeListNode> nodes)
            {
                foreach (var n in nodes.ToList())
                {
                    if (visibleOnly && !n.Visible) continue;
                    if (!op.CanContinueIteration(n)) return false;
                    op.Execute(n);
                    if ((!visibleOnly || n.Expanded) && op.NeedsVisitChildren(n) && !Visit(n.Nodes)) return false;
                }
                return true;
            }
            Visit(tree.Nodes);
            op.FinalizeOperation();
        }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListViewInfo
    {
        readonly TreeList tree;
        internal TreeListViewInfo(TreeList tree) { this.tree = tree; }
        /// <summary>The rows now on screen.</summary>
        public RowsInfo RowsInfo
        {
            get
            {
                var r = new RowsInfo();
                foreach (var n in tree.ShownNodes().Skip(tree.TopVisibleNodeIndex)) { if (tree.NodeBounds(n).Top > tree.ClientSize.Height) break; r.Rows.Add(Row(n)); }
                return r;
            }
        }
        public RowInfo GetRowInfoByPoint(Point pt)
        {
            var hi = tree.CalcHitInfo(pt);
            return hi.Node == null ? null : Row(hi.Node);
        }
        RowInfo Row(TreeListNode n)
        {
            var ri = new RowInfo { Node = n };
            var b = tree.NodeBounds(n);
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
                foreach (var kv in tree.ColumnBounds())
                    ri.Cells.Add(new CellInfo { Column = kv.Key, EditorViewInfo = tree.CellViewInfo(n, kv.Key, new Rectangle(kv.Value.Left, b.Top, kv.Value.Width, b.Height), g) });
            return ri;
        }
    }
    public class RowsInfo
    {
        public List<RowInfo> Rows { get; } = new List<RowInfo>();
    }
    public class RowInfo
    {
        public TreeListNode Node { get; internal set; }
        public List<CellInfo> Cells { get; } = new List<CellInfo>();
    }
    public class CellInfo
    {
        public TreeListColumn Column { get; internal set; }
        public XtraEditors.ViewInfo.BaseEditViewInfo EditorViewInfo { get; internal set; }
    }
    public class TreeListCellToolTipInfo
    {
        /// <summary>
        /// The arguments are ignored and nothing is kept, unlike DevExpress, which holds the node,
        /// column and object for the tooltip.
        /// </summary>
        public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object obj) { }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, String, Object }
}
