/*
 * Runs the back end against the catalogue shipped in the product data folder, not one written by
 * the test, while the engine's data folder is still redirected to a temporary folder and restored
 * afterwards. One test checks that the report list and the module list hold the same IDs in the
 * same order and that each module file loads with a report type and images. The other prepares the
 * network overview for a session and checks that its query selects the eight sensor columns. It
 * then feeds rows with those columns to the module's SR09_Sensors subreport to see which sensors
 * it counts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using ReporterOP;
using Xunit;

namespace Tests.ReporterOP
{
    /// <summary>
    /// The report catalogue 111 ships in the data folder (the build copies it to bin/): the reports
    /// whose modules are built, each module beside the product, and the network overview's query.
    /// </summary>
    [Collection("EngineData")]
    public class ShippedCatalogueTests : IDisposable
    {
        /// <summary>
        /// Used with plain concatenation (DataDir + ReportFile), so it must end with a separator.
        /// </summary>
        static readonly string DataDir = global::Utils.ProductDirectories.GetDataDir();
        /// <summary>
        /// The column order here is also the order of the values in the rows added below.
        /// </summary>
        static readonly string[] Sensors = "MissingPatchesSensor,MissingServicePacksSensor,VulnerabilitiesSensor,MalwareProtectionSensor,FirewallSensor,UnauthorizedApplicationsSensor,AuditingSensor,CredentialsSensor".Split(',');
        readonly string engineData = Path.Combine(Path.GetTempPath(), "shippedcatalogue-" + Guid.NewGuid().ToString("N"));
        readonly string savedEngineData = CRMIMODULELib.ConfigStore.DataFolder;

        public ShippedCatalogueTests()
        {
            Directory.CreateDirectory(engineData);
            CRMIMODULELib.ConfigStore.DataFolder = engineData;
        }

        public void Dispose()
        {
            CRMIMODULELib.ConfigStore.DataFolder = savedEngineData;
            Directory.Delete(engineData, true);
        }

        /// <summary>
        /// Reads the shipped catalogue as it is; nothing is written to DataDir.
        /// </summary>
        static RepOP Load()
        {
            var repOP = new RepOP(new RepOPConfigData { dataDir = DataDir, dbType = 1 });
            repOP.LoadReportsData();
            return repOP;
        }

        [Fact]
        public void TheCatalogueListsEachBuiltReportWithItsModuleAndPicturesInTheSameOrder()
        {
            RepOP repOP = Load();

            string[] ids = { "R01_NetworkSecurityOverview", "R01_ComputerSecurityOverview", "R02_VulnerabilityStatus", "R08_BaselineComparison", "R11_MobileDeviceAudit", "R12_SitesOverview", "S01_SearchResults" };
            // The lists are compared in order, not as sets.
            Assert.Equal(ids, repOP.ReportsDatas.ReportsList.Select(r => r.ID));
            // The reports page and the web console pair a report with its module by position.
            Assert.Equal(ids, repOP.ReportsConfigs.ReportsList.Select(c => c.ID));
            foreach (ReportConfig config in repOP.ReportsConfigs.ReportsList)
            {
                // ReportFile is relative to the data folder. Each module must load and contain at
                // least one XtraReport type.
                Assert.Contains(Assembly.LoadFrom(DataDir + config.ReportFile).GetTypes(), t => typeof(XtraReport).IsAssignableFrom(t));
                Assert.NotNull(config.IconImage);
                Assert.NotNull(config.ThumbnailImage);
            }
        }

        [Fact]
        public void TheNetworkOverviewReadsTheSessionsSensorsThatItsModuleCounts()
        {
            RepOP repOP = Load();
            ReportData report = RepOP.GetReportData("r01_networksecurityoverview", repOP);

            // The last argument, "42", is the session whose rows the query must read. report is
            // passed by ref and comes back with CommunicationObject.ReportQuery filled.
            repOP.PrepareReport(null, ref report, null, true, false, false, "42");

            string query = report.CommunicationObject.ReportQuery;
            Assert.Contains("INNER JOIN [Selection] ON [Selection].[ComputerID] = [Computer].[ComputerID] AND ([Selection].[SessionID]='42')", query);
            Assert.All(Sensors, sensor => Assert.Contains("[ComputerLatestData].[" + sensor + "]", query));
            // Rows of that query made for the run: the module's sensors part counts the red ones.
            var data = new DataSet();
            DataTable rows = data.Tables.Add("Table");
            foreach (string sensor in Sensors) rows.Columns.Add(sensor, typeof(int));
            // Only value 2 counts as red. Missing patches and credentials are 2 in the first row
            // only, so those two sensors read "1 of 2" and the other six "0 of 2".
            rows.Rows.Add(2, 1, 1, 1, 1, 1, 1, 2);
            rows.Rows.Add(1, 1, 1, 1, 1, 1, 1, 1);
            // The subreport is made from the same module file the catalogue names, found by its
            // type name.
            var sensors = (XtraReport)Activator.CreateInstance(Assembly.LoadFrom(DataDir + report.Config.ReportFile).GetTypes().Single(t => t.Name == "SR09_Sensors"));
            sensors.DataSource = data;
            sensors.Parameters["IDS_ComputersPerFormat"].Value = "{0} of {1}";
            string file = Path.GetTempFileName();
            try
            {
                sensors.ExportToPdf(file);
                // The cells are sorted, so the assert does not depend on the order of the sensor
                // columns in the export.
                Assert.Equal(new[] { "0 of 2", "0 of 2", "0 of 2", "0 of 2", "0 of 2", "0 of 2", "1 of 2", "1 of 2" },
                    File.ReadAllLines(file).Single(l => l.Contains(" of 2")).Split('\t').OrderBy(c => c));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
