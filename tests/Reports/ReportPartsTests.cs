/*
 * Each subreport class is created directly, bound to a DataTable or DataSet built here, given its
 * text parameters and exported to a temporary PDF. The text of that file is read back line by
 * line, with cells separated by tabs. The BeforePrint handlers only run during export. So the
 * chart tests export first and then read the private chart field by reflection to check the points
 * those handlers added.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Tests.Reports
{
    /// <summary>Subreports of 033, 096, 097, 098 and 104 bound to rows made here: their own
    /// BeforePrint handlers set the texts (or chart points) that the export writes.</summary>
    public class ReportPartsTests
    {
        /// <summary>
        /// Every column is an untyped string column, and each row array must fit the column list.
        /// </summary>
        private static DataTable Rows(string columns, params object[][] rows)
        {
            var table = new DataTable("DataTable1");
            foreach (var column in columns.Split(',')) table.Columns.Add(column);
            foreach (var row in rows) table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// parameters are name/value pairs. An odd count throws IndexOutOfRangeException on the
        /// missing value. The file is read before finally deletes it.
        /// </summary>
        private static string[] Export(XtraReport report, object data, params string[] parameters)
        {
            report.DataSource = data;
            for (int i = 0; i < parameters.Length; i += 2) report.Parameters[parameters[i]].Value = parameters[i + 1];
            string file = Path.GetTempFileName();
            try { report.ExportToPdf(file); return File.ReadAllLines(file); }
            finally { File.Delete(file); }
        }

        [Fact]
        public void MobileDistributionTableNamesEachVulnerabilityLevelGroup()
        {
            var lines = Export(new MDAuditSubreports.SR02_MDADistrTable(),
                Rows("CF_MobileVulnerabilityLevelCoded,AccountDisplayName", new object[] { "3", "a" }, new object[] { "3", "b" }, new object[] { " ", "c" }, new object[] { "1", "d" }),
                "PARGS_GroupingField1", "CF_MobileVulnerabilityLevelCoded", "IDS_NA", "n/a", "IDS_High", "high", "IDS_Low", "low");

            // Only lines that are exactly a level name are kept. Two "3" rows still give "high"
            // once, and the order is n/a, low, high rather than the order of the rows.
            Assert.Equal(new[] { "n/a", "low", "high" }, lines.Where(l => l == "n/a" || l == "low" || l == "high"));
        }

        [Fact]
        public void VulnerabilityChartCountsRowsPerGroupValue()
        {
            var report = new VSSubreports.SR01_VSDistrChart();
            Export(report, Rows("CF_VulnType,CF_CompName", new object[] { "Port", "a" }, new object[] { "Patch", "a" }, new object[] { "Patch", "b" }),
                "PARGS_GroupingField1", "CF_VulnType", "IDS_SR01_VulnDistrBy", "By {0}");

            // The chart is a private field. Each point's argument is a group value and its value
            // the row count: Patch has 2 rows and Port 1.
            var chart = (XRChart)typeof(VSSubreports.SR01_VSDistrChart).GetField("xrcGeneralVulns", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
            Assert.Equal(new[] { "Patch=2", "Port=1" }, chart.Series[0].Points.Select(p => p.Argument + "=" + p.Values[0]).OrderBy(p => p));
        }

        [Fact]
        public void ComputerResultsShowCategoriesWithFindingsOnly()
        {
            var lines = Export(new CSOSubreports.SR08_CompResults(),
                Rows("Category,Count,CountSpecial", new object[] { "00", "7", "2" }, new object[] { "04", "0", "0" }, new object[] { "04", "3", "0" }),
                "IDS_Cat_MissingUpdates", "Missing updates", "IDS_Cat_OpenPorts", "Open ports", "IDS_SR08_Val_CriticalHighFormat", "{0} ({1} critical)");

            // Category "00" shows its Count with CountSpecial through the critical format, giving
            // "7 (2 critical)". Of the two "04" rows only the one with findings prints, and it
            // shows the plain count because it has no special count.
            Assert.Equal(new[] { "Missing updates\t7 (2 critical)", "Open ports\t3" }, lines.Where(l => l.Length > 0));
        }

        [Fact]
        public void InstalledAgentWithoutResultsAwaitsItsFirstScan()
        {
            var lines = Export(new CSOSubreports.SR05_CompAgentStatus(),
                Rows("AgentStatus,Status,AgentManagerErrorText,AgentManagerErrorCode,TimestampOfLastResultsImport,ScanRecurrence,TimestampOfLastAgentDeploymentAttempt",
                    new object[] { "3", "1", "", "0", "", "1", "" }),
                "IDS_SR05_AgentInstalled", "Installed", "IDS_LastResultReceived", "Last result: {0}", "IDS_AwaitFirstScan", "Awaiting first scan");

            // AgentStatus 3 with no import timestamp shows the awaiting text on the same line as
            // the installed status, instead of the last-result format.
            Assert.Equal("Awaiting first scan\tInstalled", lines.Single(l => l.Contains("Installed")));
        }

        [Fact]
        public void VulnerabilityTrendCountsAScanWithoutCreationDate()
        {
            var table = new DataTable("Scans");
            table.Columns.Add("ComputerID", typeof(int));
            // Typed as DateTime so the first row can hold DBNull.
            table.Columns.Add("CreatedOnDate", typeof(DateTime));
            table.Columns.Add("Value", typeof(string));
            table.Rows.Add(1, DBNull.Value, "9");
            table.Rows.Add(2, DateTime.Today, "2");
            var data = new DataSet();
            data.Tables.Add(table);
            var report = new NSOSubreports.SR06_VulnTrend();

            Export(report, data, "IDS_Total", "Total", "IDS_High", "High", "IDS_Medium", "Medium", "IDS_Low", "Low", "IDS_NA", "N/A");

            var chart = (XRChart)typeof(NSOSubreports.SR06_VulnTrend).GetField("xrVulnTrend", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
            // The first series has three points, 0, 1 and 2, even though one scan has no creation
            // date.
            Assert.Equal(new[] { 0.0, 1.0, 2.0 }, chart.Series[0].Points.Select(p => p.Values[0]));
        }

        [Fact]
        public void SensorsCountComputersInTheRedPerSensor()
        {
            var data = new DataSet();
            var table = data.Tables.Add("Computers");
            foreach (var column in "MissingPatchesSensor,MissingServicePacksSensor,VulnerabilitiesSensor,MalwareProtectionSensor,FirewallSensor,UnauthorizedApplicationsSensor,AuditingSensor,CredentialsSensor".Split(','))
                table.Columns.Add(column, typeof(int));
            // Per column over the three rows: missing patches is 2, 2, 1, giving "2 of 3".
            // Vulnerabilities is 2, 1, 1, giving "1 of 3". The firewall's 0 is not counted, giving
            // "0 of 3".
            table.Rows.Add(2, 1, 2, 1, 1, 1, 1, 1);
            table.Rows.Add(2, 1, 1, 1, 1, 1, 1, 1);
            table.Rows.Add(1, 1, 1, 1, 0, 1, 1, 1);

            var lines = Export(new NSOSubreports.SR09_Sensors(), data, "IDS_ComputersPerFormat", "{0} of {1}");

            // Missing patches comes first; the vulnerabilities sensor has one red computer, the rest none.
            var cells = lines.Single(l => l.Contains(" of 3")).Split('\t');
            Assert.Equal("2 of 3", cells[0]);
            Assert.Equal(new[] { "0 of 3", "0 of 3", "0 of 3", "0 of 3", "0 of 3", "0 of 3", "1 of 3", "2 of 3" }, cells.OrderBy(c => c));
        }

        [Fact]
        public void BaselineComparisonCaptionsEachCompareType()
        {
            var lines = Export(new global::Reports.BCSubreports.SR01_BSComparison(),
                Rows("CompareType,Title,Text,BaseHost,BaseIP,TargetHost,TargetIP",
                    new object[] { 2, "t", "x", "B", "1", "T", "2" }, new object[] { 15, "t", "y", "B", "1", "T", "2" }, new object[] { 99, "t", "z", "B", "1", "T", "2" }),
                "IDS_CMP02_Users", "Accounts", "IDS_CMP15_Hotfixes", "Hotfixes", "IDS_NA", "unknown");

            // Compare type 2 uses its own caption and the unknown type 99 falls back to IDS_NA.
            // Type 15's caption must not appear, and the empty-data text must not show.
            Assert.Contains("Accounts", lines);
            Assert.Contains("unknown", lines);
            Assert.DoesNotContain("Hotfixes", lines);
            Assert.DoesNotContain("No data found", lines);
        }
    }
}
