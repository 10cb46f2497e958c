/*
 * Tests the Vulnerabilities page of the category analysis as the console loads it, from the module
 * DLL through the plugin loader. The page is filled through reflection with the items that the
 * static ItemsFrom builds from three string tables: vulnerabilities, patches and ports. The tests
 * read the category list, the grid's items and the patch and port detail views, and they switch
 * categories with SelectEntry requests through OnRequest. A Recorder proxy is given as the
 * framework, so that clicking the remediate link or picture can be checked for the SendRequest it
 * makes and the bulletin it carries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using AnalyzeCatVulns;
using AnalyzeCatVulns.Utils;
using CalvaTro;
using CalvaTro.Services;
using Xunit;

namespace Tests.AnalyzeCatVulns
{
    // No scan database answers here: the page is handed the rows its bulk queries would return.
    public class AnalyzeCatVulnsTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);
        static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Any).Invoke(target, args);
        static Control Ctl(object target, string name) => (Control)Get(target, name);

        // The page as the console loads it: the module's DLL by its id, its [Page] class created.
        static Vulnerabilities Page(IFramework framework = null)
        {
            // The DLL name comes from GetModuleDll for the vulnerabilities module id and is looked
            // for beside the page's own assembly, so that file must sit next to the test output.
            string dll = Path.Combine(Path.GetDirectoryName(typeof(Vulnerabilities).Assembly.Location),
                (string)new global::ManagedCoreOP.Utils.GetModuleDll(global::ManagedCoreOP.Utils.ModuleIDs.AnalyzeCat_Vulnerabilities));
            // LoadPlugin builds the page from the DLL; the cast throws if what it returns is not a
            // Vulnerabilities.
            var page = (Vulnerabilities)new PluginLoaderService().LoadPlugin(dll);
            page.Dock = DockStyle.Fill;
            // framework is null unless a test needs the page's outgoing requests recorded.
            page.Framework = framework;
            new Form { Controls = { page } }.Show();
            return page;
        }

        static DataTable Table(string columns, params object[][] rows)
        {
            var table = new DataTable();
            // Columns are split on commas with no trimming and are all typed string, so ints given
            // in rows are stored as their text and ItemsFrom works from strings.
            foreach (string column in columns.Split(',')) table.Columns.Add(column);
            foreach (var row in rows) table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Column orders that each row array must follow for the three bulk queries.
        /// </summary>
        static DataTable Vulns(params object[][] rows) => Table("Category,Name,CompCount", rows);
        static DataTable Patches(params object[][] rows) => Table("BulletinID,Title,LocalizedTitle,Severity,ProductName,UpdateType,CompCount", rows);
        static DataTable Ports(params object[][] rows) => Table("Port,Type,ProcessName,CompCount", rows);

        static void Fill(Vulnerabilities page, DataTable vulns, DataTable patches, DataTable ports)
        {
            // ItemsFrom is static, so Invoke gets a null target.
            object items = typeof(Vulnerabilities).GetMethod("ItemsFrom", Any).Invoke(null, new object[] { vulns, patches, ports });
            Call(page, "Fill", items);
        }

        static string[] Categories(Vulnerabilities page) =>
            ((ListView)Get(page, "listViewCategories")).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        /// <summary>
        /// The grid's DataSource must be a sequence of IVuln; display names are read in grid order.
        /// </summary>
        static string[] Listed(Vulnerabilities page) =>
            ((IEnumerable)((DevExpress.XtraGrid.GridControl)Get(page, "gridItems")).DataSource).Cast<IVuln>().Select(i => i.DisplayName).ToArray();

        /// <summary>
        /// MS10-001 has update type 5 and lands under missing security updates; SP3 has update type
        /// 9, a null localized title and an empty severity, and lands under missing service packs.
        /// </summary>
        static DataTable SomePatches() => Patches(
            new object[] { "MS10-001", "Cumulative update", "Cumulative update", "Important", "Windows", "5", "3" },
            new object[] { "SP3", "Service Pack 3", null, "", "Windows XP", "9", "1" });

        [Fact]
        public void Page_ListsItemsOfEachCategory_InOrderWithCounts()
        {
            var page = Page();
            Fill(page, Vulns(new object[] { (int)VulnCategoryType.LowSecurityVulnerabilities, "Guest account enabled", "2" },
                    new object[] { (int)VulnCategoryType.HighSecurityVulnerabilities, "Weak password", "4" },
                    new object[] { (int)VulnCategoryType.HighSecurityVulnerabilities, "Open share", "1" }),
                SomePatches(), Ports(new object[] { "80", "0", "httpd", "2" }));

            // Categories come High, Low, missing updates, missing service packs, open ports, each
            // with its item count; the high category holds two items.
            Assert.Equal(new[] { "High security vulnerabilities (2)", "Low security vulnerabilities (1)", "Missing security updates (1)",
                "Missing service packs (1)", "Open ports (1)" }, Categories(page));
            // The highest category present is selected first, and its items keep row order: Open
            // share follows Weak password although it sorts before it by name.
            Assert.Equal(new[] { "Weak password", "Open share" }, Listed(page));
            var listed = new Dictionary<VulnCategoryType, string[]>();
            foreach (VulnCategoryType type in new[] { VulnCategoryType.LowSecurityVulnerabilities, VulnCategoryType.MissingPatches,
                VulnCategoryType.MissingServicePacks, VulnCategoryType.OpenPorts })
            {
                // An empty entry name selects the category without naming an item.
                page.OnRequest("idOther", "idAnalyzeCat_Vulns", "SelectEntry", type, "");
                listed[type] = Listed(page);
            }
            Assert.Equal(new[] { "Guest account enabled" }, listed[VulnCategoryType.LowSecurityVulnerabilities]);
            // A patch shows as bulletin ID, a colon and its title.
            Assert.Equal(new[] { "MS10-001: Cumulative update" }, listed[VulnCategoryType.MissingPatches]);
            // SP3 has no localized title yet shows Service Pack 3, its Title.
            Assert.Equal(new[] { "SP3: Service Pack 3" }, listed[VulnCategoryType.MissingServicePacks]);
            // Port type 0 reads as TCP.
            Assert.Equal(new[] { "TCP 80" }, listed[VulnCategoryType.OpenPorts]);

            // Refilling with empty tables clears the categories and swaps the layout for the
            // no-data panel.
            Fill(page, Vulns(), Patches(), Ports());
            Assert.Empty(Categories(page));
            Assert.False(Ctl(page, "panelsLayout").Visible);
            Assert.True(Ctl(page, "panelNoData").Visible);
        }

        // A missing patch shows in the patch view, whose remediate link asks the remediation center
        // to prepare the deployment of its bulletin.
        [Fact]
        public void MissingPatch_ShowsItsDetails_AndRemediateSendsItsBulletin()
        {
            // The recorder answers every framework call with a default value and keeps it for the
            // checks below.
            var framework = new Recorder();
            var page = Page((IFramework)framework.GetTransparentProxy());
            Fill(page, Vulns(), SomePatches(), Ports());
            page.OnRequest("idOther", "idAnalyzeCat_Vulns", "SelectEntry", VulnCategoryType.MissingPatches, "");

            object view = Get(page, "patchView");
            // The patch category shows the patch view and hides the port view.
            Assert.True(((Control)view).Visible);
            Assert.False(Ctl(page, "portView").Visible);
            Assert.Equal("Missing security updates:", Ctl(view, "lblParentCatName").Text);
            Assert.Equal("MS10-001: Cumulative update", Ctl(view, "lblPatchTitle").Text);
            Assert.Equal("MS10-001", Ctl(view, "lblBidValue").Text);
            Assert.Equal("Important", Ctl(view, "lblSeverityValue").Text);
            Assert.True(Ctl(view, "autoLinkRemediate").Visible);

            // The link's handler is invoked directly; a null sender and null arguments are enough
            // for it.
            Call(view, "autoLinkRemediate_LinkClicked", null, null);
            // Single fails if the click sent no request or more than one.
            var call = framework.Calls.Single(c => c.MethodName == "SendRequest");
            // The first argument is not checked; the next three are the remediation module's path,
            // the request name and a flag that must be true.
            Assert.Equal(new object[] { global::ManagedCoreOP.Utils.Mod_Action_Remediate.Path, "PrepareRemediation", true }, call.Args.Skip(1).Take(3));
            // The fifth argument is an object array holding the content kind, the bulletin ID and
            // the title.
            Assert.Equal(new object[] { RemediationCenter.Utils.DeploymentContents.dcPatches, "MS10-001", "Cumulative update" }, (object[])call.Args[4]);
        }

        // The update type of the list decides the category, and a missing service pack goes out as
        // service-pack content; an empty severity counts as critical.
        [Fact]
        public void MissingServicePack_IsRemediatedAsServicePackContent()
        {
            var framework = new Recorder();
            var page = Page((IFramework)framework.GetTransparentProxy());
            Fill(page, Vulns(), SomePatches(), Ports());
            page.OnRequest("idOther", "idAnalyzeCat_Vulns", "SelectEntry", VulnCategoryType.MissingServicePacks, "");

            object view = Get(page, "patchView");
            Assert.Equal("Missing service packs:", Ctl(view, "lblParentCatName").Text);
            // The empty Severity cell is shown as Critical.
            Assert.Equal("Critical", Ctl(view, "lblSeverityValue").Text);
            // The remediate picture sends the request too; SP3, with update type 9, goes out as
            // service-pack content with its Title.
            Call(view, "pictureBoxRemediate_Click", null, EventArgs.Empty);
            var call = framework.Calls.Single(c => c.MethodName == "SendRequest");
            Assert.Equal(new object[] { RemediationCenter.Utils.DeploymentContents.dcServicePacks, "SP3", "Service Pack 3" }, (object[])call.Args[4]);
        }

        [Fact]
        public void OpenPort_ShowsThePortsDetails()
        {
            var page = Page();
            // With only ports given, the open ports category is shown first, and its first row,
            // port 53 of type 1, is detailed as UDP.
            Fill(page, Vulns(), Patches(), Ports(new object[] { "53", "1", "dns.exe", "3" }, new object[] { "80", "0", "", "1" }));

            object view = Get(page, "portView");
            Assert.True(((Control)view).Visible);
            Assert.False(Ctl(page, "patchView").Visible);
            Assert.Equal("Open ports:", Ctl(view, "lblParentCatName").Text);
            Assert.Equal("UDP 53", Ctl(view, "lblPortName").Text);
            Assert.Equal("UDP", Ctl(view, "lblPortTypeValue").Text);
            Assert.Equal("53", Ctl(view, "lblPortNumberValue").Text);
            Assert.Equal("dns.exe", Ctl(view, "lblProcessNameValue").Text);

            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)Get(page, "gridViewItems");
            // Moving the grid's focus to the second row updates the port view with no further
            // call, so the details follow the focused row.
            grid.FocusedRowHandle = 1;
            Assert.Equal("TCP 80", Ctl(view, "lblPortName").Text);
            // Port 80 has an empty process name, so its process label is hidden.
            Assert.False(Ctl(view, "lblProcessNameValue").Visible);
        }

        // The status page's sensors ask for "Vulnerabilities" (the highest level listed), malware or
        // firewall; the category asked for is kept when the page reloads.
        [Fact]
        public void SelectEntry_FromTheStatusPage_PicksTheHighestLevelOrTheNamedCategory_AndSurvivesAReload()
        {
            var page = Page();
            // The rows list the potential item first, yet the page opens on the medium row, the
            // highest level present.
            var vulns = Vulns(new object[] { (int)VulnCategoryType.PotentialVulnerabilities, "USB device", "1" },
                new object[] { (int)VulnCategoryType.MediumSecurityVulnerabilities, "Old browser", "2" },
                new object[] { (int)VulnCategoryType.Malware, "Antivirus out of date", "1" });
            Fill(page, vulns, Patches(), Ports());
            Assert.Equal(new[] { "Old browser" }, Listed(page));

            // A status-page request for Malware switches to that category, and the refill below
            // keeps it.
            page.OnRequest("idStatusStatistics", "idAnalyzeCat_Vulns", "SelectEntry", VulnCategoryType.Malware, "");
            Assert.Equal(new[] { "Antivirus out of date" }, Listed(page));
            Fill(page, vulns, Patches(), Ports());
            Assert.Equal(new[] { "Antivirus out of date" }, Listed(page));

            // Vulnerabilities asks for the highest level listed, medium here.
            page.OnRequest("idStatusStatistics", "idAnalyzeCat_Vulns", "SelectEntry", VulnCategoryType.Vulnerabilities, "");
            Assert.Equal(new[] { "Old browser" }, Listed(page));
            // POTENTIAL_VULNERABILITIES leads to the potential item.
            page.OnRequest("idStatusStatistics", "idAnalyzeCat_Vulns", "SelectEntry", VulnCategoryType.POTENTIAL_VULNERABILITIES, "");
            Assert.Equal(new[] { "USB device" }, Listed(page));
        }

        /// <summary>
        /// Records every framework call and answers it with the default for its return type: a new
        /// instance for value types, null for void and reference types.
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
                // No out arguments are returned; the call's logical context goes back with the
                // result.
                return new ReturnMessage(type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
