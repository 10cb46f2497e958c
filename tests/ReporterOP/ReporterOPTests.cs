/*
 * Tests of the reporting back end, run without a real database. Each test writes a small report
 * catalogue as XML (report data, module config and queries) into its own temporary folder, loads a
 * RepOP from it, and checks either the SQL sent to the fake connection or the report object built
 * from its answer. CRMIMODULELib.ConfigStore.DataFolder is static and shared. The constructor
 * points it at the temporary folder and Dispose puts the saved value back, so the order is:
 * constructor, test, Dispose. The "EngineData" collection makes xUnit run the classes that change
 * this folder one after another rather than in parallel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using Dependency;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using FrameworkLib.Utils.Enums;
using ReporterOP;
using ReporterOP.Scheduling;
using Xunit;

namespace Tests.ReporterOP
{
    /// <summary>
    /// 111's reporting back end without SQL Server: a report built from the rows its query returns,
    /// the report catalogue and its custom reports, query tags, scheduled reports and their log.
    /// The database is a connection that answers every query with two computers.
    /// </summary>
    [Collection("EngineData")]
    public class ReporterOPTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own folder, and the
        /// GUID keeps parallel runs from colliding.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "reporterop-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read when the field is initialised, before the constructor changes it, so Dispose can
        /// restore the value the rest of the run expects.
        /// </summary>
        readonly string savedEngineData = CRMIMODULELib.ConfigStore.DataFolder;

        public ReporterOPTests()
        {
            Directory.CreateDirectory(folder);
            CRMIMODULELib.ConfigStore.DataFolder = folder;
        }

        public void Dispose()
        {
            CRMIMODULELib.ConfigStore.DataFolder = savedEngineData;
            // Recursive delete, because the tests leave catalogue, schedule and log files behind.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes the three catalogue files that LoadReportsData reads. The config's ReportFile
        /// points at this test assembly, so the module for reportModuleID is looked up among the
        /// types here, such as R99_TestReport. Q_MAIN carries the TOP, selection and where
        /// placeholders that the asserts show expanded.
        /// </summary>
        RepOP LoadCatalogue(ReportData report, string reportModuleID)
        {
            new Data { ReportsList = { report } }.SaveToXML(Path.Combine(folder, Consts.ReportsDataXML));
            new global::ReporterOP.Configuration { ReportsList = { new ReportConfig { ID = reportModuleID, QueryID = "Q_MAIN", ReportFile = typeof(R99_TestReport).Assembly.Location } } }
                .SaveToXML(Path.Combine(folder, Consts.ReportsConfigXML));
            new Queries { ReportsQueries = { new ReportQuery { ID = "Q_MAIN", SqlString = "SELECT[%TOP_X_COMPS%][Name] FROM [%SELECTION%][%WHERECONDITION%]" },
                                             new ReportQuery { ID = "Q_SR", SqlString = "SELECT [Name] FROM [%SELECTION%]" } } }
                .SaveToXML(Path.Combine(folder, Consts.ReportsQueriesXML));
            // dataDir keeps a trailing separator, the same form the shipped-catalogue tests use
            // when they append a file name to the data folder.
            var repOP = new RepOP(new RepOPConfigData { dataDir = folder + Path.DirectorySeparatorChar, dbType = 1 });
            repOP.LoadReportsData();
            return repOP;
        }

        [Fact]
        public void AReportIsBuiltFromTheRowsOfItsQueryWithItsFiltersGroupingAndParameters()
        {
            // Only the checked Severity filter should reach the SQL. The unchecked Name filter is
            // dropped. SR02 is triggered only by an unchecked item, so of the two subreports only
            // SR01 gets a table.
            var report = new ReportData
            {
                ID = "R99_TestReport", Name = "Test report", Limit = 5, Subreports = "SR01:Q_SR;SR02:Q_SR",
                Filters = new List<ReportFilter>
                {
                    new ReportFilter { DBField = "Severity", Type = ReportFilter.Types.NumValue, Value = "3", Checked = true },
                    new ReportFilter { DBField = "Name", Type = ReportFilter.Types.TextValue, Value = "x", Checked = false }
                },
                Groupers = new List<ReportGrouper> { new ReportGrouper { ID = "Domain", Checked = true } },
                // SR02 shows only with this item, which is off.
                ReportItems = new List<ReportItem> { new ReportItem { ID = "Details", TriggeredSubreports = "SR02", Checked = false } }
            };
            RepOP repOP = LoadCatalogue(report, "R99_TestReport");
            var db = new TwoComputersDb();

            // The lowercase ID shows that the lookup ignores case. The "([Extra]=1)" condition is
            // ANDed after the report's own filters.
            XtraReport built = repOP.GenerateReportOP(db, RepOP.GetReportData("r99_testreport", repOP), null, false, "([Extra]=1)", "PC1", true);

            Assert.IsType<R99_TestReport>(built);
            // Tracing the template: Limit 5 turns [%TOP_X_COMPS%] into " TOP 5 ". The
            // non-scheduled selection is [CurrentSelection]. The numeric filter is unquoted
            // ([Severity]=3) and is joined to the extra condition inside one outer pair of
            // parentheses.
            Assert.Equal("SELECT TOP 5 [Name] FROM [CurrentSelection] WHERE (([Severity]=3) AND ([Extra]=1))", db.Queries[0]);
            var data = (DataSet)built.DataSource;
            // The main rows are in "Table", the name TwoComputersDb gives its answer. The
            // subreport table takes its subreport ID.
            Assert.Equal(new[] { "Table", "SR01" }, data.Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Equal(2, data.Tables[0].Rows.Count);
            // The report parameters are set as strings. The first checked grouper fills
            // PARGS_GroupingField1, and a non-scheduled run gives "False".
            Assert.Equal(("Test report", "Domain", "False"), (built.Parameters["PAR_ReportName"].Value, built.Parameters["PARGS_GroupingField1"].Value, built.Parameters["PAR_IsScheduled"].Value));
        }

        [Fact]
        public void SeveralOSFamiliesAreOneConditionBesideTheOthers()
        {
            var report = new ReportData
            {
                ID = "R99_TestReport", Name = "Test report", Limit = 5,
                Filters = new List<ReportFilter> { new ReportFilter { DBField = "OSFamily", Type = ReportFilter.Types.EnumerateOSFamilyList, Value = "Windows;Linux", Checked = true } }
            };
            RepOP repOP = LoadCatalogue(report, "R99_TestReport");
            var db = new TwoComputersDb();

            repOP.GenerateReportOP(db, RepOP.GetReportData("r99_testreport", repOP), null, false, "([Extra]=1)", "PC1", true);

            // "Windows;Linux" is split at ';' into one equality per family. These are ORed inside
            // one parenthesised group, which is then ANDed with the extra condition like any
            // single filter.
            Assert.Equal("SELECT TOP 5 [Name] FROM [CurrentSelection] WHERE ((([OSFamily]='Windows') OR ([OSFamily]='Linux')) AND ([Extra]=1))", db.Queries[0]);
        }

        [Fact]
        public void UnknownReportsAndModulesWithoutTheReportGiveNone()
        {
            // The catalogue holds only R98_Elsewhere, and its module file is this assembly, which
            // has no R98_Elsewhere class.
            RepOP repOP = LoadCatalogue(new ReportData { ID = "R98_Elsewhere", Name = "Elsewhere" }, "R98_Elsewhere");

            Assert.Null(RepOP.GetReportData("R01_NetworkSecurityOverview", repOP));
            // A report that exists in the catalogue but whose module holds no matching report type
            // still gives null, not an exception.
            Assert.Null(repOP.GenerateReportOP(new TwoComputersDb(), RepOP.GetReportData("R98_Elsewhere", repOP), null, false, null, "", true));
        }

        [Fact]
        public void CustomReportsAreFoundUnderTheirParentReadItsLayoutAndTakeTheFirstFreeID()
        {
            var parent = new ReportData { ID = "R08_BaselineComparison", Labels = "IDS_Title", CustomReports = new List<ReportData>() };
            var data = new Data { ReportsList = { parent } };
            // The first custom report of a parent gets the suffix _1; the lookup below finds it
            // under that ID.
            parent.CustomReports.Add(parent.StandardizeCustomReport(parent, "Mine", ""));
            // Taking _3 by hand leaves a gap at _2.
            parent.CustomReports.Add(new ReportData { ID = "CR08_BaselineComparison_3" });

            // Custom reports are searched inside their parent's CustomReports, and the case of the
            // ID is ignored.
            ReportData custom = data.GetReportConfig("cr08_baselinecomparison_1");

            Assert.Same(parent, custom.ParentReport);
            // The custom report takes its parent's Labels and is matched as the parent's ReportID.
            Assert.Equal("IDS_Title", custom.Labels);
            Assert.True(ReportIDEquality.IsReportID(custom, ReportID.R08_BaselineComparison));
            Assert.True("r08_baselinecomparison".EqualsCaseInsensitive(ReportID.R08_BaselineComparison));
            // The next ID fills the first free number, _2, not the highest number plus one.
            Assert.Equal("CR08_BaselineComparison_2", parent.StandardizeCustomReport(parent, "Again", "").ID);
            // An unknown ID gives an object with a null ID, not null itself.
            Assert.Null(data.GetReportConfig("R01_Unknown").ID);
        }

        [Fact]
        public void ASavedReportReplacesOnlyItsOwnEntryInTheStoredCatalogue()
        {
            // This test writes the real file in the product data folder, so it keeps the original
            // bytes and writes them back in finally, even when an assert fails.
            string file = global::Utils.ProductDirectories.GetDataDir() + Consts.ReportsDataXML;
            byte[] shipped = File.ReadAllBytes(file);
            try
            {
                new Data { ReportsList = { new ReportData { ID = "R01_A", Name = "A" }, new ReportData { ID = "R02_B", Name = "B" } } }.SaveToXML(file);
                Data loaded = Data.LoadFromXML(file);
                loaded.ReportsList[0].Name = "A saved";
                loaded.ReportsList[1].Name = "B not saved";

                // Only the entry with this report's ID is rewritten from memory. B's unsaved name
                // change never reaches the file.
                loaded.SaveReportToXML(loaded.ReportsList[0]);

                Assert.Equal(new[] { "A saved", "B" }, Data.LoadFromXML(file).ReportsList.Select(r => r.Name));
            }
            finally
            {
                File.WriteAllBytes(file, shipped);
            }
        }

        [Fact]
        public void AScheduledQueryReadsTheRowsOfItsSessionInTheSelectionTable()
        {
            var queries = new Queries { ReportsQueries = { new ReportQuery { ID = "Q", SqlString = "SELECT [%TOP_X_COMPS%]* FROM [%SELECTION%] WHERE 1=1 [%AND_SESSION_ID_IS%]" } } };

            // Scheduled (true): the table is [Selection] and the session condition is added with
            // its quote doubled, so a'b becomes 'a''b'. A limit of 0 leaves the TOP placeholder
            // empty. The ID "q" is matched ignoring case.
            Assert.Equal("SELECT * FROM [Selection] WHERE 1=1 AND ([Selection].[SessionID]='a''b')", queries.GetQuery("q", 0, true, "a'b"));
            // Not scheduled: the session placeholder becomes empty, leaving the trailing space.
            // Limit 50 expands to " TOP 50 ", hence the double space after SELECT.
            Assert.Equal("SELECT  TOP 50 * FROM [CurrentSelection] WHERE 1=1 ", queries.GetQuery("Q", 50, false, "x"));
            // An unknown query ID gives an empty string, not null.
            Assert.Equal("", queries.GetQuery("other", 0, false, ""));
        }

        [Fact]
        public void AScheduledReportIsStoredWithItsTargetsAndItsRunsAreLogged()
        {
            var scheduled = new ScheduledReport { Name = "Weekly", SourceID = "R02_VulnerabilityStatus", TargetFormat = FileFormat.XLSX, SendMail = true };
            scheduled.Targets.Add(new SingleTarget("CORP", 1, EntityType.Group));
            scheduled.Targets.Add(new SingleTarget("PC1", 42, EntityType.Computer));
            // Save stores under the redirected engine data folder and returns the new ID through
            // out.
            Assert.True(scheduled.Save(out string id));

            var loaded = new ScheduledReport();
            Assert.True(loaded.LoadScheduledReportWithID(id));
            Assert.Equal(("Weekly", "R02_VulnerabilityStatus", true, FileFormat.XLSX), (loaded.Name, loaded.SourceID, loaded.SendMail, loaded.TargetFormat));
            Assert.Equal(new[] { (EntityType.Group, "CORP", 1), (EntityType.Computer, "PC1", 42) }, loaded.Targets.Select(t => (t.Type, t.Name, t.CompID)));
            // An ID with no stored report loads nothing and returns false.
            Assert.False(new ScheduledReport().LoadScheduledReportWithID("SRID.0"));

            // The log directory may not exist in a fresh test environment, so it is created before
            // any log is posted.
            Directory.CreateDirectory(global::Utils.ProductDirectories.GetDataOperationalLogsDir());
            // Clearing first makes the read-back hold only the three entries posted here.
            ScheduledActivityLogs.ClearLogs();
            ScheduledActivityLogs.PostInfoLog(ScheduledActivityEventType.Started, id, "Weekly", "started");
            // A description holding the field delimiter cannot be read back.
            ScheduledActivityLogs.PostErrorLog(ScheduledActivityEventType.Ended, id, "Weekly", "failed .,. twice");
            ScheduledActivityLogs.PostSuccessLog(ScheduledActivityEventType.Ended, id, "Weekly", "done");
            ScheduledActivityLogs.GetLogs(out List<ScheduledActivityLog> logs);
            // The assert reads the stored codes as strings: SAType is "0" for info and "3" for
            // success, SAEventType is "0" for Started and "1" for Ended. The error entry, whose
            // text holds the delimiter, is missing.
            Assert.Equal(new[] { ("0", "0", "started"), ("3", "1", "done") }, logs.Select(l => (l.SAType, l.SAEventType, l.SADescr)));
        }

        [Fact]
        public void IPRangeTargetsSpanTheirFirstToLastAddress()
        {
            Assert.True(UtilsOP.GetLimitsFromIPRange(true, "10.1.2.3/24", out string from, out uint fromNumber, out string to, out uint toNumber));
            Assert.Equal(("10.1.2.0", 167838208u, "10.1.2.255", 167838463u), (from, fromNumber, to, toNumber));
            Assert.True(UtilsOP.GetLimitsFromIPRange(false, "192.168.0.9-192.168.1.1", out from, out fromNumber, out to, out toNumber));
            Assert.Equal(("192.168.0.9", "192.168.1.1"), (from, to));
            // A range whose first address is above its last is rejected.
            Assert.False(UtilsOP.GetLimitsFromIPRange(false, "192.168.1.1-192.168.0.9", out from, out fromNumber, out to, out toNumber));
            // IPv6 prefixes are rejected.
            Assert.False(UtilsOP.GetLimitsFromIPRange(true, "fe80::1/64", out from, out fromNumber, out to, out toNumber));
        }
    }

    /// <summary>
    /// The report module the test catalogue resolves to, because ReportFile names this assembly. It
    /// declares the three parameters the back end fills, so the asserts can read them after
    /// GenerateReportOP.
    /// </summary>
    public class R99_TestReport : XtraReport
    {
        public R99_TestReport()
        {
            foreach (string name in new[] { "PAR_ReportName", "PAR_IsScheduled", "PARGS_GroupingField1" })
            {
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }

    class TwoComputersDb : global::HubBetweenProducts.Interfaces.IGenericDbConnection
    {
        public readonly List<string> Queries = new List<string>();

        public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters)
        {
            Queries.Add(sqlQuery);
            var table = new DataTable("Table");
            table.Columns.Add("Name");
            table.Rows.Add("PC1");
            table.Rows.Add("PC2");
            var data = new DataSet();
            data.Tables.Add(table);
            return data;
        }

        public bool AllowThrowingExceptions { get; set; }
        public bool IsChanging { get; set; }
        public string GetString() => throw new NotSupportedException();
        public void SetString(string value) => throw new NotSupportedException();
        public ISqlGateway GetSqlGateway() => throw new NotSupportedException();
        public OleDbParameter CreateOleDBParameter(string name, DbType type, object value, int size) => throw new NotSupportedException();
        public DataSet GetDataSetRetryOnDeadlock(string sqlQuery, params OleDbParameter[] parameters) => throw new NotSupportedException();
        public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) => throw new NotSupportedException();
        public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters) => throw new NotSupportedException();
        public object ExecuteScalar(string sqlQuery, params OleDbParameter[] parameters) => throw new NotSupportedException();
    }
}
