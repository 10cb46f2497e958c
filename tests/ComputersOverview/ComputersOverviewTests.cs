/*
 * Checks what the computers overview grid computes for its unbound columns, and what its menu and
 * category box do. PageWith fills a DataTable of untyped text columns and binds it to the page's
 * private grid, reached through reflection. Cell then reads values back through the private grid
 * view and column fields, so rows must be bound before any cell is read. The properties test swaps
 * the framework and computer tree interfaces for Fake proxies, which record the calls they answer
 * with default values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using CalvaTro;
using ComputersOverview;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using FrameworkLib.Communication;
using Xunit;
using static ComputersOverview.Utils;

namespace Tests.ComputersOverviewPage
{
    // The page's loading queries are not in the first commit, so each test binds the rows the
    // queries would return to the page's grid.
    public class ComputersOverviewTests
    {
        /// <summary>
        /// Looks up a non-public instance field declared on ComputersOverviewPanel by name; a
        /// misspelt or renamed field makes GetField return null, and the call then throws
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object page, string name) =>
            (T)typeof(ComputersOverviewPanel).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);

        static ComputersOverviewPanel PageWith(params object[][] rows)
        {
            var table = new DataTable();
            // Columns get no type, so every cell is text. Row arrays fill them by position in this
            // order, and a shorter array leaves the trailing columns at their default value.
            foreach (string column in new[] { "ComputerID", "_HostFormatted", "_CredStatus", "_VM", "_NetworkRole", "_LanguageID", "_OperatingSystem" })
                table.Columns.Add(column);
            foreach (object[] row in rows) table.Rows.Add(row);
            var page = new ComputersOverviewPanel();
            // Binding the table is what lets the view compute its unbound columns from the hidden
            // text columns.
            Field<GridControl>(page, "dgvMain").DataSource = table;
            return page;
        }

        /// <summary>
        /// The row index is used as the view's row handle, and the column is found by the page's
        /// field name, not by the table's column name.
        /// </summary>
        static object Cell(ComputersOverviewPanel page, int row, string column) =>
            Field<BandedGridView>(page, "dgvMainGridView").GetRowCellValue(row, Field<GridColumn>(page, column));

        /// <summary>
        /// Each raw text is turned into what the visible column shows: the VM section "1#Hyper-V"
        /// becomes "YES (Hyper-V)".
        /// </summary>
        [Fact]
        public void Grid_ComputesTheUnboundColumnsFromTheirHiddenTwins()
        {
            var page = PageWith(new object[] { "7", "PC1", "2#0#0", "1#Hyper-V", "Workstation", "0409", "Microsoft Windows XP Professional" });

            Assert.Equal(4, Cell(page, 0, "colCredentials"));   // Set_Valid
            Assert.Equal("YES (Hyper-V)", Cell(page, 0, "colVM"));
            Assert.Equal("NO", Cell(page, 0, "colServer"));
            Assert.Equal("EN", Cell(page, 0, "colLanguage"));
            Assert.Equal(5, Cell(page, 0, "colOS"));            // 05.oswinxp
        }

        // Count -1 (or not a number) is not set, the not-inherited marker is set, anything else
        // inherited; a third section other than "0" means errors; not three sections is NA.
        [Fact]
        public void CredentialsState_FollowsCountMarkerAndErrorSections()
        {
            var page = PageWith(
                new object[] { "1", "a", "-1#0#0" }, new object[] { "2", "b", "x#0#1" }, new object[] { "3", "c", "5#1#1" },
                new object[] { "4", "d", "5#0" }, new object[] { "5", "e", "" });

            // The expected codes read row by row: "-1#0#0" gives 3, "x#0#1" gives 0, "5#1#1" gives
            // 2, and both the two-section "5#0" and the empty text give -1.
            Assert.Equal(new object[] { 3, 0, 2, -1, -1 }, Array.ConvertAll(new[] { 0, 1, 2, 3, 4 }, r => Cell(page, r, "colCredentials")));
        }

        [Fact]
        public void VirtualMachineServerAndLanguage_ShowTheEmptySignWithoutData()
        {
            // Row one gives a VM flag of 0, a server role and an empty language. Row two gives an
            // empty VM text, a blank role and the language "zz", which has no mapping.
            var page = PageWith(new object[] { "1", "a", "", "0#Hyper-V", "Domain Controller", "" }, new object[] { "2", "b", "", "", " ", "zz" });

            Assert.Equal(new object[] { "NO", "YES", "-" }, new[] { Cell(page, 0, "colVM"), Cell(page, 0, "colServer"), Cell(page, 0, "colLanguage") });
            Assert.Equal(new object[] { "-", "-", "-" }, new[] { Cell(page, 1, "colVM"), Cell(page, 1, "colServer"), Cell(page, 1, "colLanguage") });
        }

        [Fact]
        public void Properties_OpensTheSelectedComputersProperties()
        {
            var tree = new Fake(typeof(IComputerTree));
            // The framework fake answers only the ComputersTree getter, with the tree proxy, so
            // that call is not recorded. Every other call falls through to the default answer.
            var framework = new Fake(typeof(IFramework), call => call.MethodName == "get_ComputersTree" ? tree.GetTransparentProxy() : null);
            var page = PageWith(new object[] { "42", "PC1" });
            page.Framework = (IFramework)framework.GetTransparentProxy();
            // The menu item works on the selected row, so the row must be selected before the
            // click.
            Field<BandedGridView>(page, "dgvMainGridView").SelectRow(0);

            Field<ToolStripMenuItem>(page, "mniProperties").PerformClick();

            // Only calls the answer function did not handle are recorded, so the tree's single
            // entry is the properties request.
            IMethodCallMessage call = Assert.Single(tree.Calls);
            Assert.Equal("OpenComputerPoperties", call.MethodName);
            // The ComputerID was bound as the text "42" and reaches the tree as the integer 42.
            Assert.Equal(42, call.Args[0]);
        }

        [Fact]
        public void Categories_ShowOnlyTheChosenCategorysBand()
        {
            var page = PageWith();
            var categories = Field<ComboBox>(page, "cmbCategories");

            // The enum value is used as the combo index, so this works only while the items keep
            // the enum's order.
            categories.SelectedIndex = (int)InformationCategoriesTypes.Hardware;

            Assert.Equal(7, categories.Items.Count);
            Assert.True(Field<BandedGridColumn>(page, "colMemory").Visible);
            Assert.False(Field<BandedGridColumn>(page, "colHigh").Visible);
            // The host name column stays visible whichever category band is shown.
            Assert.True(Field<BandedGridColumn>(page, "colHostNameFormatted").Visible);
        }

        /// <summary>Records the calls made on an interface and answers them with default values.</summary>
        class Fake : RealProxy
        {
            readonly Func<IMethodCallMessage, object> answer;
            public readonly List<IMethodCallMessage> Calls = new List<IMethodCallMessage>();

            public Fake(Type type, Func<IMethodCallMessage, object> answer = null) : base(type) { this.answer = answer; }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                // A null answer, or no answer function, means the call is recorded and answered
                // with a default. A call the function deliberately answers with null is recorded
                // too.
                object result = answer?.Invoke(call);
                if (result == null)
                {
                    Calls.Add(call);
                    Type type = ((MethodInfo)call.MethodBase).ReturnType;
                    // Value types get a zero-filled instance; void and reference types get null.
                    result = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                }
                // No out arguments are returned, and the call's logical context is passed back
                // with the result.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
