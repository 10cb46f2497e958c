using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Branding;
using Logging;
using Xunit;

namespace Tests.Logging
{
    // Writes debughelp.xml into the product folder before any test of the class reads it (DebugHelp
    // reads it once per process), and removes it and the logs written there afterwards.
    public class DebugHelpFile : IDisposable
    {
        public static readonly string Directory = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.Executables);

        public DebugHelpFile()
        {
            File.WriteAllText(Directory + "debughelp.xml", "<Configuration><Items>" +
                "<Item Name=\"Debug\">yes</Item><Item Name=\"CentralizeSupportIssues\"> true </Item>" +
                "<Item Name=\"UploadFilesMergeCount\"> 5 </Item></Items></Configuration>");
        }

        public void Dispose()
        {
            log4net.LogManager.ResetConfiguration();
            foreach (string file in new[] { "debughelp.xml", "supportissues.csv" }.Select(f => Directory + f)
                .Concat(System.IO.Directory.GetFiles(Directory, "*_loggingtests_*.csv")))
            {
                File.Delete(file);
            }
        }
    }

    [Collection("log4net")]
    public class LoggingTests : IClassFixture<DebugHelpFile>
    {
        private static ILog MakeLog4NetLog()
        {
            return new Log4NetBasedLog(log4net.Core.LoggerManager.GetLogger(typeof(LoggingTests).Assembly, "LoggingTests"));
        }

        [Fact]
        public void SellaliaLoggerWritesCsvEntriesThatReadLogReadsBack()
        {
            log4net.LogManager.ResetConfiguration();
            new SellaliaLog4NetInitializer().Initialize("loggingtests");
            ILog log = MakeLog4NetLog();
            // "Debug" is in debughelp.xml but not a bool, so WARN stays the floor.
            log.Info("below the floor");
            log.WarnFormat("disk {0} low", 1.5);
            log.Error("failed", new InvalidOperationException("boom"));

            int pid = Process.GetCurrentProcess().Id;
            Assert.True(File.Exists(DebugHelpFile.Directory + "security_v12_loggingtests_" + pid + ".csv"));
            var entries = new ReadLog(new LogReadFilter { PartOfFileName = "loggingtests_" + pid }).Get();
            Assert.Equal(2, entries.Count);
            Assert.Equal(LogLevel.Warn, entries[0].LogLevel);
            Assert.Equal("disk 1.5 low", entries[0].Text);
            Assert.Equal(pid, entries[0].Pid);
            Assert.Equal("LoggingTests", entries[0].Source);
            Assert.Equal(LogLevel.Error, entries[1].LogLevel);
            Assert.StartsWith("failed" + Environment.NewLine + "System.InvalidOperationException: boom", entries[1].Text);
        }

        [Fact]
        public void ErrorsWithExceptionsAreCentralizedWhenTheSwitchIsSet()
        {
            ILog log = MakeLog4NetLog();
            log.Error("not centralized");
            log.Error("centralized", new InvalidOperationException("boom"));

            string issues = File.ReadAllText(DebugHelpFile.Directory + "supportissues.csv");
            Assert.Contains(",LoggingTests,centralized,System.InvalidOperationException: boom", issues);
            Assert.DoesNotContain("not centralized", issues);
        }

        [Fact]
        public void DebugSwitchesAreReadFromDebugHelpXml()
        {
            var debugHelp = new DebugHelp();
            ExistsAnd<int> count = debugHelp.Get<int>(DebugHelpID.UploadFilesMergeCount);
            ExistsAnd<bool> centralize = debugHelp.Get<bool>(DebugHelpID.CentralizeSupportIssues);
            ExistsAnd<bool> debug = debugHelp.Get<bool>(DebugHelpID.Debug);
            ExistsAnd<double> unconverted = debugHelp.Get<double>(DebugHelpID.UploadFilesMergeCount);

            Assert.True(count.Exists && count.Value == 5);
            Assert.True(centralize.Exists && centralize.Value);
            Assert.True(debug.Exists && !debug.Value);
            Assert.True(unconverted.Exists && unconverted.Value == 0);
        }

        [Fact]
        public void UnitTestProcessesGetNoOpLoggerAndSwitches()
        {
            Assert.IsType<NullLog>(LogManager.GetLogger(typeof(LoggingTests)));
            Assert.False(DebugHelpFactory.Make().Get<int>(DebugHelpID.UploadFilesMergeCount).Exists);
        }

        [Fact]
        public void LogFileNameFollowsTheFirstMatchingNamespace()
        {
            Assert.Equal("centralmanagement", LogManager.GetLogFileNameWithoutProductNameAndProductVersion("CentralReports", "CentralReports.X"));
            Assert.Equal("reporting", LogManager.GetLogFileNameWithoutProductNameAndProductVersion("ReporterOP", "ReporterOP.X"));
            Assert.Equal("sqlquery", LogManager.GetLogFileNameWithoutProductNameAndProductVersion("Dependency", "Dependency.LoggingSqlGateway"));
            Assert.Equal("configtools", LogManager.GetLogFileNameWithoutProductNameAndProductVersion("", "LoggingSqlGateway"));
        }

        [Fact]
        public void ReadLogFiltersByFileNameLevelAndDate()
        {
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try
            {
                File.WriteAllText(Path.Combine(directory, "p_v12_reporting.csv"),
                    "2020-01-01 10:00:00.000,ERROR,1,2,Src,too old\n" +
                    "2020-01-02 10:00:00.000,INFO,1,2,Src,below minimum\n" +
                    "2020-01-02 11:00:00.000,WARN,1,2,Src,kept, with comma\n" +
                    "   at Trace.Line()\n");
                File.WriteAllText(Path.Combine(directory, "p_v12_other.csv"), "2020-01-03 10:00:00.000,ERROR,1,2,Src,other file\n");

                var entries = new LandetroLogReadLog(new LogReadFilter { PartOfFileName = "reporting", MinimumLogLevel = LogLevel.Warn, Since = new DateTime(2020, 1, 2) }, directory).Get();

                Assert.Single(entries);
                Assert.Equal(new DateTime(2020, 1, 2, 11, 0, 0), entries[0].DateTime);
                Assert.Equal("kept, with comma" + Environment.NewLine + "   at Trace.Line()", entries[0].Text);
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void RotationDeletesTheOldestFilesOverTheLimit()
        {
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.SetEnvironmentVariable("LOGGINGTESTS_DIR", directory);
            try
            {
                foreach (var file in new[] { Tuple.Create("p_1.csv", 5), Tuple.Create("p_2.csv", 10), Tuple.Create("p_3.csv", 20), Tuple.Create("other.csv", 50) })
                {
                    File.WriteAllText(Path.Combine(directory, file.Item1), new string('x', file.Item2));
                    Thread.Sleep(50);
                }

                new LogRotator("${LOGGINGTESTS_DIR}/p_%processid.csv", new LogRotationOptions { MaximumBytesPerLogFilePattern = 35 }).Rotate();
                Assert.Equal(4, Directory.GetFiles(directory).Length);

                new LogRotator("${LOGGINGTESTS_DIR}/p_%processid.csv", new LogRotationOptions { MaximumBytesPerLogFilePattern = 25 }).Rotate();
                Assert.Equal(new[] { "other.csv", "p_2.csv", "p_3.csv" }, Directory.GetFiles(directory).Select(Path.GetFileName).OrderBy(f => f));
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }
    }
}
