/*
 * Checks the System Information page of the category analysis without a scan database. Category
 * counts and a shares list are put in place through reflection, and the page's own
 * worker-completion handlers are invoked to list them. A second test checks that double-clicking a
 * row of affected computers asks the console's computer tree to select that row's computer. For
 * that test the framework and the tree are replaced by Fake proxies that record every call. Both
 * tests host the page in a shown Form so that its controls are created and can report themselves
 * visible.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using AnalyzeCatSystemInformation;
using AnalyzeCatSystemInformation.Utils;
using Xunit;

namespace Tests.AnalyzeCatSystemInformation
{
    // No scan database answers here, so the test hands the page what its database workers would
    // have gathered (category counts, an entry list) and runs the page's own completion handlers.
    public class AnalyzeCatSystemInformationTests
    {
        /// <summary>
        /// Unlike the other pages' helpers, this one has no static flag, so only instance fields,
        /// methods and properties are reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);
        static void Set(object target, string name, object value) => target.GetType().GetField(name, Any).SetValue(target, value);
        static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Any).Invoke(target, args);

        // A listed share (the list's element type is internal to the page).
        static object Entry(IList list, string name, int id)
        {
            // The element type is read from the list's generic argument and needs a public
            // parameterless constructor; each entry becomes a share counted on one computer.
            var entry = Activator.CreateInstance(list.GetType().GetGenericArguments()[0]);
            foreach (var (prop, value) in new (string, object)[] { ("SystemInformationType", SystemInformationType.Shares), ("SystemInformationDisplayName", name), ("DatabaseID", id), ("NumberOfAffectedComputers", 1) })
                entry.GetType().GetProperty(prop).SetValue(entry, value);
            return entry;
        }

        [Fact]
        public void Counts_ListCategoriesInFixedOrder_AndTheLoadedEntriesAreListed()
        {
            using TestThreadContext context = TestThreadContext.Install();
            var page = new global::AnalyzeCatSystemInformation.SystemInformation { Dock = DockStyle.Fill };
            new Form { Controls = { page } }.Show();
            // The calls go Services, Shares, Sessions, but the list shows Shares, Services,
            // Sessions, so the order comes from the page's own sequence, not from the call order.
            Call(page, "AddTypeClassMember", SystemInformationType.Services, 4);
            Call(page, "AddTypeClassMember", SystemInformationType.Shares, 2);
            Call(page, "AddTypeClassMember", SystemInformationType.Sessions, 1);
            Call(page, "workerSICategory1_RunWorkerCompleted", null, null);

            var types = (ListView)Get(Get(page, "hardwareTypes"), "listViewTypes");
            Assert.Equal(new[] { "Shares (2)", "Services (4)", "Sessions (1)" }, types.Items.Cast<ListViewItem>().Select(i => i.Text));
            // With counts present, the no-data panel is hidden.
            Assert.False(((Control)Get(page, "panelNoData")).Visible);

            // The list worker has loaded the shares; the list shows them and selects the first.
            var worker = (System.ComponentModel.BackgroundWorker)Get(page, "workerLoadSIList");
            // Waits, at most about two seconds, for the list worker to stop before its result is
            // replaced below.
            for (int i = 0; i < 200 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // A new list of the field's own type is made and assigned; Assert.Same below shows the
            // list view keeps this very instance, not a copy.
            var shares = (IList)Activator.CreateInstance(page.GetType().GetField("listShares", Any).FieldType);
            shares.Add(Entry(shares, "ADMIN$", 7));
            shares.Add(Entry(shares, "C$", 8));
            Set(page, "listShares", shares);
            Set(page, "currentSIType", SystemInformationType.Shares);
            // currentSIType is set to Shares before the handler runs, matching the list that was
            // filled.
            Call(page, "workerLoadSIList_RunWorkerCompleted", null, null);

            var list = Get(page, "hardwareList");
            Assert.Same(shares, list.GetType().GetProperty("SystemInformationCache").GetValue(list));
            Assert.Same(shares[0], Get(list, "selectedItem"));
        }

        // The affected computers are numbered in query order and then sorted by name, so a row's
        // number is not its place in the list; a double-click selects that row's computer.
        [Fact]
        public void DoubleClickOnAnAffectedComputer_SelectsItInTheTree()
        {
            using TestThreadContext context = TestThreadContext.Install();
            // The tree proxy answers every call with a default value and keeps it for the
            // ApplySelection check.
            var tree = new Fake(typeof(FrameworkLib.Communication.IComputerTree));
            // The framework proxy returns the tree proxy for the ComputersTree getter and defaults
            // for every other call.
            var framework = new Fake(typeof(CalvaTro.IFramework), call => call.MethodName == "get_ComputersTree" ? tree.GetTransparentProxy() : null);
            var page = new global::AnalyzeCatSystemInformation.SystemInformation { Dock = DockStyle.Fill, Framework = (CalvaTro.IFramework)framework.GetTransparentProxy() };
            new Form { Controls = { page } }.Show();
            object details = Get(page, "details");
            var computers = (IList)Get(details, "compCache");
            // Alpha is added first with ItemIndex 1 and ID 20, and Zeta second with ItemIndex 0
            // and ID 10, so a row's place and its ItemIndex disagree.
            foreach (var (name, itemIndex, id) in new[] { ("Alpha", 1, 20), ("Zeta", 0, 10) })
            {
                // Passing true lets Activator use a non-public parameterless constructor of the
                // internal entry type.
                var entry = Activator.CreateInstance(computers.GetType().GetGenericArguments()[0], true);
                foreach (var (prop, value) in new (string, object)[] { ("Name", name), ("ItemIndex", itemIndex), ("ComputerID", id) })
                    entry.GetType().GetProperty(prop).SetValue(entry, value);
                computers.Add(entry);
            }
            ((DevExpress.XtraGrid.GridControl)Get(details, "dgvCompList")).DataSource = computers;
            ((DevExpress.XtraGrid.Views.Grid.GridView)Get(details, "gridViewItemList")).FocusedRowHandle = 0;

            // Row 0 of the grid is Alpha; the double-click handler is invoked with that row
            // focused.
            Call(details, "gridViewItemList_DoubleClick", null, EventArgs.Empty);

            var selection = (FrameworkLib.Communication.SelectNodesEventArgs)Assert.Single(tree.Calls, c => c.MethodName == "ApplySelection").Args[0];
            // Only ID 20, Alpha's, passes. A lookup by ItemIndex, either as a list position or as
            // a match for row number 0, would reach Zeta and give 10.
            Assert.Equal(20, Assert.Single(selection.NodesToSelect).IDValue);
        }

        /// <summary>Records the calls made on an interface and answers them with default values.</summary>
        class Fake : RealProxy
        {
            /// <summary>
            /// Optional callback that picks a return value from the intercepted call; if it is
            /// absent or answers null, the default for the return type is used.
            /// </summary>
            readonly Func<IMethodCallMessage, object> answer;
            public readonly System.Collections.Generic.List<IMethodCallMessage> Calls = new System.Collections.Generic.List<IMethodCallMessage>();

            public Fake(Type type, Func<IMethodCallMessage, object> answer = null) : base(type) { this.answer = answer; }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                Calls.Add(call);
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                // Value-typed returns get their default instance, while void and reference types
                // get null.
                object result = answer?.Invoke(call) ?? (type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null);
                // No out arguments are returned; the call's logical context goes back with the
                // result.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
