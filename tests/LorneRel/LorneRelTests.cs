using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using HubBetweenProducts.Reports;
using LorneRel;
using ReporterOP;
using Tests.ReporterOP;
using Xunit;

namespace Tests.LorneRel
{
    /// <summary>
    /// 026's report worker: a requester on two pipes asks for a report, built from the catalogue in
    /// the data folder (the branding's base folder) and saved to its temp folder; scheduled reports
    /// go to RepGen. (Mono has no OleDb, so the worker's read of the session's selection fails and is logged.)
    /// </summary>
    [Collection("IocContainer")]
    public class LorneRelTests : IDisposable
    {
        static readonly string DataDir = Path.GetDirectoryName(typeof(global::Branding.BrandingFactory).Assembly.Location) + Path.DirectorySeparatorChar;
        static readonly string[] Catalogue = { Consts.ReportsDataXML, Consts.ReportsConfigXML, Consts.ReportsQueriesXML };
        // Catalogue files already in the data folder are put back afterwards.
        readonly Dictionary<string, byte[]> saved = Catalogue.Where(f => File.Exists(DataDir + f)).ToDictionary(f => f, f => File.ReadAllBytes(DataDir + f));

        public LorneRelTests()
        {
            Directory.CreateDirectory(DataDir + "temp");
            // R12 names no report class of its module.
            new Data { ReportsList = { new ReportData { ID = "R13_SitesSummary", Name = "Sites" }, new ReportData { ID = "R12_SitesOverview" } } }.SaveToXML(DataDir + Consts.ReportsDataXML);
            string module = typeof(R13_SitesSummary).Assembly.Location;
            new global::ReporterOP.Configuration { ReportsList = { new ReportConfig { ID = "R13_SitesSummary", QueryID = "Q", ReportFile = module }, new ReportConfig { ID = "R12_SitesOverview", QueryID = "Q", ReportFile = module } } }
                .SaveToXML(DataDir + Consts.ReportsConfigXML);
            new Queries { ReportsQueries = { new ReportQuery { ID = "Q", SqlString = "SELECT [Name] FROM [%SELECTION%][%WHERECONDITION%]" } } }.SaveToXML(DataDir + Consts.ReportsQueriesXML);
            IocContainer.Register<IGenericDbConnection, TwoComputersDb>();
        }

        public void Dispose()
        {
            foreach (string file in Catalogue)
                if (saved.ContainsKey(file)) File.WriteAllBytes(DataDir + file, saved[file]); else File.Delete(DataDir + file);
        }

        static List<string> Queries => ((TwoComputersDb)IocContainer.Resolve<IGenericDbConnection>()).Queries;

        static (Task<bool>, NamedPipeServerStream, StreamWriter) Start()
        {
            string pipe1 = "lr1" + Guid.NewGuid().ToString("N"), pipe2 = "lr2" + Guid.NewGuid().ToString("N");
            var fromWorker = new NamedPipeServerStream(pipe1);
            var worker = Task.Run(() => new CommandLineProcessor().PerformCommandLine(
                $"LorneRel.exe --GenerateReport --ReportID='R13_SitesSummary' --ReportTargetName='PC1' --ApplicationUserSessionID='7' --Pipe1='{pipe1}' --Pipe2='{pipe2}'"));
            fromWorker.WaitForConnection();
            var toWorker = new NamedPipeClientStream(pipe2);
            toWorker.Connect(10000);
            return (worker, fromWorker, new StreamWriter(toWorker) { AutoFlush = true });
        }

        [Fact]
        public void ARequesterGetsTheReportBuiltWithTheDataItSentOverThePipes()
        {
            var sent = new StringWriter();
            new XmlSerializer(typeof(ReportData)).Serialize(sent, new ReportData { Filters = new List<ReportFilter> { new ReportFilter { DBField = "Severity", Type = ReportFilter.Types.NumValue, Value = "3", Checked = true } } });
            var (worker, fromWorker, toWorker) = Start();
            toWorker.WriteLine(PipeCommands.IDS_SendRepData + sent.ToString().Replace("\r", "").Replace("\n", ""));
            toWorker.WriteLine(PipeCommands.IDS_GenerateReport);
            string reply = new StreamReader(fromWorker).ReadLine();
            toWorker.Close();

            Assert.True(worker.Wait(10000) && worker.Result);
            Assert.StartsWith(PipeCommands.IDS_FullReportFilename, reply);
            string file = reply.Substring(PipeCommands.IDS_FullReportFilename.Length);
            Assert.Equal(DataDir + "temp", Path.GetDirectoryName(file));
            Assert.Equal(new[] { "PC1", "PC2" }, File.ReadAllLines(file));
            File.Delete(file);
            Assert.Equal(new[] { "SELECT [Name] FROM [CurrentSelection] WHERE (([Severity]=3))" }, Queries);
        }

