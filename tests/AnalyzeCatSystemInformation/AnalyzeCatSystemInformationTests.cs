using System;
using System.Collections;
using System.Linq;
using System.Reflection;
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
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);
        static void Set(object target, string name, object value) => target.GetType().GetField(name, Any).SetValue(target, value);
        static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Any).Invoke(target, args);

        // A listed share (the list's element type is internal to the page).
        static object Entry(IList list, string name, int id)
        {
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
            Call(page, "AddTypeClassMember", SystemInformationType.Services, 4);
            Call(page, "AddTypeClassMember", SystemInformationType.Shares, 2);
            Call(page, "AddTypeClassMember", SystemInformationType.Sessions, 1);
            Call(page, "workerSICategory1_RunWorkerCompleted", null, null);

            var types = (ListView)Get(Get(page, "hardwareTypes"), "listViewTypes");
            Assert.Equal(new[] { "Shares (2)", "Services (4)", "Sessions (1)" }, types.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.False(((Control)Get(page, "panelNoData")).Visible);

            // The list worker has loaded the shares; the list shows them and selects the first.
            var worker = (System.ComponentModel.BackgroundWorker)Get(page, "workerLoadSIList");
            for (int i = 0; i < 200 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            var shares = (IList)Activator.CreateInstance(page.GetType().GetField("listShares", Any).FieldType);
            shares.Add(Entry(shares, "ADMIN$", 7));
            shares.Add(Entry(shares, "C$", 8));
            Set(page, "listShares", shares);
            Set(page, "currentSIType", SystemInformationType.Shares);
            Call(page, "workerLoadSIList_RunWorkerCompleted", null, null);

            var list = Get(page, "hardwareList");
            Assert.Same(shares, list.GetType().GetProperty("HardwaresCache").GetValue(list));
            Assert.Same(shares[0], Get(list, "selectedItem"));
        }
    }
}
