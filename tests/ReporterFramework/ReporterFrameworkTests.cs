/*
 * Tests the reports page, RepFramework, against a console built from RealProxy fakes. The
 * constructor points ConfigStore.DataFolder at a fresh temporary folder and sets the registry Path
 * value to the folder of the test's assemblies. It also writes an icon and a PNG there and saves a
 * four-report catalogue of data, configuration and queries. Dispose restores the shipped
 * catalogue, removes the images and the registry change and deletes the folder. Console answers
 * tree, licence and search bar calls and records each SendRequest in requests. Tests send requests
 * as other modules would, then read named controls and the store.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using CalvaTro;
using DevExpress.XtraTab;
using FrameworkLib.Communication;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using Microsoft.Win32;
using ReporterFramework;
using ReporterOP;
using ReporterOP.FTSearchXML;
using ReporterOP.Scheduling;
using ReporterFramework.Scheduling;
using ReporterOP.URLReports;
using Xunit;
using PageUtils = ReporterFramework.Utils;

namespace Tests.ReporterFramework
{
    /// <summary>
    /// 110's reports page under a test console: the report catalogue (written here to the data
    /// folder), the tree selection and the display plug-in (ReportPlugin.dll, found through the
    /// product's Path key); the product database is not there, so reports show no rows.
    /// </summary>
    [Collection("EngineData")]
    public class ReporterFrameworkTests : IDisposable
    {
        /// <summary>
        /// Folder of the assembly with a trailing separator, so catalogue and image names are
        /// appended directly; the registry Path value is pointed here.
        /// </summary>
        static readonly string DataDir = Path.GetDirectoryName(typeof(global::Branding.BrandingFactory).Assembly.Location) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Order matters: index 0 receives the report data, 1 the configuration and 2 the queries.
        /// </summary>
        static readonly string[] Catalogue = { global::ReporterOP.Consts.ReportsDataXML, global::ReporterOP.Consts.ReportsConfigXML, global::ReporterOP.Consts.ReportsQueriesXML };
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so each instance gets its own engine
        /// folder.
        /// </summary>
        readonly string engineData = Path.Combine(Path.GetTempPath(), "reporterframework-" + Guid.NewGuid().ToString("N"));
        readonly string savedEngineData = CRMIMODULELib.ConfigStore.DataFolder;
        readonly object savedPath;
        readonly List<string> requests = new List<string>();
        // The catalogue shipped in the data folder is put back afterwards.
        readonly Dictionary<string, byte[]> shipped = Catalogue.Where(f => File.Exists(DataDir + f)).ToDictionary(f => f, f => File.ReadAllBytes(DataDir + f));

        public ReporterFrameworkTests()
        {
            Directory.CreateDirectory(engineData);
            CRMIMODULELib.ConfigStore.DataFolder = engineData;
            // CreateSubKey opens the key or creates it; the previous Path value, null when absent,
            // is kept for Dispose before being replaced with DataDir without its trailing
            // separator.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security")) { savedPath = key.GetValue("Path"); key.SetValue("Path", DataDir.TrimEnd(Path.DirectorySeparatorChar)); }
            Directory.CreateDirectory(DataDir + "Graphics");
            using (FileStream icon = File.Create(DataDir + "Graphics/rep.ico")) new Icon(SystemIcons.Application, 16, 16).Save(icon);
            // Bitmaps are read by the native loader, which does not map the "Graphics\" of the path.
            using (var image = new Bitmap(8, 8)) image.Save(DataDir + "Graphics\\rep.png", ImageFormat.Png);
            var data = new Data();
            var configs = new global::ReporterOP.Configuration();
            foreach (string id in new[] { "R01_NetworkSecurityOverview", "R01_ComputerSecurityOverview", "R03_FullReport", "S01_SearchResults" })
            {
                // Names drop the four-character prefix and shorten SearchResults: "R03_FullReport"
                // gives "FullReport", "S01_SearchResults" gives "Search". Limit 10 becomes the TOP
                // 10 of the built query.
                data.ReportsList.Add(new ReportData { ID = id, Name = id.Substring(4).Replace("SearchResults", "Search"), Limit = 10, CustomReports = new List<ReportData>() });
                // Only the id starting with 'S' gets Type 1; each query id is "Q_" plus the report
                // id, matched by the queries written below.
                configs.ReportsList.Add(new ReportConfig { ID = id, QueryID = "Q_" + id, ReportFile = "s01_searchresults.dll", Type = id[0] == 'S' ? 1 : 0, ImageIndex = "rep.ico", SampleIndex = "rep.png", Thumbnail = "rep.png" });
            }
            // Index 2 is R03_FullReport: a checked numeric Severity filter of 3, which becomes
            // WHERE (([Severity]=3)) in the dashboard test.
            data.ReportsList[2].Filters = new List<ReportFilter> { new ReportFilter { DBField = "Severity", Type = ReportFilter.NumFilter, Value = "3", Checked = true } };
            data.ReportsList[3].GeneralFilter = new ReportFilter { DBField = "Text", Type = ReportFilter.TextFilter, Checked = true };
            data.ReportsList[3].ReportItems = new List<ReportItem> { new ReportItem { ID = "GroupByCategory" }, new ReportItem { ID = "History" } };
            // Written over the data folder's files; the shipped bytes were read beforehand and
            // Dispose restores them.
            data.SaveToXML(DataDir + Catalogue[0]);
            configs.SaveToXML(DataDir + Catalogue[1]);
            var queries = new Queries();
            foreach (ReportConfig config in configs.ReportsList)
                queries.ReportsQueries.Add(new ReportQuery { ID = config.QueryID, SqlString = "SELECT[%TOP_X_COMPS%][Name] FROM [%SELECTION%][%WHERECONDITION%]" });
            queries.SaveToXML(DataDir + Catalogue[2]);
        }

        public void Dispose()
        {
            foreach (string file in Catalogue)
                if (shipped.ContainsKey(file)) File.WriteAllBytes(DataDir + file, shipped[file]); else File.Delete(DataDir + file);
            File.Delete(DataDir + "Graphics/rep.ico");
            // The Graphics folder is removed only when empty, so content already there is left in
            // place.
            if (!Directory.EnumerateFileSystemEntries(DataDir + "Graphics").Any()) Directory.Delete(DataDir + "Graphics");
            // The PNG was saved with a backslash in its literal file name, so it is removed by
            // that exact name through libc.
            unlink(DataDir + "Graphics\\rep.png");
            // DeleteValue with false does not throw when the value is missing.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security")) { if (savedPath == null) key.DeleteValue("Path", false); else key.SetValue("Path", savedPath); }
            CRMIMODULELib.ConfigStore.DataFolder = savedEngineData;
            Directory.Delete(engineData, true);
        }

        // Deletes the file of that literal name (File.Delete maps the backslash).
        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int unlink(string path);

        /// <summary>Answers the calls of an interface; records SendRequest as "recipient:method:args".</summary>
        class Fake : RealProxy
        {
            readonly Func<IMethodCallMessage, object> answer;
            public Fake(Type type, Func<IMethodCallMessage, object> answer) : base(type) { this.answer = answer; }
            /// <summary>
            /// Creates the transparent proxy that routes every call on T to Invoke.
            /// </summary>
            public static T Of<T>(Func<IMethodCallMessage, object> answer) => (T)new Fake(typeof(T), answer).GetTransparentProxy();

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                // A null answer for a value-type result becomes its default (0 for an int count,
                // false for a bool), since null cannot be returned as a value type; void and
                // reference results stay null.
                object result = answer(call) ?? (type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>A licensed console whose tree has computer 7 (PC7) selected.</summary>
        IFramework Console(params TargetEntity[] selection)
        {
            // The tree answers from the given selection: its length as the count, a changed-event
            // argument with that count, and the entities as a list; all other calls get defaults.
            IComputerTree tree = Fake.Of<IComputerTree>(call =>
                call.MethodName == "get_ComputersInSelection" ? selection.Length
                : call.MethodName == "GetSelectionEventArgs" ? new SelectionChangedEventArgs(selection.Length, false)
                : call.MethodName == "GetCurrentRawSelection" ? selection.ToList() : null);
            ISearchBar searchBar = Fake.Of<ISearchBar>(call => null);
            return Fake.Of<IFramework>(call =>
            {
                if (call.MethodName == "SendRequest")
                    requests.Add(call.Args[1] + ":" + call.Args[2] + ":" + string.Join(",", ((object[])call.Args[call.ArgCount - 1] ?? new object[0]).Select(a => a ?? "null")));
                return call.MethodName == "get_IsLicensed" ? true : call.MethodName == "get_ComputersTree" ? tree : call.MethodName == "get_SearchBar" ? searchBar : null;
            });
        }

        static TargetEntity Computer(int id, string name) => new TargetEntity { Type = EntityType.Computer, ComputerID = id, Name = name };

        /// <summary>
        /// Searches all descendants; Single throws when no control or more than one has that name.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        static void WaitFor(Func<bool> done)
        {
            // Up to 200 rounds of 25 ms, about five seconds, pumping messages so work posted to
            // this thread can finish.
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); Thread.Sleep(25); }
        }

        /// <summary>
        /// Looks at the second level of tvStandardRep, where each report's ReportData sits in the
        /// node's Tag; First throws if the id is not listed.
        /// </summary>
        static ReportData Report(RepFramework page, string id) =>
            Find<TreeView>(page, "tvStandardRep").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Tag as ReportData).First(r => r != null && r.ID == id);

        [Fact]
        public void AReportSelectedFromTheDashboardIsPreparedForTheTreeSelectionAndOpenedInItsOwnDisplayTab()
        {
            var page = new RepFramework { Framework = Console(Computer(7, "PC7")) };

            page.OnRequest("idDashboard", page.ID, "SelectReport", "20", "1");

            ReportObject request = Report(page, "R03_FullReport").CommunicationObject;
            // Prepared for computer 7 alone: TOP 10 from the Limit, the selection table and the
            // Severity filter.
            Assert.Equal("SELECT TOP 10 [Name] FROM [CurrentSelection] WHERE (([Severity]=3))", request.ReportQuery);
            // The tab is titled with the report's name, not its id.
            TabPage tab = ((TabControl)Find<XtraTabControl>(page, "xtcTabs")).TabPages.Cast<TabPage>().Single(t => t.Text == "FullReport");
            Assert.IsType<global::ReportPlugin.ReportDisplayControl>(tab.Controls.Cast<Control>().Single());
        }

        [Fact]
        public void TheShippedReportsAreListedAndTheNetworkOverviewIsPreparedForTheSelection()
        {
            // Puts the shipped catalogue back over the test one for this test only; with none
            // shipped, the test catalogue stays.
            foreach (var file in shipped) File.WriteAllBytes(DataDir + file.Key, file.Value);
            var page = new RepFramework { Framework = Console(Computer(7, "PC7"), Computer(8, "PC8")) };

            page.OnRequest("idDashboard", page.ID, "SelectReport", "1", "1");

            // With more than one computer selected the network overview stands for the computer one.
            Assert.Equal(new[] { "Baseline Comparison", "Mobile Device Audit", "Network Security Overview", "Sites Overview", "Vulnerability Status" },
                Find<TreeView>(page, "tvStandardRep").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
            // The network overview's query joins Computer with the selection on the computer id.
            Assert.Contains("FROM ([Computer] INNER JOIN [CurrentSelection] ON [CurrentSelection].[ComputerID] = [Computer].[ComputerID] )",
                Report(page, "R01_NetworkSecurityOverview").CommunicationObject.ReportQuery);
        }

        [Fact]
        public void ASearchFromTheSearchBarRunsOnTheSharedSearchDisplayAndShowsHowManyResultsItFound()
        {
            using TestThreadContext context = TestThreadContext.Install();
            var page = new RepFramework { Framework = Console(Computer(7, "PC7")) };
            Label results = Find<Label>(page, "lblResults");
            page.OnRequest("idDashboard", page.ID, "ReloadSearchOptions");
            // Cleared after loading the search options, so the wait below sees only text set by
            // the search.
            results.Text = "";

            page.OnRequest("idSearchBar", page.ID, "Search", new FTSearchQuery { SearchText = "admin" });
            WaitFor(() => results.Text.Length > 0);

            Assert.Equal("admin", Find<ComboBox>(page, "cbSearch").Text);
            Assert.IsType<global::ReportPlugin.ReportDisplayControl>(Find<Panel>(Find<SearchOverviewControl>(page, "searchOverviewControl"), "pnlDisplay").Controls.Cast<Control>().Single());
            Assert.Equal("0 results found", results.Text);
        }

        [Fact]
        public void AScheduledReportAddedForAReportRunsForTheSelectedComputersAndIsStored()
        {
            var page = new RepFramework { Framework = Console(Computer(7, "PC7")) };
            page.OnRequest("idDashboard", page.ID, "SelectReport", "20", "0");
            var list = Find<SchedReportsList>(page, "schedReportsList");
            list.Framework = page;

            // The Data passed holds only the report taken from the tree.
            list.ShowAddScheduledReport("R03_FullReport", new Data { ReportsList = { Report(page, "R03_FullReport") } });
            Find<AddEditSchedReport>(page, "ctrlAddEditSchedReport").Save();

            // A fresh ScheduledReports loads what Save stored, so the check goes through the store
            // and not the control's own objects.
            var stored = new ScheduledReports();
            stored.LoadScheduledReports();
            ScheduledReport scheduled = stored.Reports.Single();
            Assert.Equal(("FullReport", "R03_FullReport", true), (scheduled.Name, scheduled.SourceID, scheduled.Recurrence.Enabled));
            // The target is the computer selected in the console tree.
            Assert.Equal(("PC7", 7), (scheduled.Targets.Single().Name, scheduled.Targets.Single().CompID));
        }

        [Fact]
        public void AClickedReportLinkOpensTheAnalyzePageOfItsCategoryAndSelectsTheElement()
        {
            IFramework console = Console();

            LinkClickedManager.FocusElement(console, "idReporterFramework", new LinkClickedData(ReportLinkNotificationType.Category, "", "7", "Vulnerabilities", new ElementDBData()), false);
            // The port's protocol is read from the database, which is not there: TCP ports are shown.
            LinkClickedManager.FocusElement(console, "idReporterFramework", new LinkClickedData(ReportLinkNotificationType.Category, "", "7", "PORTS", new ElementDBData { TableFieldValue = 80 }), false);
            LinkClickedManager.FocusElement(console, "idReporterFramework", new LinkClickedData(ReportLinkNotificationType.Element, "", "7", "HardwareDevices", new ElementDBData { TableName = "USBDevices", TableFieldValue = 4 }), true);
            LinkClickedManager.FocusElement(console, "idReporterFramework", new LinkClickedData(ReportLinkNotificationType.Element, "", "7", "Software", new ElementDBData { TableName = "AntivirusSoftware", TableFieldName = "AV One", TableFieldValue = 3 }), true);

            // One request per click, in order: the vulnerabilities category only shows its page,
            // the port is requested as "TCPPorts" with an empty second argument (the trailing
            // comma, since a null would read "null"), and the hardware and software elements
            // select their entries with their values last.
            Assert.Equal(new[]
            {
                global::ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path + ":Show:",
                global::ManagedCoreOP.Utils.Mod_Analyze_Ports.Path + ":SelectEntry:TCPPorts,",
                global::ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path + ":SelectEntry:USBDevices,null,4",
                global::ManagedCoreOP.Utils.Mod_Analyze_Software.Path + ":SelectEntry:AntivirusApp,null,null,null,3"
            }, requests);
        }

        [Fact]
        public void TheSelectionTargetsKeepTheComputersIDsAndTheEntireNetworkStandsAlone()
        {
            var network = new TargetEntity { Type = EntityType.EntireNetwork, Name = "Entire network" };

            Assert.Equal(7, PageUtils.GetCurrentSelectionTarget(Console(Computer(7, "PC7"))).Single().CompID);
            // When the entire network is in the selection, it is the only target returned,
            // whatever computers are beside it.
            Assert.Equal(EntityType.EntireNetwork, PageUtils.GetCurrentSelectionTarget(Console(Computer(7, "PC7"), network, Computer(8, "PC8"))).Single().Type);
            // An empty selection gives null, not an empty list.
            Assert.Null(PageUtils.GetCurrentSelectionTarget(Console()));
        }
    }
}