        [Fact]
        public void StopGeneratingReportEndsTheWorker()
        {
            var (worker, fromWorker, toWorker) = Start();
            toWorker.WriteLine(PipeCommands.IDS_StopGeneratingReport);

            Assert.True(worker.Wait(10000) && worker.Result);
            Assert.Empty(Queries);
            toWorker.Close();
            fromWorker.Close();
        }

        [Fact]
        public void AReportThatCannotBeBuiltIsNoFileAndNotFullyGenerated()
        {
            Assert.Null(new ReporterService(new ReporterServiceConfigData("R12_SitesOverview", "", 7, "", "")).GenerateReport(out bool full));
            Assert.False(full);
            Assert.Throws<ArgumentException>(() => new ReporterService(new ReporterServiceConfigData("", "", 7, "", "")).GenerateReport(out full));
        }
    }

    [Collection("IocContainer")]
    public class LorneRelShippedCatalogueTests
    {
        [Fact]
        public void TheWorkerFindsAShippedReportInTheDataFolderAndReadsItsQuery()
        {
            IocContainer.Register<IGenericDbConnection, TwoComputersDb>();

            new ReporterService(new ReporterServiceConfigData("R01_NetworkSecurityOverview", "", 7, "", "")).GenerateReport(out bool full);

            Assert.StartsWith("SELECT  [Computer].[ComputerID], [Computer].[Name], [ComputerLatestData].[MissingPatchesSensor]",
                ((TwoComputersDb)IocContainer.Resolve<IGenericDbConnection>()).Queries.Single());
        }
    }

    [Collection("EngineData")]
    public class LorneRelScheduledTests
    {
        [Fact]
        public void AScheduledReportIsRunByTheIDBetweenItsQuotes()
        {
            string savedEngineData = global::CRMIMODULELib.ConfigStore.DataFolder;
            global::CRMIMODULELib.ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "lornerel-" + Guid.NewGuid().ToString("N"));
            string activity = global::Utils.ProductDirectories.GetDataOperationalLogsDir() + "scheduledrepsactivity.txt";
            try
            {
                Directory.CreateDirectory(global::CRMIMODULELib.ConfigStore.DataFolder);
                Assert.True(new global::ReporterOP.Scheduling.ScheduledReport { Name = "Weekly", SourceID = "R01_Unknown" }.Save(out string id));
                Directory.CreateDirectory(Path.GetDirectoryName(activity));
                global::ReporterOP.Scheduling.ScheduledActivityLogs.ClearLogs();

                Assert.True(new CommandLineProcessor().PerformCommandLine($"LorneRel.exe --GenerateScheduledReport \"{id}\""));

                // Started (info), then ended with an error: the run goes no further here.
                Assert.Equal(new[] { ("0", "0", "Weekly"), ("2", "1", "Weekly") },
                    File.ReadAllLines(activity).Select(l => l.Split(new[] { ".,." }, StringSplitOptions.None)).Select(f => (f[1], f[2], f[4])));
                Assert.False(new CommandLineProcessor().PerformCommandLine("LorneRel.exe --Unknown"));
            }
            finally
            {
                Directory.Delete(global::CRMIMODULELib.ConfigStore.DataFolder, true);
                global::CRMIMODULELib.ConfigStore.DataFolder = savedEngineData;
            }
        }
    }

    public class R13_SitesSummary : XtraReport
    {
        public R13_SitesSummary()
        {
            var name = new XRLabel();
            name.DataBindings.Add(new XRBinding("Text", null, "Name"));
            var detail = new DetailBand();
            detail.Controls.Add(name);
            Bands.Add(detail);
        }
    }
}
