/*
 * Tests the application approval page and its profile wizard against profiles and applications
 * kept through the engine's configuration objects in a temporary folder. The constructor points
 * ConfigStore.DataFolder at a freshly emptied folder, writes three profiles and turns application
 * enumeration on for two of them, and Dispose restores the previous folder, so each test starts
 * from the same store. Tests add profile applications with Store and build a page with Page, whose
 * Framework answers every call with a default value. They then drive OnLoad, OnSelect, OnRequest,
 * GetAffectedApplications and IsMatcherFor, or reach private fields and handlers by reflection,
 * and read the page's listProfs and listApps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using System.Xml.Linq;
using AppsInventory;
using CalvaTro;
using CRMIMODULELib;
using LsapiDotnet;
using Xunit;

namespace Tests.AppsInventory
{
    // Profiles and their applications are kept by the engine's configuration objects (the
    // stand-in's store, in a folder of this test's own); no scan database answers here, so only
    // the applications stored in profiles are loaded.
    public class AppsInventoryTests : IDisposable
    {
        /// <summary>
        /// Every instance uses the same folder, so the constructor has to clear it before each
        /// test.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "appsinventory-tests");
        /// <summary>
        /// Captured when the instance is created, before the constructor changes it, so Dispose can
        /// put the previous folder back.
        /// </summary>
        readonly string saved = ConfigStore.DataFolder;

        public AppsInventoryTests()
        {
            // The recursive delete removes profiles and applications left by an earlier test.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            // Set before any configuration object is created below, so the operation and option
            // objects write into this folder.
            ConfigStore.DataFolder = folder;
            // P1 lists unauthorized applications, P2 authorized ones; P3 does not enumerate applications.
            new XDocument(new XElement("engineconfig", new[] { "P1", "P2", "P3" }.Select(p =>
                new XElement("item", new XElement("k", "profile"), new XElement("k", p), new XElement("k", "description"), new XElement("v", "")))))
                .Save(Path.Combine(folder, "profiles.xml"));
            // Each setter acts on the profile last chosen with SetProfile, so SetProfile must come
            // first for each profile; P3 gets neither call and OnLoad leaves it out.
            var operations = new OperationConfigClass();
            var options = new OptionConfigClass();
            foreach (string profile in new[] { "P1", "P2" })
            {
                operations.SetProfile(profile, 0);
                operations.SetEnabled("EnumerateInstalledApps", "1");
                options.SetProfile(profile, 0);
                // P2 gets "1" and P1 gets "0"; the first test expects these to become
                // ListsAuthorized and ListsUnauthorized in listProfs.
                options.SetString("ApplicationListAuthorized", profile == "P2" ? "1" : "0");
            }
        }

        public void Dispose() => ConfigStore.DataFolder = saved;

        /// <summary>
        /// The version and publisher setters act on the application just added, so they must follow
        /// AddApplicationByProfile; empty strings leave those details blank.
        /// </summary>
        static void Store(string profile, string name, string version = "", string publisher = "")
        {
            var apps = new ApplicationsConfigClass();
            apps.AddApplicationByProfile(name, profile);
            apps.SetCurrentApplicationVersion(version);
            apps.SetCurrentApplicationPublisher(publisher);
        }

        static CAppApproval Page()
        {
            // The Fake proxy lets the page run without a shell: calls that return value types get
            // zero or false, and all other calls get null.
            return new CAppApproval { Framework = (IFramework)new Fake(typeof(IFramework)).GetTransparentProxy() };
        }

        /// <summary>
        /// Builds an item in memory without touching the store; unauthorizedOn fills
        /// unauthorizedList, and kind tells profile applications from detected ones.
        /// </summary>
        static TAppItem App(string name, string version, string publisher, IconsIndices kind, params string[] unauthorizedOn)
        {
            var app = new TAppItem { name = name, version = version, publisher = publisher, iind = kind };
            app.unauthorizedList.AddRange(unauthorizedOn);
            return app;
        }

        [Fact]
        public void OnLoad_ListsTheApplicationsOfTheProfilesThatCheckApplications()
        {
            // Baz goes to P3, which does not enumerate applications, so only Foo and Bar are
            // expected after loading.
            Store("P1", "Foo", "1.0", "Acme");
            Store("P2", "Bar");
            Store("P3", "Baz");
            CAppApproval page = Page();

            page.OnLoad();

            Assert.Equal(new[] { ApplicationsListType.ListsUnauthorized, ApplicationsListType.ListsAuthorized }, page.listProfs.Select(p => p.appsType).ToArray());
            // Bar comes before Foo although Foo was stored first; Foo, held by P1, which lists
            // unauthorized applications, shows P1 as unauthorized, and Bar, held by P2, lists P2
            // as authorized.
            Assert.Equal(new[] { "Bar", "Foo" }, page.listApps.Select(a => a.name));
            Assert.Equal("P1", page.listApps[1].unauthorizedListString);
            Assert.Equal(new[] { "P2" }, page.listApps[0].authorizedList);
            Assert.All(page.listApps, a => Assert.Equal(IconsIndices.PofileApps, a.iind));
        }

        // A refresh request only marks the page; it reloads when it is selected next.
        [Fact]
        public void RefreshRequest_ReloadsWhenThePageIsSelected()
        {
            Store("P1", "Foo");
            CAppApproval page = Page();
            page.OnLoad();
            // Emptying the list lets the following assertions tell whether a later OnSelect
            // reloaded it.
            page.listApps.Clear();

            // With no refresh pending, selecting the page leaves the list as it is.
            page.OnSelect();
            Assert.Empty(page.listApps);
            // The request only marks the page, so the list stays empty until the next OnSelect
            // reloads it.
            page.OnRequest("idAutoUninstallValidation", "Refresh");
            Assert.Empty(page.listApps);
            page.OnSelect();

            Assert.Equal("Foo", Assert.Single(page.listApps).name);
        }

        // Removing a profile application takes its unauthorized profiles off the detected
        // applications it matches, unless another matcher keeps them; its authorized profiles are
        // then no longer allowed there.
        [Fact]
        public void GetAffectedApplications_ShowsWhatRemovingAMatcherChanges()
        {
            CAppApproval page = Page();
            // Only P2 is given ListsAuthorized; P1 and P3 use the constructor's default type,
            // which this test treats as unauthorized lists.
            page.listProfs.AddRange(new[] { new TDbProfile("P1"), new TDbProfile("P2", ApplicationsListType.ListsAuthorized), new TDbProfile("P3") });
            TAppItem removed = App("Foo", "1", "", IconsIndices.PofileApps, "P1", "P3");
            removed.authorizedList.Add("P2");
            // Traced: removed Foo 1 matches the detected Foo Pro 1.2, since its name part, version
            // prefix and empty publisher all fit, but it does not match Bar. The profile item Foo
            // Pro 1 still keeps P3, so P1 drops from the detected item and P3 stays, and P2,
            // authorized by the removed matcher, joins the list: P1,P3 before and P3,P2 after.
            page.listApps.AddRange(new[] {
                removed, App("Foo Pro", "1", "", IconsIndices.PofileApps, "P3"),
                App("Foo Pro", "1.2", "Acme", IconsIndices.DetectedApps, "P1", "P3"), App("Bar", "1", "", IconsIndices.DetectedApps, "P1") });
            var affected = new List<TCompareAppItem>();

            // Returns how many detected applications change and fills the list passed by ref; Bar,
            // which Foo does not match, adds nothing.
            Assert.Equal(1, page.GetAffectedApplications(removed, ref affected));

            TCompareAppItem item = affected[0];
            Assert.Equal("1.2", item.version);
            Assert.Equal(new[] { "P1", "P3" }, item.beforeUnauthorizedList);
            Assert.Equal(new[] { "P3", "P2" }, item.afterUnauthorizedList);
        }

        // The name and publisher of a matcher are parts of the matched one's, its version a
        // prefix, all ignoring case.
        [Fact]
        public void IsMatcherFor_MatchesPartsOfNameAndPublisherAndAVersionPrefix()
        {
            // The lower-case parts still match the capitalized name and publisher below, because
            // matching ignores case.
            TAppItem matcher = App("office", "12", "micro", IconsIndices.PofileApps);

            Assert.True(matcher.IsMatcherFor(App("Microsoft Office", "12.0.6", "Microsoft", IconsIndices.DetectedApps)));
            // 9.12 contains 12 but does not start with it, so the version must be a prefix and not
            // merely a part.
            Assert.False(matcher.IsMatcherFor(App("Microsoft Office", "9.12", "Microsoft", IconsIndices.DetectedApps)));
            Assert.Equal("office (Version: 12, Publisher: micro)", matcher.GetApplicationString());
            // An empty version is left out, so only the publisher appears in the parentheses.
            Assert.Equal("Foo (Publisher: Acme)", App("Foo", "", "Acme", IconsIndices.PofileApps).GetApplicationString());
        }

        [Fact]
        public void ConfigureApp_StoresTheApplicationInTheCheckedProfilesOnly()
        {
            Store("P1", "Foo", "1", "Acme");
            CAppApproval page = Page();
            page.OnLoad();
            // Both parent and app are set before Show, since the wizard builds its profile list
            // from them.
            var wizard = new ConfigureAppWizard { parent = page, app = page.listApps[0] };
            wizard.Show();
            var profiles = wizard.Controls.OfType<CheckedListBox>().Single();
            // At first only P1, the one profile that holds Foo, is checked.
            Assert.Equal(new[] { "P1" }, profiles.CheckedItems.Cast<string>());

            // Unchecking the first item and checking the second moves Foo from P1 to P2, as read
            // back from the store below.
            profiles.SetItemChecked(0, false);
            profiles.SetItemChecked(1, true);
            ((Button)wizard.AcceptButton).PerformClick();

            var apps = new ApplicationsConfigClass();
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            // A fresh configuration object reads the store, which gives 0 for P1 and 1 for P2
            // after the wizard is accepted.
            Assert.Equal(0, apps.ExistsApplication("P1", "Foo", "1", "Acme", 1));
            Assert.Equal(1, apps.ExistsApplication("P2", "Foo", "1", "Acme", 1));
        }

        // Go finds the first hit; Find Next moves on from it, also when it is the first row.
        [Fact]
        public void FindNext_MovesOnFromAHitOnTheFirstRow()
        {
            Store("P1", "Foo");
            Store("P1", "Foo Pro");
            CAppApproval page = Page();
            page.OnLoad();
            // The grid view, the find box and the click handler are private, so they are reached
            // by reflection.
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic;
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(CAppApproval).GetField("gridViewItemList", Any).GetValue(page);
            ((TextBox)typeof(CAppApproval).GetField("textBoxFind", Any).GetValue(page)).Text = "foo";
            MethodInfo click = typeof(CAppApproval).GetMethod("btnFind_Click", Any);

            // The search text is lower case, yet both Foo and Foo Pro match; the first click
            // focuses row 0.
            click.Invoke(page, new object[] { null, EventArgs.Empty });
            Assert.Equal(0, view.FocusedRowHandle);
            // The second click moves on from the hit at row 0 to row 1 instead of finding row 0
            // again.
            click.Invoke(page, new object[] { null, EventArgs.Empty });
            Assert.Equal(1, view.FocusedRowHandle);
        }

        /// <summary>Answers every call on an interface with a default value.</summary>
        class Fake : RealProxy
        {
            public Fake(Type type) : base(type) { }

            /// <summary>
            /// Answers by return type: a value type other than void gets its default instance, for
            /// example 0 for int or false for bool, and anything else, void included, gets null.
            /// </summary>
            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                object result = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                // No out arguments are passed back, so the count is zero and the array null.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
