/*
 * Builds the UI controls in memory and drives them through their public members or by drawing them
 * to bitmaps. It then reads back text, link areas, tick states, pixel colours and rectangles.
 * Icons makes solid-colour image lists, so a drawn icon can be recognised by its colour with
 * HasPixel or GetPixel. The grid tests bind a DataTable as data source before grouping or drawing.
 * The list-view test needs a created window handle before a raw message can reach WndProc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HubBetweenProducts;
using ManagedCoreUI;
using ManagedCoreUI.CustomGridControl;
using ManagedCoreUI.CustomGridControl.Editor;
using Xunit;

namespace Tests.ManagedCoreUI
{
    /// <summary>
    /// 024's controls (run under Xvfb): tagged link labels, check-mark selection in grids, the icon
    /// column of the custom grid, the export buttons of the group panel, OS icon combos and the
    /// list view's empty-space clicks.
    /// </summary>
    public class ManagedCoreUITests
    {
        /// <summary>
        /// Each colour becomes one 16x16 image filled entirely with it, so image index i can be
        /// recognised in a drawing by colors[i] alone.
        /// </summary>
        static ImageList Icons(params Color[] colors)
        {
            var list = new ImageList { ImageSize = new Size(16, 16) };
            foreach (Color c in colors)
            {
                var bmp = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(c);
                list.Images.Add(bmp);
            }
            return list;
        }

        /// <summary>
        /// Compares whole ARGB values, so alpha must match as well, and returns at the first
        /// matching pixel.
        /// </summary>
        static bool HasPixel(Bitmap bmp, Color c)
        {
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == c.ToArgb()) return true;
            return false;
        }

        [Fact]
        public void TaggedTextShowsPlainTextAndLinksOnlyTheTaggedPart()
        {
            // The LINK tags are stripped from Text, and the link starts where the opening tag
            // stood: "Go " is 3 characters and "here" is 4, giving LinkArea(3, 4).
            var label = new AutoLinkLabel { TaggedText = "Go <LINK>here</LINK> now" };
            Assert.Equal("Go here now", label.Text);
            Assert.Equal(new LinkArea(3, 4), label.LinkArea);

            // Text without tags leaves an empty link area at position 0.
            label.TaggedText = "No link";
            Assert.Equal(new LinkArea(0, 0), label.LinkArea);

            // An opening tag with no closing tag makes the setter throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => label.TaggedText = "<LINK>open");
        }

        [Fact]
        public void CheckMarksTickRowsAndGroupsAndCountThem()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Group");
            table.Rows.Add("a", "x"); table.Rows.Add("b", "x"); table.Rows.Add("c", "y");
            var grid = new GridControl();
            var view = new GridView();
            var group = new GridColumn { FieldName = "Group", Visible = true };
            // The table has no Selected column, so this column is unbound and its values come from
            // the two handlers below.
            var check = new GridColumn { FieldName = "Selected" };
            view.Columns.AddRange(new[] { new GridColumn { FieldName = "Name", Visible = true }, group, check });
            grid.MainView = view;
            grid.DataSource = table;
            // Grouping is set after binding; the two groups, x and y, get negative row handles.
            group.GroupIndex = 0;
            // The caller keeps the unbound ticks, as a form does through CustomUnboundColumnData.
            var ticks = new Dictionary<int, object>();
            view.CellValueChanging += (s, e) => ticks[e.RowHandle] = e.Value;
            view.CustomUnboundColumnData += (s, e) => e.Value = ticks.TryGetValue(e.RowHandle, out object v) ? v : false;

            var marks = new GridCheckMarksSelection(view, check);
            int changes = 0;
            marks.OnCheckedSelectionChanged = () => changes++;
            // The group rows are -1 and -2, but their order is not assumed: the group with two
            // child rows is x, which holds a and b.
            int x = new[] { -1, -2 }.Single(h => view.GetChildRowCount(h) == 2);
            int a = view.GetChildRowHandle(x, 0);

            // Ticking one of the two children leaves the group Indeterminate and the count at 1.
            marks.SelectRow(a, true);
            Assert.Equal(CheckState.Indeterminate, marks.IsGroupRowChecked(x));
            Assert.Equal(1, marks.SelectedCount);

            // A partly ticked group counts as unticked, so inverting it ticks all of it.
            marks.InvertRowSelection(x);
            Assert.Equal(CheckState.Checked, marks.IsGroupRowChecked(x));
            Assert.Equal(2, marks.GetSelectedCount());

            // SelectAll ticks all three data rows across both groups; ClearSelection then clears
            // them, and the group goes back to Unchecked.
            marks.SelectAll();
            Assert.Equal(3, marks.SelectedCount);
            marks.ClearSelection();
            Assert.Equal(0, marks.GetSelectedCount());
            Assert.Equal(CheckState.Unchecked, marks.IsGroupRowChecked(x));
            // Over the five selection calls above, the callback is expected to fire exactly twice.
            Assert.Equal(2, changes);
        }

        [Fact]
        public void IconColumnAsksTheViewForEachRowsIconAndDrawsIt()
        {
            var table = new DataTable();
            table.Columns.Add("Target");
            table.Columns.Add("Icon", typeof(int));
            table.Rows.Add("pc1", 0); table.Rows.Add("pc2", 1);
            // The custom grid creates its own CustomGridView as MainView, so the view is cast here
            // rather than assigned.
            var grid = new CustomGridControl { Size = new Size(200, 80) };
            var view = (CustomGridView)grid.MainView;
            // The editor holds red at index 0 and blue at index 1; the handler below picks the
            // index for each row from its Icon cell.
            var edit = new RepositoryItemCustomIconTextEdit { ImageList = Icons(Color.Red, Color.Blue), DynamicImageIndex = 0, ImagePosition = ImagePositionType.Left };
            var target = new GridColumn { FieldName = "Target", Visible = true, Width = 200, ColumnEdit = edit };
            view.Columns.Add(target);
            grid.DataSource = table;
            var asked = new List<int>();
            // Raised for each drawn row with the column being drawn; recording the handles checks
            // that both rows were asked, in order.
            view.OnSmartIconSelection += (s, e) =>
            {
                asked.Add(e.RowHandle);
                Assert.Same(target, e.Column);
                e.ImageIndex = (int)view.GetRowCellValue(e.RowHandle, "Icon");
            };

            using (var bmp = new Bitmap(200, 80))
            {
                // Drawing is what raises OnSmartIconSelection, so the handle list is filled only
                // after this call.
                grid.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 80));
                Assert.Equal(new[] { 0, 1 }, asked);
                // Rows are 20 high below a 22-high header; the icon sits 2 px in from the left.
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 32).ToArgb());
                // 22 + 20 + 10 = 52 is the middle of the second row, whose icon is blue, at index
                // 1; likewise 32 is the middle of the first row.
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(10, 52).ToArgb());
            }
        }

        [Fact]
        public void GroupRowShowsTheIconOnlyWhereItsTextHasTheImageToken()
        {
            var edit = new RepositoryItemCustomIconTextEdit { ImageList = Icons(Color.Red), DynamicImageIndex = 0 };
            int asked = 0;
            edit.OnIconSelection += (s, e) => asked++;

            // Each case pairs a group-row text with whether the painter should draw the red icon;
            // the [#image] token may stand alone or before more text.
            foreach (var (text, icon) in new[] { ("Operation: [#image]Deploy", true), ("Operation: [#image]", true), ("Operation: Deploy", false) })
            {
                using (var bmp = new Bitmap(300, 20))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    int before = asked;
                    // The painter is driven directly, with a GraphicsCache over the bitmap and no
                    // grid.
                    new MyImageComboBoxEditorGroupRowPainter().DrawObject(new EditorGroupRowArgs
                    {
                        Properties = edit, Text = text, Bounds = new Rectangle(0, 0, 300, 20), Cache = new GraphicsCache(g)
                    });
                    Assert.Equal(icon, HasPixel(bmp, Color.Red));
                    // OnIconSelection fires once for each draw that shows an icon, and not at all
                    // when the token is absent.
                    Assert.Equal(icon ? before + 1 : before, asked);
                }
            }
        }

        [Fact]
        public void ExportButtonsSitRightAlignedInTheGroupPanel()
        {
            using (var bmp = new Bitmap(500, 30))
            using (Graphics g = Graphics.FromImage(bmp))
            using (var icon = new Bitmap(16, 16))
            {
                // A 500 by 30 panel; the same 16x16 bitmap serves as the PDF, XLS and HTML icons.
                var e = new CustomDrawEventArgs(new GraphicsCache(g), new Rectangle(0, 0, 500, 30), new AppearanceObject { BackColor = Color.White, BackColor2 = Color.Gray });
                Rectangle pdf = Rectangle.Empty, xls = Rectangle.Empty, html = Rectangle.Empty;

                // The three button rectangles come back through the ref parameters.
                xtraGridExportMethods.xtraGridCustomDrawGroupPanel(null, e, icon, icon, icon, ref pdf, ref xls, ref html);

                // Buttons are 16 wide with 5 px between them. 479 + 16 = 495 leaves 5 px at the
                // right edge, 458 = 479 - 21 and 437 = 458 - 21. The y of 7 centres 16 in 30,
                // since (30 - 16) / 2 = 7.
                Assert.Equal(new Rectangle(437, 7, 16, 16), pdf);
                Assert.Equal(new Rectangle(458, 7, 16, 16), xls);
                Assert.Equal(new Rectangle(479, 7, 16, 16), html);
                // Handled comes back true, which in the grid's custom-draw events skips the
                // default group-panel drawing.
                Assert.True(e.Handled);
            }
        }

        [Fact]
        public void OsIconComboGetsOneItemPerIconEvenWhenFilledTwice()
        {
            var repository = new RepositoryItemImageComboBox();
            // Filling the same repository twice must not double the items: the list equals the
            // TreeImgIndx values in enum order, once each.
            OSIconsExtension.XtraEditorsRepository_SetOsIcons(repository);
            OSIconsExtension.XtraEditorsRepository_SetOsIcons(repository);

            Assert.Equal(Enum.GetValues(typeof(OSIcons.TreeImgIndx)).Cast<int>(), repository.Items.Select(i => (int)i.Value));
            // Each item's image index equals its value, so every enum member shows its matching
            // icon.
            Assert.All(repository.Items, i => Assert.Equal((int)i.Value, i.ImageIndex));
            Assert.NotNull(repository.SmallImages);
        }

        [Fact]
        public void ListViewDropsClicksOnEmptySpaceOnlyWhenAskedTo()
        {
            var list = new LanguardListView { Size = new Size(200, 100), IgnoreEmptySpaceMouseClicks = true };
            int downs = 0;
            list.MouseDown += (s, e) => downs++;
            // WndProc is protected, so it is reached through reflection to feed it a raw message.
            MethodInfo wndProc = typeof(LanguardListView).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // Reading list.Handle creates the window. The lParam packs x in the low word and y in
            // the high word, so this is a left click at x 100, y 50, in a list with no items,
            // which is empty space.
            object[] click = { Message.Create(list.Handle, 0x201 /*WM_LBUTTONDOWN*/, IntPtr.Zero, (IntPtr)((50 << 16) | 100)) };

            wndProc.Invoke(list, click);
            // With IgnoreEmptySpaceMouseClicks on, the message is swallowed and MouseDown is not
            // raised.
            Assert.Equal(0, downs);

            list.IgnoreEmptySpaceMouseClicks = false;
            wndProc.Invoke(list, click);
            // With the flag off, the same message raises MouseDown once.
            Assert.Equal(1, downs);
        }
    }
}
