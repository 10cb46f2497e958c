/*
 * Drives the statistics page through its real WinForms controls. Tests set the rows ScanDb returns
 * for named queries, load the page with Page, and select in the tree. They then pump the message
 * loop with Until until the background loads reach the labels, lists and chart, and read private
 * controls by reflection. The constructor replaces the DBQueries resource manager with QueryNames,
 * so a query's text becomes the resource name that ScanDb matches on. Fake proxies IFramework and
 * IComputerTree and records the calls its delegate leaves unanswered, such as SendRequest. The
 * layout and cache files are deleted around every test, so no test sees another's saved state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using CalvaTro;
using DevExpress.XtraBars.Docking;
using FrameworkLib.Communication;
using StatisticsUI;
using Xunit;

namespace Tests.StatisticsUI
{
    // The page's queries are not in the first commit: the test's database answers each query,
    // named by its DBQueries resource, with the rows it would return.
    public class StatisticsUITests : IDisposable
    {
        /// <summary>
        /// Covers instance and static, public and non-public members, so Get and Call can reach
        /// private fields and handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Ends with a separator so file names can be appended directly; the page's DLL, its custom
        /// layout file and its Cache folder are all expected under the statistics assembly's
        /// folder.
        /// </summary>
        static readonly string Bin = Path.GetDirectoryName(typeof(Statistics).Assembly.Location) + Path.DirectorySeparatorChar;
        static readonly string CustomLayout = Bin + "dashboard_computercustomlayout.xml";
        static readonly string Cache = Bin + "Cache" + Path.DirectorySeparatorChar + "statui.xml";

        /// <summary>
        /// Looks the field up on the target's runtime type; with these flags GetField does not
        /// return private fields declared on a base class, so each name must be declared on that
        /// type itself.
        /// </summary>
        static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);
        static T Get<T>(object target, string name) => (T)Get(target, name);
        /// <summary>
        /// Picks the method by name alone, so the name must not be overloaded on the type; used to
        /// raise protected OnClick and private event handlers directly.
        /// </summary>
        static void Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Any).Invoke(target, args);

        /// <summary>
        /// A field initializer, so the context is in place before any control is made and the
        /// page's background posts run on this test's thread while Until pumps messages.
        /// </summary>
        readonly TestThreadContext context = TestThreadContext.Install();
        /// <summary>
        /// The same instance is handed out by the framework's DBConnection getter, so answers set
        /// in a test reach the page.
        /// </summary>
        readonly ScanDb db = new ScanDb();
        readonly Fake framework;
        /// <summary>
        /// Every form shown by Page; tests close forms[0] to make the page write its cache or
        /// layout, and Dispose disposes them all.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        public StatisticsUITests()
        {
            // DBQueries is fetched by name; its static resourceMan field holds the cached
            // ResourceManager, so replacing it routes every query text lookup through QueryNames.
            var queries = typeof(Statistics).Assembly.GetType("StatisticsUI.DBQueries");
            queries.GetField("resourceMan", Any).SetValue(null, new QueryNames(queries.Assembly));
            var tree = new Fake(typeof(IComputerTree));
            // Only the DBConnection and ComputersTree getters get an answer; every other call gets
            // null from the delegate, so Fake records it and returns a default.
            framework = new Fake(typeof(IFramework), call =>
                call.MethodName == "get_DBConnection" ? db : call.MethodName == "get_ComputersTree" ? tree.GetTransparentProxy() : null);
            // Clears any layout or cache left on disk so the page starts from its default layout
            // and reads no earlier statistics.
            File.Delete(CustomLayout);
            File.Delete(Cache);
            // By default one computer is counted so the page goes on to its other queries; the
            // empty-database test replaces this answer with 0.
            db.Answer("IDS_CountComps", Table(new[] { "Count" }, new object[] { 1 }));
        }

        public void Dispose()
        {
            // Forms are disposed before the files are deleted, so anything written while they
            // close is removed too.
            forms.ForEach(f => f.Dispose());
            File.Delete(CustomLayout);
            File.Delete(Cache);
            // Last, so the runner's own synchronization context and AutoInstall setting are back
            // once the controls are gone.
            context.Dispose();
        }

        /// <summary>The page as the overview page loads it: from its DLL, with its id and the framework.</summary>
        Statistics Page()
        {
            // Loaded from the DLL through PluginLoader, as the overview page does; the cast fails
            // if the plugin's type is not Statistics.
            var page = (Statistics)new FrameworkLib.Utils.PluginLoader().LoadPlugin(Bin + "statisticsui.dll");
            // This ID comes back as the first argument of SendRequest in the sensor click tests.
            page.ID = "idStatusStatistics";
            page.Framework = (IFramework)framework.GetTransparentProxy();
            page.Dock = DockStyle.Fill;
            var form = new Form { Size = new Size(900, 700), Controls = { page } };
            forms.Add(form);
            // Showing the form creates the controls' handles and runs their load events, which the
            // page needs before it fills its panels.
            form.Show();
            return page;
        }

        static void Until(Func<bool> done)
        {
            // At most 500 rounds of 10 ms, about 5 seconds; a timeout does not fail here, so the
            // asserts that follow report it, and the last DoEvents runs posts queued after the
            // condition came true.
            for (int i = 0; i < 500 && !done(); i++) { Application.DoEvents(); Thread.Sleep(10); }
            Application.DoEvents();
        }

        /// <summary>
        /// Columns.Add(name) makes string columns, so each value is stored as text; every row array
        /// must list its values in column order.
        /// </summary>
        static DataTable Table(string[] columns, params object[][] rows)
        {
            var table = new DataTable();
            foreach (string column in columns) table.Columns.Add(column);
            foreach (object[] row in rows) table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// One int column per sensor in this fixed order, and one int[] per computer; for example
        /// {2, 1, 2, 1, 1, 0, 1, 2} gives MissingPatchesSensor 2, MissingServicePacksSensor 1,
        /// UnauthorizedApplicationsSensor 0 and CredentialsSensor 2.
        /// </summary>
        static DataTable Sensors(params int[][] computers)
        {
            var table = new DataTable();
            foreach (string sensor in new[] { "MissingPatchesSensor", "MissingServicePacksSensor", "VulnerabilitiesSensor", "MalwareProtectionSensor",
                "FirewallSensor", "UnauthorizedApplicationsSensor", "AuditingSensor", "CredentialsSensor" })
                table.Columns.Add(sensor, typeof(int));
            // The ints are boxed one by one because Rows.Add takes params object[], and an int[]
            // passed directly would not be spread over the columns.
            foreach (int[] computer in computers) table.Rows.Add(computer.Cast<object>().ToArray());
            return table;
        }

        /// <summary>
        /// Until treats SystemColors.ControlText as a label the page has not coloured yet.
        /// </summary>
        static Color SensorColor(object panel, string label) => Get<Label>(panel, label).ForeColor;

        /// <summary>
        /// SendRequest is recorded only because the framework's delegate returns null for it; the
        /// latest such call is the one a click just made.
        /// </summary>
        static IMethodCallMessage Request(Fake framework) => framework.Calls.Last(c => c.MethodName == "SendRequest");

        [Fact]
        public void OneComputer_ShowsItsSensorsAgentStatusDetailsResultsAndTopIssues()
        {
            // The values map to colours as the assert below expects: MissPatches 2 gives red,
            // MissSP 1 green, Vulns 2 red, UnauthApps 0 gray and Credentials 2 red.
            db.Answer("IDS_Both_Sensors", Sensors(new[] { 2, 1, 2, 1, 1, 0, 1, 2 }));
            // AgentStatus 3 is expected to show as "Installed", and AgentScanRecurrenceDisplayName
            // appears in lblLastDeplAttemtDate.
            db.Answer("IDS_Single_Both_AgentStatus", Table(new[] { "AgentStatus", "Status", "ComputerID", "AgentManagerErrorText", "AgentManagerErrorCode",
                "TimestampOfLastResultsImport", "ScanRecurrence", "TimestampOfLastAgentDeploymentAttempt", "AgentScanRecurrenceDisplayName" },
                new object[] { 3, 1, 7, "", 0, "", "1", "", "Every day" }));
            // OperatingSystem and ServicePack show joined as "Windows 7 SP1", and IsVirtualMachine
            // 1 with its technology shows as "Yes (Hyper-V)".
            db.Answer("IDS_Single_Both_CompDetails", Table(new[] { "Name", "IP", "MAC", "OperatingSystem", "ServicePack", "NetworkRole", "IsVirtualMachine", "VirtualizationTechnology", "LanguageID" },
                new object[] { "PC7", "10.0.0.7", "00-11-22-33-44-55", "Windows 7", "SP1", "Workstation", 1, "Hyper-V", "" }));
            // Category 0 with Count 4 and CountSpecial 2 reads "Missing updates: 4 (2
            // critical/high)", category 4 reads "Open ports: 3", and category 12 with zero counts
            // adds no line, as the two-item assert shows.
            db.Answer("IDS_Single_SQL_CompResults", Table(new[] { "Category", "Count", "CountSpecial" },
                new object[] { 0, 4, 2 }, new object[] { 4, 3, 0 }, new object[] { 12, 0, 0 }));
            db.Answer("IDS_Single_SQL_Top5Issues", Table(new[] { "IssueName", "IssueType", "IssuePriority", "Detail1" },
                new object[] { "MS10-061", 1, 1, "MS10-061" }, new object[] { "Service Pack 1", 0, 1, "SP1" }));

            var page = Page();
            // With these arguments the page builds a ComputerDashboard; the next test's (2, true)
            // leads to a SelectionDashboard.
            page.OnTreeSelectionChanged(new SelectionChangedEventArgs(1, false));

            // The page keeps exactly one dashboard as its only child control.
            var dashboard = Assert.IsType<DockingLayout.ComputerDashboard>(Assert.Single(page.Controls.Cast<Control>()));
            object sensors = Get(page, "sensors"), agent = Get(page, "agentStatus"), details = Get(page, "details"),
                results = Get(page, "results"), issues = Get(page, "topIssues");
            Assert.Equal("Security Sensors", Get<DockPanel>(dashboard, "dpSecSensors").Text);
            // Each panel fills on its own, so the wait covers all five before any of them is
            // checked.
            Until(() => SensorColor(sensors, "lblCredentials") != SystemColors.ControlText && Get<Label>(agent, "lblAgentState").Text.Length > 0
                && Get<ListView>(details, "lvDetails").Items.Count > 0 && Get<ListView>(results, "lvResults").Items.Count > 0 && Get<ListView>(issues, "lvIssues").Items.Count > 0);

            Assert.Equal(new[] { Color.Red, Color.Green, Color.Red, Color.Gray, Color.Red },
                new[] { "lblMissPatches", "lblMissSP", "lblVulns", "lblUnauthApps", "lblCredentials" }.Select(l => SensorColor(sensors, l)));
            Assert.Equal("Installed", Get<Label>(agent, "lblAgentState").Text);
            Assert.Equal("Every day", Get<Label>(agent, "lblLastDeplAttemtDate").Text);
            Assert.Equal(new[] { "PC7", "10.0.0.7", "00-11-22-33-44-55", "Windows 7 SP1", "Workstation", "Yes (Hyper-V)" },
                Get<ListView>(details, "lvDetails").Items.Cast<ListViewItem>().Take(6).Select(i => i.SubItems[1].Text));
            Assert.Equal(new[] { "Missing updates: 4 (2 critical/high)", "Open ports: 3" },
                Get<ListView>(results, "lvResults").Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { "MS10-061", "Service Pack 1" }, Get<ListView>(issues, "lvIssues").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void SeveralComputers_ShowTheSelectionDashboardWithTheSelectionsSensors()
        {
            // The two computers differ only in MissingServicePacksSensor, 1 and 2; the selection
            // shows red for it and green for MissPatches, where both are 1.
            db.Answer("IDS_Both_Sensors", Sensors(new[] { 1, 1, 1, 1, 1, 1, 1, 1 }, new[] { 1, 2, 1, 1, 1, 1, 1, 1 }));
            var page = Page();

            page.OnTreeSelectionChanged(new SelectionChangedEventArgs(2, true));

            var dashboard = Assert.IsType<DockingLayout.SelectionDashboard>(Assert.Single(page.Controls.Cast<Control>()));
            object sensors = Get(page, "selectionSensors");
            // The selection's sensors panel is placed inside this dashboard's security sensors
            // dock panel.
            Assert.True(Get<DockPanel>(dashboard, "dpSecSensors").Contains((Control)sensors));
            Until(() => SensorColor(sensors, "lblMissSP") != SystemColors.ControlText);
            Assert.Equal(Color.Red, SensorColor(sensors, "lblMissSP"));
            Assert.Equal(Color.Green, SensorColor(sensors, "lblMissPatches"));
        }

        // An empty database greys every sensor without a query, and an unanswered query leaves
        // the agent panel on its no-data label.
        [Fact]
        public void EmptyDatabase_GreysTheSensors_AndNoRowsShowNoData()
        {
            // A count of 0 is expected to skip the sensors query entirely, as the assert on
            // db.Asked checks.
            db.Answer("IDS_CountComps", Table(new[] { "Count" }, new object[] { 0 }));
            var page = Page();
            page.OnTreeSelectionChanged(new SelectionChangedEventArgs(1, false));

            object sensors = Get(page, "sensors"), agent = Get(page, "agentStatus");
            Until(() => Get<Label>(agent, "lblNoComputers").Visible);
            Assert.All(new[] { "lblMissPatches", "lblVulns", "lblCredentials" }, l => Assert.Equal(Color.Gray, SensorColor(sensors, l)));
            Assert.DoesNotContain(db.Asked, q => q == "IDS_Both_Sensors");
            Assert.False(Get<TableLayoutPanel>(agent, "tableLayoutPanel").Visible);
        }

        // Between two remediation days the line drops near zero on the day after the first and
        // on the day before the second.
        [Fact]
        public void RemediationActivity_PointsFollowTheDays()
        {
            // Dates relative to today keep both days inside the span the chart draws up to today.
            DateTime first = DateTime.Today.AddDays(-10), second = DateTime.Today.AddDays(-3);
            db.Answer("IDS_Single_SQL_RemedActivity", Table(new[] { "CreatedOnDate", "LastDeplDate", "RemedsCount", "InProgressCount", "NotLicensedCount" },
                new object[] { first.ToString("yyyy-MM-dd"), "", 2, 0, 0 }, new object[] { second.ToString("yyyy-MM-dd"), "", 3, 0, 0 }));
            var page = Page();
            page.OnTreeSelectionChanged(new SelectionChangedEventArgs(1, false));

            var chart = Get<Dundas.Charting.WinControl.Chart>(Get(page, "remediationActivity"), "remediationActivityChart");
            Until(() => chart.Series[0].Points.Count > 0);
            // Each remediation day is flanked by the days before and after it, then today ends the
            // line: for first = today - 10 and second = today - 3 that is 7 points.
            Assert.Equal(new[] { first.AddDays(-1), first, first.AddDays(1), second.AddDays(-1), second, second.AddDays(1), DateTime.Today },
                chart.Series[0].Points.Select(p => (DateTime)p.XValue));
        }

        [Fact]
        public void LastStatistics_AreCachedWhenThePageCloses_AndReadBackByTheNextPage()
        {
            var page = Page();
            // GetInstance gives the instance the page holds; setting values on it decides what the
            // page writes to the cache at close.
            LastStatistics stats = LastStatistics.GetInstance;
            stats.HighCompCount = 3;
            stats.AgentInstalledCount = 5;
            stats.DbComputers.Add(new DbComputer { ComputerID = 7, Name = "PC7", VulnLevel = 10 });
            stats.VulnLevelCount[new DateTime(2026, 12, 1)] = new VulnerabilityLevelCount { High = 3, Medium = 1 };

            // Closing the form makes the page write the held statistics to the cache file.
            forms[0].Close();
            Assert.True(File.Exists(Cache));
            // Zeroed so the check below proves the next page reads 3 from the cache rather than
            // reusing this instance.
            stats.HighCompCount = 0;
            Page();

            LastStatistics read = LastStatistics.GetInstance;
            Assert.NotSame(stats, read);
            Assert.True(read.Exists);
            Assert.Equal(new[] { 3, 5 }, new[] { read.HighCompCount, read.AgentInstalledCount });
            Assert.Equal("PC7", Assert.Single(read.DbComputers).Name);
            Assert.Equal(3, read.VulnLevelCount[new DateTime(2026, 12, 1)].High);
        }

        // A cache that cannot be read keeps the statistics held and reports none read.
        [Fact]
        public void LastStatistics_FromAnUnreadableCache_KeepTheHeldInstance()
        {
            LastStatistics held = LastStatistics.GetInstance;
            // HighCompCount "x" is not a number, so reading this cache fails.
            File.WriteAllText(Cache, "<LastStatistics><HighCompCount>x</HighCompCount></LastStatistics>");

            held.Load();

            Assert.Same(held, LastStatistics.GetInstance);
            Assert.False(held.Exists);
        }

        [Fact]
        public void DashboardLayout_ChangedIsSavedAtClose_AndLoadedByTheNextDashboard()
        {
            var page = Page();
            page.OnTreeSelectionChanged(new SelectionChangedEventArgs(1, false));
            var dashboard = (DockingLayout.ComputerDashboard)page.Controls[0];
            Until(() => Get<Label>(Get(page, "agentStatus"), "lblNoComputers").Visible);
            var trend = Get<DockPanel>(dashboard, "dpVulnTrend");
            trend.Height = 150;
            // The handler is raised directly with the dashboard's dock manager; it is what marks
            // the layout as changed so the height is saved at close.
            Call(dashboard, "dockManager1_EndDocking", Get(dashboard, "dockManager1"), new EndDockingEventArgs(trend));

            forms[0].Close();
            Assert.True(File.Exists(CustomLayout));

            var next = Page();
            next.OnTreeSelectionChanged(new SelectionChangedEventArgs(1, false));
            // Lets the new dashboard apply the saved layout before its height is read.
            Application.DoEvents();
            Assert.Equal(150, Get<DockPanel>(next.Controls[0], "dpVulnTrend").Height);
        }

        // Without a change the custom layout is not written; restoring the default deletes it.
        [Fact]
        public void DashboardLayout_UnchangedIsNotSaved_AndRestoringTheDefaultDropsTheCustomOne()
        {
            var page = Page();
            page.OnTreeSelectionChanged(new SelectionChangedEventArgs(1, false));
            var dashboard = (DockingLayout.ComputerDashboard)page.Controls[0];
            Until(() => Get<Label>(Get(page, "agentStatus"), "lblNoComputers").Visible);
            forms[0].Close();
            // The dashboard was never docked anew, so closing writes no custom layout.
            Assert.False(File.Exists(CustomLayout));

            File.WriteAllText(CustomLayout, "<Layout />");
            // Called on the first dashboard after its form closed, which still deletes the file
            // written just above.
            Call(dashboard, "mnuRestoreDefault_Click", null, EventArgs.Empty);
            Assert.False(File.Exists(CustomLayout));
        }

        [Fact]
        public void SensorClick_SendsItsRequestToTheAnalyzePageItNames()
        {
            // Vulnerabilities and missing patches are 2 (red), so clicking them opens their
            // analyze pages.
            db.Answer("IDS_Both_Sensors", Sensors(new[] { 2, 1, 2, 2, 1, 1, 1, 1 }));
            var page = Page();
            page.OnTreeSelectionChanged(new SelectionChangedEventArgs(1, false));
            object sensors = Get(page, "sensors");
            Until(() => SensorColor(sensors, "lblCredentials") != SystemColors.ControlText);

            // The request carries the page ID, the module path, "SelectEntry" and true, then an
            // object[] with the category and an empty string.
            Call(Get(sensors, "lblVulns"), "OnClick", EventArgs.Empty);
            IMethodCallMessage request = Request(framework);
            Assert.Equal(new object[] { "idStatusStatistics", global::ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path, "SelectEntry", true },
                request.Args.Take(4));
            Assert.Equal(new object[] { global::AnalyzeCatVulns.Utils.VulnCategoryType.Vulnerabilities, "" }, (object[])request.Args[4]);

            // The picture box next to a label sends the same kind of request as the label.
            Call(Get(sensors, "pbMissPatches"), "OnClick", EventArgs.Empty);
            request = Request(framework);
            Assert.Equal(global::ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, request.Args[1]);
            Assert.Equal(new object[] { global::AnalyzeCatPatches.Utils.PatchCategoryType.MissingPatches, "" }, (object[])request.Args[4]);
        }

        // Green opens what is installed, grey asks for a scan.
        [Fact]
        public void SensorClick_GreenOpensTheInstalledItems_AndGreyAsksForAScan()
        {
            // MalwareProtectionSensor is 1 (green) and AuditingSensor is 0 (grey).
            db.Answer("IDS_Both_Sensors", Sensors(new[] { 1, 1, 1, 1, 1, 1, 0, 1 }));
            var page = Page();
            page.OnTreeSelectionChanged(new SelectionChangedEventArgs(1, false));
            object sensors = Get(page, "sensors");
            Until(() => SensorColor(sensors, "lblCredentials") != SystemColors.ControlText);

            Call(Get(sensors, "lblMalware"), "OnClick", EventArgs.Empty);
            Assert.Equal(new object[] { global::ManagedCoreOP.Utils.Mod_Analyze_Software.Path, global::AnalyzeCatSoftware.Utils.SoftwareType.AntivirusApp },
                new[] { Request(framework).Args[1], ((object[])Request(framework).Args[4])[0] });

            Call(Get(sensors, "lblAuditStatus"), "OnClick", EventArgs.Empty);
            Assert.Equal(new object[] { global::ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show" }, Request(framework).Args.Skip(1).Take(2));
        }

        /// <summary>Gives each missing query its resource name as its text.</summary>
        class QueryNames : ResourceManager
        {
            /// <summary>
            /// Keeps the page assembly's real DBQueries resources, so queries that exist there are
            /// still found by the base lookup.
            /// </summary>
            public QueryNames(Assembly assembly) : base("StatisticsUI.DBQueries", assembly) { }
            /// <summary>
            /// IDS_CountComps always comes back as its own name; any other name falls back to
            /// itself only when the resources have no text for it.
            /// </summary>
            public override string GetString(string name, CultureInfo culture) => name == "IDS_CountComps" ? name : base.GetString(name, culture) ?? name;
        }

        /// <summary>The product database: answers a query with the rows set for it, no rows otherwise.</summary>
        class ScanDb : CommonUtils.GenericDbConnection
        {
            /// <summary>
            /// Locked because the page runs its queries from background threads while tests add
            /// answers and read Asked.
            /// </summary>
            readonly Dictionary<string, DataTable> answers = new Dictionary<string, DataTable>();
            public readonly List<string> Asked = new List<string>();

            public ScanDb() : base(null) { }

            public void Answer(string query, DataTable rows) { lock (answers) answers[query] = rows; }

            /// <summary>
            /// Matches only the SQL Server query text; with no answer set the DataSet has no tables
            /// at all.
            /// </summary>
            public override DataSet GetDataSet(string msAccessQuery, string sqlServerQuery, params System.Data.OleDb.OleDbParameter[] parameters)
            {
                var ds = new DataSet();
                lock (answers)
                {
                    Asked.Add(sqlServerQuery);
                    // A copy is returned so each call gets its own table and one DataTable is
                    // never added to two DataSets.
                    if (answers.TryGetValue(sqlServerQuery, out DataTable rows)) ds.Tables.Add(rows.Copy());
                }
                return ds;
            }
        }

        /// <summary>Records the calls made on an interface and answers them with default values.</summary>
        class Fake : RealProxy
        {
            readonly Func<IMethodCallMessage, object> answer;
            public readonly List<IMethodCallMessage> Calls = new List<IMethodCallMessage>();

            public Fake(Type type, Func<IMethodCallMessage, object> answer = null) : base(type) { this.answer = answer; }

            /// <summary>
            /// The delegate is asked first; a non-null answer is returned without being recorded.
            /// </summary>
            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                object result = answer?.Invoke(call);
                if (result == null)
                {
                    lock (Calls) Calls.Add(call);
                    Type type = ((MethodInfo)call.MethodBase).ReturnType;
                    // Unanswered calls return the default of their return type, such as 0 or
                    // false, and null for reference types and void.
                    result = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
