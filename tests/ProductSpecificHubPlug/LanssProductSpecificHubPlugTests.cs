/*
 * Tests the scanner product's implementations of the hub interfaces against the engine's
 * configuration objects. The constructor points ConfigStore.DataFolder at a new temporary folder,
 * and Dispose deletes that folder. The first test registers and resolves inside a separate
 * AppDomain, because static container state belongs to a domain. It passes the folder in and the
 * results out as domain data. The other tests create implementations directly and read back
 * through the engine classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Branding;
using CrmiModuleLib;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Xunit;
using Lanss = LanssProductSpecificHubPlug.Implementation;

namespace Tests.ProductSpecificHubPlug
{
    /// <summary>
    /// The scanner product's hub implementations (075) over the engine's configuration objects,
    /// kept in a folder of their own.
    /// </summary>
    [Collection("EngineData")]
    public class LanssProductSpecificHubPlugTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name gives each test instance a folder of its own.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lanss-hub-" + Guid.NewGuid().ToString("N"));

        public LanssProductSpecificHubPlugTests()
        {
            ConfigStore.DataFolder = folder;
        }

        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        /// <summary>
        /// What the console and the scanner's services register at their start.
        /// </summary>
        internal static void RegisterAsTheConsoleStarts()
        {
            // Maps each hub interface to its Lanss implementation. ICleanupLog is the exception:
            // it maps to a HubBetweenProducts type, which is why the expected namespace list has
            // two entries.
            IocContainer.Register<IGenericDbConnection, Lanss.GenericDbConnection>();
            IocContainer.Register<IMailService, Lanss.MailService>();
            IocContainer.Register<IMailSettingsAccessor, Lanss.MailSettingsAccessor>();
            IocContainer.Register<IScheduledReportAccessor, Lanss.ScheduledReportAccessor>();
            IocContainer.Register<IScheduledReportsAccessor, Lanss.ScheduledReportsAccessor>();
            IocContainer.Register<IScheduledOptionsAccessor, Lanss.ScheduledOptionsAccessor>();
            IocContainer.Register<IReportActivityLog, Lanss.ReportActivityLog>();
            IocContainer.Register<IResultsComparisonService, Lanss.ResultsComparisonService>();
            IocContainer.Register<IProductDirectories, Lanss.ProductDirectories>();
            IocContainer.Register<IFullTextSearch, Lanss.FullTextSearch>();
            IocContainer.Register<ICustomSoftwareCategoriesAccessor, Lanss.CustomSoftwareCategoriesAccessor>();
            IocContainer.Register<ICleanupLog, CleanupLog>();
        }

        [Fact]
        public void TheConsoleResolvesItsOwnImplementationsAndWalksTheEnginesScheduledReports()
        {
            // A program of its own: the container and the engine folder are this domain's.
            var domain = AppDomain.CreateDomain("console", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(LanssProductSpecificHubPlugTests).Assembly.Location) });
            try
            {
                // Only serialisable data crosses the domain boundary, so the folder goes in as a
                // string and the results come back as a string array.
                domain.SetData("engine", folder);
                domain.DoCallBack(() =>
                {
                    // The new domain has its own static state, so the folder must be set again
                    // here.
                    ConfigStore.DataFolder = (string)AppDomain.CurrentDomain.GetData("engine");
                    RegisterAsTheConsoleStarts();
                    var resolved = new object[]
                    {
                        IocContainer.Resolve<IGenericDbConnection>(), IocContainer.Resolve<IMailService>(), IocContainer.Resolve<IMailSettingsAccessor>(),
                        IocContainer.Resolve<IReportActivityLog>(), IocContainer.Resolve<IResultsComparisonService>(), IocContainer.Resolve<IFullTextSearch>(),
                        IocContainer.Resolve<ICustomSoftwareCategoriesAccessor>(), IocContainer.Resolve<ICleanupLog>()
                    };

                    // A report with one computer target and a two-week period is added and read
                    // back, so the check below confirms each field survives the engine store.
                    var report = new ScheduledReport { Name = "Weekly", TargetFormat = FileFormat.XLSX };
                    report.Targets.Add(new SingleTarget("srv1", 42, TargetType.Computer));
                    report.Recurrence.Weekly.period = 2;
                    IocContainer.Resolve<IScheduledReportsAccessor>().AddScheduledReport(new List<ScheduledReport>(), report);
                    var loaded = IocContainer.Resolve<IScheduledReportsAccessor>().LoadScheduledReports().Single();

                    // An option written directly through the engine class must appear in what the
                    // accessor loads. The target folder is expected to default to the data reports
                    // directory.
                    new ScheduledReportsConfigClass().SetGeneralOption("TargetFormat", "RTF");
                    var options = IocContainer.Resolve<IScheduledOptionsAccessor>().LoadSchedulingOptions();

                    AppDomain.CurrentDomain.SetData("result", new[]
                    {
                        string.Join(",", resolved.Select(o => o.GetType().Namespace).Distinct()),
                        report.ID.Substring(0, 5),
                        string.Join("|", loaded.Name, loaded.TargetFormat, loaded.Targets.Single().Name, loaded.Targets[0].ComputerID, loaded.Targets[0].Type, loaded.Recurrence.Weekly.period),
                        string.Join("|", options.TargetFolder == Utils.ProductDirectories.GetDataReportsDir(), options.TargetFormat)
                    });
                });

                Assert.Equal(new[] { "LanssProductSpecificHubPlug.Implementation,HubBetweenProducts", "SRID.", "Weekly|XLSX|srv1|42|Computer|2", "True|RTF" },
                    (string[])domain.GetData("result"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void ASavedReportNeedsTargetsAndALegacyComputerIdIsTranslatedThroughTheCachedMap()
        {
            var accessor = new Lanss.ScheduledReportAccessor();
            // With null Targets the save fails, yet partial still receives an ID that the engine
            // can open.
            Assert.False(accessor.Save(new ScheduledReport { Targets = null }, out string partial));
            // The entry stays, with its name fields, though the save failed.
            Assert.True(new ScheduledReportsConfigClass().Open(partial));
            Assert.False(accessor.Update(new ScheduledReport { ID = "SRID.none" }));
            // An unknown ID loads as a report with an empty ID, not as null.
            Assert.Equal("", accessor.LoadScheduledReportWithID("SRID.none").ID);

            var report = new ScheduledReport();
            report.Targets.Add(new SingleTarget("old", 0, TargetType.Computer));
            Assert.True(accessor.Save(report, out string id));
            var config = new ScheduledReportsConfigClass();
            config.Open(id);
            config.FirstTarget(out string target);
            // Clearing ComputerID and setting CompID to 12 gives a legacy record; the accessor
            // falls back to CompID and reads 12.
            config.SetTargetValue("ComputerID", "");
            config.SetTargetValue("CompID", "12");
            Assert.Equal(12, accessor.LoadScheduledReportWithID(id).Targets[0].ComputerID);

            var installation = BrandingFactory.Make().GetString(BrandingID.CrmiInstallationPath);
            Directory.CreateDirectory(installation + "Cache");
            var map = installation + @"Cache\OldToNewPK.txt";
            // The malformed first line is passed over, and "12 3456" maps old ID 12 to 3456, so
            // the same report now loads with 3456.
            File.WriteAllLines(map, new[] { "bad line", "12 3456" });
            try
            {
                Assert.Equal(3456, accessor.LoadScheduledReportWithID(id).Targets[0].ComputerID);
            }
            finally
            {
                // The map sits under the installation path rather than the test folder, so it is
                // removed explicitly.
                File.Delete(map);
            }
        }

        [Fact]
        public void TheConnectionStringComesFromTheEngineWithoutItsProvider()
        {
            // The connection string built from the settings saved here must not carry a Provider
            // entry.
            DbConfig config = new DbConfigClass();
            config.DataBaseType = 1;
            config.SqlServer = "db1";
            config.SqlDatabaseName = "scans";
            config.SqlWinAuth = 1;
            config.SaveUpdates("");

            var connection = new Lanss.GenericDbConnection();
            Assert.Equal("Data Source=db1;Initial Catalog=scans;Integrated Security=SSPI;", connection.GetString());
            // SetString strips the Provider entry, so "Data Source=db2;Provider=SQLOLEDB" reads
            // back as "Data Source=db2;".
            connection.SetString("Data Source=db2;Provider=SQLOLEDB");
            Assert.Equal("Data Source=db2;", connection.GetString());
        }

        [Fact]
        public void AWriteThatFailsReachesTheCallerThatAllowsExceptions()
        {
            // With AllowThrowingExceptions set, the SqlException from the failed connect reaches
            // the caller; the one-second timeout keeps the test short.
            var connection = new Lanss.GenericDbConnection { AllowThrowingExceptions = true };
            // No server answers on port 1.
            connection.SetString("Data Source=127.0.0.1,1;Initial Catalog=scans;Connect Timeout=1");

            Assert.Throws<System.Data.SqlClient.SqlException>(() => connection.ExecuteNonQuery("DELETE FROM [Scan] WHERE [ScanID] = 1"));
        }

        [Fact]
        public void TheActivityLogKeepsOnlyCompleteRecordsAndAMissingFileGivesNoLogs()
        {
            var log = new Lanss.ReportActivityLog();
            // The log file is in the data reports directory rather than the test folder, so it is
            // cleared first.
            log.ClearLogs();
            log.AddActivityLog(ScheduledActivityType.Error, ScheduledActivityEventType.Ended, "SRID.1", "Weekly", "failed");
            log.AddActivityLog(ScheduledActivityType.Info, ScheduledActivityEventType.Started, "SRID.2", "", "no name");

            log.GetLogs(out List<ScheduledActivityLog> logs);
            // Only the first record comes back, because the one with an empty report name is not
            // kept. Enum values appear as numbers, here 2 for Error and 1 for Ended.
            Assert.Equal("2|1|SRID.1|Weekly|failed", string.Join("|", logs.Select(l => string.Join("|", l.SAType, l.SAEventType, l.SARepID, l.SARepName, l.SADescr))));
            Assert.NotEqual(DateTime.MinValue, log.GetLogFileTimestamp());

            File.Delete(new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.DataReports) + "scheduledrepsactivity.txt");
            log.GetLogs(out logs);
            Assert.Empty(logs);
            // Without the file, the log is empty and the timestamp is DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, log.GetLogFileTimestamp());
        }
    }
}
