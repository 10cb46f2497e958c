/*
 * Checks web console pieces directly in the test process rather than inside the hosted site. The
 * tests cover Web API route registration, the database settings answer, dashboard bars, charts and
 * site maps, the updater's command lines, report JSON, alerting translation, grid export, sensor
 * styling and language display. Private helper classes at the end supply map sites, record started
 * processes and refuse database queries, so no test reaches a real service or database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Mvc;
using Configuration;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Newtonsoft.Json;
using WebApp;
using WebApp.Areas.Dashboard.Helpers;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.Computers;
using WebApp.Areas.Dashboard.Models.Overview;
using WebApp.Areas.Dashboard.Models.Overview.Group;
using WebApp.Areas.Home.Helpers;
using WebApp.Areas.Home.Models;
using WebApp.Areas.Reports.Helpers;
using WebApp.Areas.Settings.Controllers;
using WebApp.Helpers;
using WebApp.Models;
using Xunit;

namespace Tests.WebApp
{
    public class WebAppTests
    {
        [Fact]
        public void TheApiControllersAnswerAtTheirAttributeRoutes()
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            // Controllers are looked for in the web app alone; other loaded parts hold WPF types Mono cannot load.
            config.Services.Replace(typeof(System.Web.Http.Dispatcher.IAssembliesResolver), new WebAppAssemblyOnly());
            config.EnsureInitialized();

            // Attribute routes sit in one nested collection route.
            var templates = config.Routes.SelectMany(r => r as IEnumerable<System.Web.Http.Routing.IHttpRoute> ?? new[] { r }).Select(r => r.RouteTemplate).ToList();
            Assert.Contains("api/{controller}/{id}", templates);
            Assert.Contains("api/centralmanagement/computerstogetfulldatafor", templates);
            Assert.Contains("api/upload/files", templates);
            Assert.Contains("api/currentselection/initcurrentselection", templates);
        }

        class WebAppAssemblyOnly : System.Web.Http.Dispatcher.IAssembliesResolver
        {
            public ICollection<System.Reflection.Assembly> GetAssemblies() => new[] { typeof(WebApiConfig).Assembly };
        }

        [Fact]
        public void TheDatabaseSettingsAnswerLeavesThePasswordOut()
        {
            // This registration is made in the shared container, so from here on anything that
            // resolves IGenericDbConnection gets the throwing gateway.
            IocContainer.Register<IGenericDbConnection, NoDatabase>();
            var store = ConfigurationXmlStore<DatabaseBackend>.Make();
            var file = ConfigurationXmlStore<DatabaseBackend>.GetDefaultStorageFilename();
            // The existing settings file is kept as bytes so the finally block can restore it, or
            // delete it if there was none.
            var kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                // The first flag appears as useNTAuthentication:false in the answer; the password
                // "s3cret" must not appear at all.
                store.Save(new DatabaseBackend(false, "dbhost", "scans", "sa", "s3cret", false, 12));

                var json = JsonConvert.SerializeObject(((JsonResult)new SettingsController().GetDBSettings()).Data);

                // The JSON is compared exactly, so the key order and the absence of any password
                // field are both fixed.
                Assert.Equal("{\"success\":true,\"useNTAuthentication\":false,\"server\":\"dbhost\",\"database\":\"scans\",\"user\":\"sa\"}", json);
            }
            finally
            {
                if (kept == null) File.Delete(file); else File.WriteAllBytes(file, kept);
            }
        }

        [Fact]
        public void TopSitesBarsShareTheSiteNodes()
        {
            // Total 8 with counts 4, 2, 1 and 1, which give 50, 25 and 12.5 percent before
            // rounding.
            var bar = new AuditingStatusBarModel("Site", 8, new BarValuesModel(4, 8, "green"), new BarValuesModel(2, 8, "yellow"),
                new BarValuesModel(1, 8, "orange"), new BarValuesModel(1, 8, "red"));

            // Whole percents round down, so the older bar takes what the others leave (100 - 50 - 25 - 12).
            Assert.Equal((50, 25, 12, 13), (bar.Last24HoursValues.Percentage, bar.LastWeekValues.Percentage, bar.Last30DaysValues.Percentage, bar.OlderValues.Percentage));
            // A total of zero gives 0 percent.
            Assert.Equal(0, new BarValuesModel(3, 0, "red").Percentage);
        }

        [Fact]
        public void TheSitesMapPlacesEachPositionedSiteByItsStatus()
        {
            string asked = null;
            // Site 1 has a high count, site 2 medium only and site 3 no severity counts. Site 4 is
            // built without the Site helper, so it has no position set.
            var rows = new List<SiteVulnerabilityStatus>
            {
                Site<SiteVulnerabilityStatus>(1, s => { s.AllCount = 5; s.HighCount = 1; s.LowCount = 4; }),
                Site<SiteVulnerabilityStatus>(2, s => { s.AllCount = 5; s.MediumCount = 2; }),
                Site<SiteVulnerabilityStatus>(3, s => s.AllCount = 2),
                new SiteVulnerabilityStatus { CentralManagementAgentID = 4, HighCount = 3 }
            };
            // The delegate records the site list it is asked for and returns the prepared rows.
            var model = new VulnerabilityStatusMapStatistics(sites => { asked = sites; return rows; }).Get("(1,2,3,4)");

            Assert.Equal("(1,2,3,4)", asked);
            Assert.Equal(new[] { "1" }, model.High.Select(p => p.id));
            Assert.Equal(new[] { "2" }, model.Medium.Select(p => p.id));
            Assert.Empty(model.Low);
            // A site with a total but no high, medium or low count is placed in NA.
            Assert.Equal(new[] { "3" }, model.NA.Select(p => p.id));
            // The point model's details hold the row object itself, not a copy.
            Assert.Same(rows[1], model.GetPointReportModel("2").details);
            // The unpositioned site appears in no list and has no point model.
            Assert.Null(model.GetPointReportModel("4"));

            // Site 8 has an audit older than 30 days, site 7 one within 30 days, and site 9 only
            // audits from the last 24 hours.
            var audit = new AuditStatusMapStatistics(new Repository(Site<SiteAuditStatusUI>(7, s => { s.AllCount = 3; s.Last30DaysCount = 1; s.Last24HCount = 2; }),
                Site<SiteAuditStatusUI>(8, s => { s.AllCount = 3; s.OlderCount = 1; }), Site<SiteAuditStatusUI>(9, s => { s.AllCount = 3; s.Last24HCount = 3; })));
            var auditMap = audit.Get("(7,8,9)");
            // The oldest audit ranks high and the freshest low: 8 is high, 7 medium and 9 low.
            Assert.Equal(("8", "7", "9"), (auditMap.High.Single().id, auditMap.Medium.Single().id, auditMap.Low.Single().id));

            // A user authorized on no site gets an empty map without a query.
            Assert.Empty(new VulnerabilityStatusMapStatistics(sites => throw new InvalidOperationException()).Get("()").High);
        }

        [Fact]
        public void SitesAtTheSameSpotAreSpreadAroundIt()
        {
            var model = new SitesMapModel();
            // Four high points and one low point share (10, 20), while the medium point stands
            // alone.
            model.High.AddRange(new[] { Point(10, 20), Point(10, 20), Point(10, 20), Point(10, 20) });
            model.Low.Add(Point(10, 20));
            model.Medium.Add(Point(-5, 7));

            SitesOverviewHelper.GenerateDistinctCoordinates(model);

            // The first keeps the spot; the next four go NE, SE, SW, NW by 0.2.
            var moved = model.High.Concat(model.Low).Select(p => (Math.Round(p.lat, 3), Math.Round(p.lon, 3))).ToList();
            Assert.Equal(new[] { (10.0, 20.0), (10.2, 20.2), (9.8, 20.2), (9.8, 19.8), (10.2, 19.8) }, moved);
            // A point alone at its spot keeps its coordinates.
            Assert.Equal((-5.0, 7.0), (model.Medium[0].lat, model.Medium[0].lon));
        }

        [Fact]
        public void TheUpdaterAsksTheUpdateServiceInTheInstallFolder()
        {
            // The fake returns itself as the started process, so ExitCode is the answer to every
            // command.
            var starter = new Starter { ExitCode = 1 };
            var updater = new Updater(Path.Combine("opt", "product"), starter);

            // An exit code of 1 from the progress query counts as an update running.
            Assert.True(updater.IsRunning());
            updater.UpdateNow();
            starter.ExitCode = 0;
            Assert.False(updater.IsRunning());

            // The executable is looked up in the install folder given to the constructor.
            Assert.Equal(Path.Combine("opt", "product", "AlraTec.exe"), starter.Started[0].FileName);
            // Each call starts exactly one process, and the arguments are checked in the order of
            // the calls.
            Assert.Equal(new[] { "/isUpdateInProgress", "/updateNow", "/isUpdateInProgress" }, starter.Started.Select(s => s.Arguments));
        }

        [Fact]
        public void ReportJsonGivesEmptyNullablesTheirTypesDefault()
        {
            var settings = new JsonSerializerSettings { ContractResolver = new SpecialContractResolver() };

            // Null int and DateTime values come out as 0 and DateTime.MinValue. The null string
            // stays null, because it is not a nullable value type. The set value 5 is kept.
            Assert.Equal("{\"Count\":0,\"When\":\"0001-01-01T00:00:00\",\"Name\":null,\"Size\":5}",
                JsonConvert.SerializeObject(new Row { Size = 5 }, settings));
        }

        [Fact]
        public void AlertingAddressesAreGroupedPerUserIgnoringCase()
        {
            var settings = new AlertingSettings
            {
                EmailAddress = new List<UserAndMail> { new UserAndMail { Name = "Ann", Email = "a@x" }, new UserAndMail { Name = "bob", Email = "b@x" }, new UserAndMail { Name = "ANN", Email = "a2@x" } },
                EnabledForUserList = new List<string> { "ann" }
            };

            var perUser = AlertingSettingsTranslator.ToPerUserEmailSettingList(settings);

            // Addresses are grouped under the first spelling seen and joined in order; bob is not
            // in the enabled list, so he cannot receive email.
            Assert.Equal(new[] { ("Ann", true, "a@x,a2@x"), ("bob", false, "b@x") }, perUser.Select(u => (u.UserName, u.CanReceiveEmail, string.Join(",", u.EmailAddresses))));
            // Turning back to an enabled list uses the grouped spelling "Ann", not the original
            // "ann".
            Assert.Equal(new[] { "Ann" }, AlertingSettingsTranslator.PerUserEmailSettingListToEnabledForUserList(perUser));
            // Flattening back gives one entry per address, three in all.
            Assert.Equal(3, AlertingSettingsTranslator.PerUserEmailSettingListToUserAndMailList(perUser).Count);
        }

        [Fact]
        public void AGridExportsItsColumnsAndRowsUnderTheReportTitle()
        {
            var settings = new GridViewExportSettingsGenerator("Computers", "Site A").Execute();
            settings.Columns.Add(GridViewItemGenerationHelper.CreateGridColumn("Name", "Computer", 100));
            // The IP column is hidden, so it must not appear in the export.
            settings.Columns.Add(GridViewItemGenerationHelper.CreateGridColumn("IP", "Address", 80, visible: false));
            settings.Columns.Add(GridViewItemGenerationHelper.CreateGridColumn("Count", "Issues", 50));

            // The XLS entry's method is called directly with anonymous rows whose property names
            // match the columns' field names.
            var file = (FileContentResult)GridViewExportHelper.ExportTypes["XLS"].Method(settings,
                new[] { new { Name = "pc1", IP = "10.0.0.1", Count = 3 }, new { Name = "pc\"2", IP = "10.0.0.2", Count = 0 } }, "computers", new DevExpress.XtraPrinting.XlsExportOptions());

            Assert.Contains("Computers", settings.SettingsExport.ReportHeader);
            Assert.Contains("Site A", settings.SettingsExport.ReportHeader);
            Assert.Equal(("computers.xls", "application/vnd.ms-excel"), (file.FileDownloadName, file.ContentType));
            // The bytes are checked as UTF-8 text: a header of column captions, the hidden column
            // left out, each value in double quotes with an embedded quote doubled (pc"2 becomes
            // "pc""2"), and lines ending in the platform newline.
            Assert.Equal("\"Computer\",\"Issues\"\r\n\"pc1\",\"3\"\r\n\"pc\"\"2\",\"0\"\r\n".Replace("\r\n", Environment.NewLine), Encoding.UTF8.GetString(file.FileContents));
        }

        [Fact]
        public void ASecuritySensorTileIsColouredByItsState()
        {
            var red = new SecuritySensor(SensorType.Firewall, TriStateSensor.Red, false, 2);
            var green = new SecuritySensor(SensorType.Firewall, TriStateSensor.Green, false, 0);
            // A sensor built with no arguments has no state set, which shows as gray with a
            // warning tooltip.
            var gray = new SecuritySensor();

            Assert.Equal(("red", "hint--error", SecuritySensor.CssStateIcon610), (red.CssStateClass, red.CssTooltipClass, red.CssStateIconClass));
            Assert.Equal(("green", "hint--success"), (green.CssStateClass, green.CssTooltipClass));
            Assert.Equal(("gray", "hint--warning"), (gray.CssStateClass, gray.CssTooltipClass));
        }

        [Fact]
        public void AComputersRowWhoseLanguageIsNoKnownCultureShowsTheEmptySign()
        {
            Assert.Equal("EN", new Computer { LanguageID = "0409" }.LanguageDisplayName);
            // A language ID that matches a known culture shows its short code; "0" matches none
            // and shows the empty sign.
            Assert.Equal(DashboardComputersEnums.CONST_EmptyValueSign, new Computer { LanguageID = "0" }.LanguageDisplayName);
        }

        [Fact]
        public void AnEmptyGroupsDistributionChartHasItsSlicesAtZero()
        {
            var model = new GenericChartModel { ChartType = GenericChartModelType.AgentStatus };
            model.Items.Add(new GenericChartModelItem("Installed", 0));
            model.Items.Add(new GenericChartModelItem("Not installed", 0));

            var points = DashboardHelper.GetGroupGenericChart(model).Series[0].Data.Points;

            // Items with a count of zero still give points, named as the count followed by the
            // label, each with the value 0.
            Assert.Equal(new[] { ("0 Installed", 0.0), ("0 Not installed", 0.0) }, points.Select(p => (p.Name, p.Y.Value.Value)));
        }

        /// <summary>
        /// Gives a map row with the id, the name "s" plus the id, latitude id and longitude -id,
        /// then applies the caller's counts.
        /// </summary>
        private static T Site<T>(int id, Action<T> set) where T : SiteMapRow, new()
        {
            var site = new T { CentralManagementAgentID = id, Name = "s" + id, Latitude = id, Longitude = -id };
            set(site);
            return site;
        }

        private static MapPointModel Point(double lat, double lon) => new MapPointModel { lat = lat, lon = lon };

        private class Repository : IAuditStatusMapRepository
        {
            private readonly List<SiteAuditStatusUI> sites;
            public Repository(params SiteAuditStatusUI[] sites) { this.sites = sites.ToList(); }
            /// <summary>
            /// Returns the same sites whatever authorized-site string it is given.
            /// </summary>
            public List<SiteAuditStatusUI> GetSites(string autorizedSites) => sites;
        }

        /// <summary>
        /// Acts as both the starter and the started process. It records each start request, does
        /// nothing on the wait calls, and reports an exit code the test can change between calls.
        /// </summary>
        private class Starter : IProcessStarter, IStartedProcess
        {
            public List<ProcessStartInfo> Started { get; } = new List<ProcessStartInfo>();
            public int ExitCode { get; set; }
            public IStartedProcess Start(ProcessStartInfo processStartInfo) { Started.Add(processStartInfo); return this; }
            public void WaitForAndKill(TimeSpan timeSpan) { }
            public void WaitForExit() { }
        }

        /// <summary>
        /// Three nullable value types and one string, so the contract resolver's handling of null
        /// can be checked for each kind.
        /// </summary>
        private class Row
        {
            public int? Count { get; set; }
            public DateTime? When { get; set; }
            public string Name { get; set; }
            public int? Size { get; set; }
        }

        /// <summary>The controllers' database gateway; these actions do not reach it.</summary>
        public class NoDatabase : IGenericDbConnection
        {
            public bool AllowThrowingExceptions { get; set; }
            public bool IsChanging { get; set; }
            public string GetString() => throw new NotSupportedException();
            public void SetString(string value) => throw new NotSupportedException();
            /// <summary>
            /// Returns null instead of throwing, unlike the query members below.
            /// </summary>
            public ISqlGateway GetSqlGateway() => null;
            public System.Data.OleDb.OleDbParameter CreateOleDBParameter(string name, System.Data.DbType type, object value, int size) => throw new NotSupportedException();
            public System.Data.DataSet GetDataSetRetryOnDeadlock(string sqlQuery, params System.Data.OleDb.OleDbParameter[] parameters) => throw new NotSupportedException();
            public System.Data.DataSet GetDataSet(string sqlQuery, params System.Data.OleDb.OleDbParameter[] parameters) => throw new NotSupportedException();
            public T GetField<T>(string sqlQuery, string fieldName = "", params System.Data.OleDb.OleDbParameter[] parameters) => throw new NotSupportedException();
            public int ExecuteNonQuery(string sqlQuery, params System.Data.OleDb.OleDbParameter[] parameters) => throw new NotSupportedException();
            public object ExecuteScalar(string sqlQuery, params System.Data.OleDb.OleDbParameter[] parameters) => throw new NotSupportedException();
        }
    }
}
