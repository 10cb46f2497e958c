/*
 * Exercises the Software page of the category analysis by feeding it category counts and an
 * application list directly, then invoking its private worker-completion handlers through
 * reflection. Counts go in through AddTypeClassMember, and the count worker's completion handler
 * lists them. A SelectEntry request then sets the page's list worker going for the requested
 * category. The test waits that worker out, fills the antivirus list itself and runs the worker's
 * completion handler, so the details pane shows the requested application.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnalyzeCatSoftware;
using AnalyzeCatSoftware.Utils;
using Xunit;

namespace Tests.AnalyzeCatSoftware
{
    // No scan database answers here, so the test hands the page what its workers would have
    // gathered (category counts, an application list) and runs the page's own completion handlers.
    public class AnalyzeCatSoftwareTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);
        static void Set(object target, string name, object value) => target.GetType().GetField(name, Any).SetValue(target, value);
        static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Any).Invoke(target, args);
        static object Prop(object target, string name) => target.GetType().GetProperty(name, Any).GetValue(target);

        static void Drain(Software page)
        {
            var worker = (System.ComponentModel.BackgroundWorker)Get(page, "workerLoadSoftwareList");
            for (int i = 0; i < 200 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Application.DoEvents();
        }

        static object App(SoftwareType type, string name, int id)
        {
            // SoftwareInfo is looked up by name in the page's assembly and built through its
            // parameterless constructor; the true argument lets Activator use it even when it is
            // not public.
            object app = Activator.CreateInstance(typeof(Software).Assembly.GetType("AnalyzeCatSoftware.Utils.SoftwareInfo"), true);
            foreach (var value in new (string, object)[] { ("SoftwareType", type), ("SoftwareName", name), ("SoftwareDisplayName", name),
                ("SoftwareVersion", "1.0"), ("SoftwarePublisher", "Vendor"), ("DatabaseID", id), ("NumberOfAffectedComputers", 1) })
                app.GetType().GetProperty(value.Item1).SetValue(app, value.Item2);
            return app;
        }

        [Fact]
        public void Categories_ListedWithCounts_AndAnAntivirusIsShownInItsView_AndSelectEntryPicksIt()
        {
            using TestThreadContext context = TestThreadContext.Install();
            var page = new Software { Dock = DockStyle.Fill };
            new Form { Controls = { page } }.Show();
            // The counts are given antivirus first, yet All applications is listed first, so the
            // page fixes the order itself.
            Call(page, "AddTypeClassMember", SoftwareType.AntivirusApp, 2);
            Call(page, "AddTypeClassMember", SoftwareType.AllApplications, 5);
            // A null sender and null arguments are enough for the handler to list the counts added
            // so far.
            Call(page, "workerAllApplicationCount_RunWorkerCompleted", null, null);
            Drain(page);

            object types = Get(page, "hardwareTypes");
            var listView = (ListView)Get(types, "listViewTypes");
            Assert.Equal(new[] { "All applications (5)", "Antivirus (2)" }, listView.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(SoftwareType.AllApplications, Prop(types, "SelectedType"));

            // Another page asks for an antivirus by name; the list worker then loads that category.
            page.OnRequest("idOther", "idAnalyzeCat_Software", "SelectEntry", SoftwareType.AntivirusApp, "Guard B");
            Drain(page);
            Assert.Equal(SoftwareType.AntivirusApp, Prop(types, "SelectedType"));
            // The antivirus list is filled only after the worker has been drained, and the
            // completion handler is then run with the antivirus category current.
            var list = (IList)Get(page, "listAntivirusApp");
            list.Add(App(SoftwareType.AntivirusApp, "Guard A", 1));
            list.Add(App(SoftwareType.AntivirusApp, "Guard B", 2));
            Set(page, "currentSoftwareType", SoftwareType.AntivirusApp);
            Call(page, "workerLoadSoftwareList_RunWorkerCompleted", null, null);

            object details = Get(page, "details");
            // The pending request's name picks Guard B over the first entry, and an antivirus
            // selection puts the antivirus view into the details.
            Assert.Equal("Guard B", Prop(Prop(details, "SelectedSoftware"), "SoftwareDisplayName"));
            Assert.Contains(((Control)details).Controls.Cast<Control>(), c => c.GetType().Name == "AntivirusAppSingle");
        }
    }
}
