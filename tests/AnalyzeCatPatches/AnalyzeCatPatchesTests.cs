/*
 * Drives the Patches analysis page without a database, through reflection. Counts go in through
 * AddTypeClassMember, and the count worker's completion handler then builds the category list and
 * selects the first category. The list worker's completion handler then runs on patch lists the
 * test puts into the page's fields. PatchInfo and CompEntry are created by name from the page's
 * assembly, and a RealProxy records the page's calls on its IFramework so the remediation request
 * can be inspected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using AnalyzeCatPatches;
using AnalyzeCatPatches.Utils;
using CalvaTro;
using Xunit;

namespace Tests.AnalyzeCatPatches
{
    // No scan database answers here, so each test hands the page what its workers would have
    // gathered (category counts, patch lists) and runs the page's own completion handlers.
    public class AnalyzeCatPatchesTests
    {
        /// <summary>
        /// Includes public and static members so one set of helpers reaches any member.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// These helpers search only the object's own type, so a private field declared on a base
        /// class is not found.
        /// </summary>
        static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);
        static void Set(object target, string name, object value) => target.GetType().GetField(name, Any).SetValue(target, value);
        static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Any).Invoke(target, args);
        static object Prop(object target, string name) => target.GetType().GetProperty(name, Any).GetValue(target);
        static Control Ctl(object target, string name) => (Control)Get(target, name);

        /// <summary>
        /// The page is hosted in a shown form so its controls get handles. The count completion
        /// handler is then run with null sender and arguments, and the list worker it starts gets
        /// up to 200 × 10 ms, about 2 s, of pumped events to finish.
        /// </summary>
        static Patches PageWithCounts(params object[] typeAndCount)
        {
            using TestThreadContext context = TestThreadContext.Install();
            var page = new Patches { Dock = DockStyle.Fill };
            new Form { Controls = { page } }.Show();
            for (int i = 0; i < typeAndCount.Length; i += 2)
                Call(page, "AddTypeClassMember", typeAndCount[i], typeAndCount[i + 1]);
            Call(page, "workerMissingPatchesCount_RunWorkerCompleted", null, null);
            var worker = (System.ComponentModel.BackgroundWorker)Get(page, "workerLoadPachesList");
            for (int i = 0; i < 200 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Application.DoEvents();
            return page;
        }

        static object Patch(PatchCategoryType category, string bulletin, string title)
        {
            // The true argument lets Activator use a non-public constructor.
            object patch = Activator.CreateInstance(typeof(Patches).Assembly.GetType("AnalyzeCatPatches.Utils.PatchInfo"), true);
            foreach (var value in new Dictionary<string, object> { { "ParentCategory", category }, { "BulletinID", bulletin }, { "Title", title },
                { "AppliesTo", "Windows" }, { "DetailsGathered", true }, { "NumberOfAffectedComputers", 1 } })
                patch.GetType().GetProperty(value.Key).SetValue(patch, value.Value);
            return patch;
        }

        // The list worker has loaded the given patches of a category.
        static void LoadList(Patches page, string field, PatchCategoryType type, params object[] patches)
        {
            // Refills the page's own list instead of replacing the field: a list of a different
            // element type would make SetValue throw.
            var list = (IList)Get(page, field);
            list.Clear();
            foreach (object patch in patches) list.Add(patch);
            // Tells the completion handler which category the loaded list belongs to.
            Set(page, "currentPatchType", type);
            Call(page, "workerLoadPachesList_RunWorkerCompleted", null, null);
        }

        static string Shown(Patches page, string label) => Ctl(Get(Get(page, "details"), "patchView"), label).Text;

        [Fact]
        public void Categories_AreListedInFixedOrderWithCounts_AndTheFirstIsSelected()
        {
            // Counts are given out of order; the list is expected in a fixed order of missing
            // patches, missing service packs and installed patches, with the first selected.
            var page = PageWithCounts(PatchCategoryType.InstalledPatches, 12, PatchCategoryType.MissingServicePacks, 1, PatchCategoryType.MissingPatches, 4);

            var items = ((ListView)Get(Get(page, "patchTypes"), "listViewPatchTypes")).Items.Cast<ListViewItem>().Select(i => i.Text);
            Assert.Equal(new[] { "Missing patches (4)", "Missing service packs (1)", "Installed patches (12)" }, items);
            Assert.Equal(PatchCategoryType.MissingPatches, Prop(Get(page, "patchTypes"), "SelectedType"));
            Assert.False(Ctl(page, "panelNoData").Visible);

            // With no counts, the no-data panel is expected.
            Assert.True(Ctl(PageWithCounts(), "panelNoData").Visible);
        }

        // A patch asked for by another page (bulletin id and title) is selected when its list is
        // loaded, and the details show it; only missing patches offer remediation.
        [Fact]
        public void SelectEntry_SelectsTheRequestedPatch_AndMissingOnesOfferRemediation()
        {
            var page = PageWithCounts(PatchCategoryType.MissingPatches, 2, PatchCategoryType.InstalledPatches, 1);
            // The request comes before the list exists; the selection is expected to be applied
            // once the list loads.
            page.OnRequest("idOther", "idAnalyzeCat_Patches", "SelectEntry", PatchCategoryType.MissingPatches, "MS10-002", "Second");
            LoadList(page, "listMissingPatches", PatchCategoryType.MissingPatches,
                Patch(PatchCategoryType.MissingPatches, "MS10-001", "First"), Patch(PatchCategoryType.MissingPatches, "MS10-002", "Second"));

            // A missing patch shows "bulletin: title", while the installed one with bulletin "N/A"
            // is expected to show its title alone.
            Assert.Equal("MS10-002: Second", Shown(page, "lblPatchTitle"));
            Assert.Equal("Missing patch:", Shown(page, "lblParentCatName"));
            Assert.True(Ctl(Get(Get(page, "details"), "patchView"), "autoLinkRemediate").Visible);

            LoadList(page, "listInstalledPatches", PatchCategoryType.InstalledPatches, Patch(PatchCategoryType.InstalledPatches, "N/A", "Installed one"));
            Assert.Equal("Installed one", Shown(page, "lblPatchTitle"));
            Assert.False(Ctl(Get(Get(page, "details"), "patchView"), "autoLinkRemediate").Visible);
        }

        // The computer list link names the patch's category, and the page lets the bottom pane
        // grow while the list is shown.
        [Fact]
        public void ComputerList_LinkFollowsTheCategory_AndShowingItExtendsTheBottomPane()
        {
            var page = PageWithCounts(PatchCategoryType.InstalledServicePacks, 1);
            LoadList(page, "listInstalledServicePacks", PatchCategoryType.InstalledServicePacks, Patch(PatchCategoryType.InstalledServicePacks, "N/A", "SP3"));
            object details = Get(page, "details");
            Assert.Equal("View computers with this service pack installed", Shown(page, "lblLinkViewAffected"));

            // Builds an empty List of CompEntry by reflection, as the test cannot name the type.
            Call(details, "ShowComputers", Activator.CreateInstance(typeof(List<>).MakeGenericType(typeof(Patches).Assembly.GetType("AnalyzeCatPatches.Utils.CompEntry"))));
            Assert.Equal("Hide computer list", Shown(page, "lblLinkViewAffected"));
            Assert.True((bool)Get(Get(page, "panelsLayout"), "bottomContentExtendable"));

            // Clicking the link again hides the list, restores the link text and stops the bottom
            // pane from growing.
            Call(details, "patchView_OnViewAffected", null, EventArgs.Empty);
            Assert.Equal("View computers with this service pack installed", Shown(page, "lblLinkViewAffected"));
            Assert.False((bool)Get(Get(page, "panelsLayout"), "bottomContentExtendable"));
        }

        // Remediating a missing service pack asks the remediation center to prepare a service pack
        // deployment of that bulletin.
        [Fact]
        public void Remediate_SendsPrepareRemediationToTheRemediationCenter()
        {
            var framework = new Recorder();
            var page = PageWithCounts(PatchCategoryType.MissingServicePacks, 1);
            page.Framework = (IFramework)framework.GetTransparentProxy();
            LoadList(page, "listMissingServicePacks", PatchCategoryType.MissingServicePacks, Patch(PatchCategoryType.MissingServicePacks, "SP-1", "Service Pack 1"));

            Call(Get(Get(page, "details"), "patchView"), "RemediateCurrent");

            // Exactly one SendRequest call is expected.
            var call = framework.Calls.Single(c => c.MethodName == "SendRequest");
            // Argument 0 is not checked. Arguments 1 to 3 are the remediation path, the request
            // name and true, and argument 4 is an array of the deployment kind, bulletin and
            // title.
            Assert.Equal(new object[] { global::ManagedCoreOP.Utils.Mod_Action_Remediate.Path, "PrepareRemediation", true }, call.Args.Skip(1).Take(3));
            Assert.Equal(new object[] { RemediationCenter.Utils.DeploymentContents.dcServicePacks, "SP-1", "Service Pack 1" }, (object[])call.Args[4]);
        }

        /// <summary>
        /// Stands in for IFramework: each call made through the transparent proxy is recorded and
        /// answered without doing anything.
        /// </summary>
        class Recorder : RealProxy
        {
            public readonly List<IMethodCallMessage> Calls = new List<IMethodCallMessage>();
            public Recorder() : base(typeof(IFramework)) { }
            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                Calls.Add(call);
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                // Returns a default value for value types and null for reference types and void,
                // so a caller that uses the result does not get an invalid cast.
                return new ReturnMessage(type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
