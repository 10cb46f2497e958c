/*
 * Checks how the DevExpress WinForms grid, tree list and printing components behave. Grid builds a
 * three-row table (b/2, a/5, c/5) bound to a GridView with Name and Count columns. The tests cover
 * row handles, focus, multi-selection, cell-edit events, sorting and grouping by row handle,
 * recursive check states in a TreeList, and XLS and HTML export through a PrintableComponentLink.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Xunit;

namespace Tests.DevExpressWinForms
{
    public class DevExpressTests
    {
        /// <summary>
        /// Returns the control, its view and both columns, so tests can address cells by column
        /// object.
        /// </summary>
        static (GridControl grid, GridView view, GridColumn name, GridColumn count) Grid()
        {
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Count", typeof(int));
            // Two rows share Count 5, so grouping on Count later gives two groups, one holding two
            // rows.
            table.Rows.Add("b", 2); table.Rows.Add("a", 5); table.Rows.Add("c", 5);
            var grid = new GridControl();
            var view = new GridView();
            var name = new GridColumn { FieldName = "Name", Caption = "Name", Visible = true };
            var count = new GridColumn { FieldName = "Count", Caption = "Count", Visible = true };
            view.Columns.AddRange(new[] { name, count });
            grid.MainView = view;
            grid.DataSource = table;
            return (grid, view, name, count);
        }

        [Fact]
        public void GridGivesBackCellsFocusAndSelectionAndRaisesItsEvents()
        {
            var (_, view, name, count) = Grid();
            view.OptionsSelection.MultiSelect = true;
            int focusedEvents = 0, selectionEvents = 0;
            object changing = null;
            view.FocusedRowChanged += (s, e) => focusedEvents++;
            view.SelectionChanged += (s, e) => selectionEvents++;
            view.CellValueChanging += (s, e) => changing = e.Value;

            Assert.Equal(3, view.RowCount);
            // Before any sort, handles follow data order, so handle 1 is "a".
            Assert.Equal("a", view.GetRowCellValue(1, name));
            Assert.Equal(0, view.FocusedRowHandle);

            // With MultiSelect, focusing row 2 selects it and SelectRow(0) adds row 0. That gives
            // one focus change, two selection changes and selected rows 0 and 2.
            view.FocusedRowHandle = 2;
            view.SelectRow(0);
            Assert.Equal(1, focusedEvents);
            Assert.Equal(2, selectionEvents);
            Assert.Equal(new[] { 0, 2 }, view.GetSelectedRows());

            // CellValueChanging carries the new value 9, and the value is written through to the
            // bound DataRow.
            view.SetRowCellValue(2, count, 9);
            Assert.Equal(9, changing);
            Assert.Equal(9, ((DataRowView)view.GetRow(2)).Row["Count"]);
        }

        [Fact]
        public void GridSortsAndGroupsRowsKeepingFocusOnTheSameRecord()
        {
            var (_, view, name, count) = Grid();
            view.FocusedRowHandle = 1;                       // "a"
            // Sorting reorders handles, but focus stays on the "a" record, which is now at handle
            // 0.
            name.SortOrder = ColumnSortOrder.Ascending;
            Assert.Equal(new[] { "a", "b", "c" }, Enumerable.Range(0, 3).Select(h => view.GetRowCellValue(h, name)));
            Assert.Equal("a", view.GetRowCellValue(view.FocusedRowHandle, name));

            // Group rows have negative handles. With Count groups 2 and 5, handle -2 is the group
            // for 5, whose children "a" and "c" are sorted by Name, so child 1 is "c".
            count.GroupIndex = 0;                            // groups 2 and 5, collapsed
            // Collapsed groups leave only the two group rows visible.
            Assert.Equal(2, view.RowCount);
            Assert.True(view.IsGroupRow(-2));
            Assert.Equal(5, view.GetRowCellValue(-2, count));
            Assert.Equal(2, view.GetChildRowCount(-2));
            Assert.Equal("c", view.GetRowCellValue(view.GetChildRowHandle(-2, 1), name));
        }

        /// <summary>
        /// The iterator calls Execute for every node; only nodes that are fully checked are kept,
        /// so indeterminate parents are skipped.
        /// </summary>
        class CheckedNodes : TreeListOperation
        {
            public readonly System.Collections.Generic.List<TreeListNode> Nodes = new System.Collections.Generic.List<TreeListNode>();
            public override void Execute(TreeListNode node) { if (node.CheckState == CheckState.Checked) Nodes.Add(node); }
        }

        [Fact]
        public void TreeListWithCheckBoxesGivesBackCheckedNodesAndParentStates()
        {
            var tree = new TreeList();
            tree.Columns.Add(new TreeListColumn { FieldName = "Name", Visible = true });
            tree.OptionsView.ShowCheckBoxes = true;
            // Recursive checking makes checking domain check both children, and unchecking pc2
            // leaves domain Indeterminate.
            tree.OptionsBehavior.AllowRecursiveNodeChecking = true;
            var domain = tree.AppendNode(new object[] { "domain" }, null);
            var pc1 = tree.AppendNode(new object[] { "pc1" }, domain);
            var pc2 = tree.AppendNode(new object[] { "pc2" }, domain);

            domain.Checked = true;
            pc2.Checked = false;
            var op = new CheckedNodes();
            tree.NodesIterator.DoOperation(op);

            Assert.Equal(new[] { pc1 }, op.Nodes);
            Assert.Equal(CheckState.Indeterminate, domain.CheckState);
            Assert.Equal("pc1", pc1.GetDisplayText(tree.Columns[0]));
        }

        [Fact]
        public void ExportWritesTheRowsOfTheLinkedGrid()
        {
            var (grid, _, _, _) = Grid();
            var link = new PrintableComponentLink { Component = grid, PrintingSystem = new PrintingSystem() };
            link.CreateDocument();
            string xls = Path.GetTempFileName(), html = Path.GetTempFileName();
            link.PrintingSystem.ExportToXls(xls);
            link.PrintingSystem.ExportToHtml(html);

            // The XLS file is read as plain text lines: a tab-separated header, then the rows in
            // data order, since nothing is sorted.
            Assert.Equal(new[] { "Name\tCount", "b\t2", "a\t5", "c\t5" }, File.ReadAllLines(xls));
            Assert.Contains("<td>a</td><td>5</td>", File.ReadAllText(html));
            // Three rows fit on a single page.
            Assert.Single(link.PrintingSystem.Pages);
            File.Delete(xls); File.Delete(html);
        }
    }
}
