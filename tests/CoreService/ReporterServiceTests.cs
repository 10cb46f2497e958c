using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using DataContracts;
using ReporterOP;
using Tests.DorvalixWinService;
using WcfServiceReference.ReporterServiceReference;
using Xunit;

namespace Tests.CoreService
{
    /// <summary>
    /// 028's reporter service as the web console's Reports area reaches it (055's client), hosted
    /// by the core service (052): each report goes to a LorneRel.exe worker (026) over two pipes.
    /// Under Mono the worker stops at the database (OleDb is not implemented), so it answers with
    /// no pages yet.
    /// </summary>
    // The worker reads the shipped bin/databasebackend.xml, which the IocContainer collection's tests
    // also write and put back.
    [Collection("IocContainer")]
    public class ReporterServiceTests
    {
        static readonly string Bin = Path.GetDirectoryName(typeof(ReporterServiceTests).Assembly.Location) + Path.DirectorySeparatorChar;

        static ReporterServiceClient Client(DorvalixHost host) =>
            new ReporterServiceClient(new BasicHttpBinding(), new EndpointAddress(host.Address("CoreService.ReporterService")));

        // A worker is known by the target name on its command line.
        static bool WorkerRuns(string target) =>
            Directory.GetDirectories("/proc").Any(d => File.Exists(d + "/cmdline") && File.ReadAllText(d + "/cmdline").Contains("--ReportTargetName='" + target + "'"));

        [Fact]
        public void AReportOfTheCatalogueGoesToItsWorkerWhichIsAskedForPagesAndStopped()
        {
            ReportData report = Data.LoadFromXML(Bin + Consts.ReportsDataXML).ReportsList.Find(r => r.ID == "R01_NetworkSecurityOverview");
            report.Name = "Report " + Guid.NewGuid().ToString("N");
            string target = "PC-" + Guid.NewGuid().ToString("N");
            bool full;

            using (var host = DorvalixHost.Start())
            {
                var client = Client(host);

                // Sent as ReportsController.GetReport sends it.
                using (var data = new MemoryStream())
                using (var writer = new XmlTextWriter(data, Encoding.Unicode))
                {
                    new XmlSerializer(typeof(ReportData)).Serialize(writer, report);
                    Assert.Equal("", client.GenerateReport(report.ID, "tab-1", target, 7, data, out full));
                }
                Assert.False(full);
                // The worker names the report by the name in the data it was sent, after it read the
                // shipped database settings.
                var log = Directory.GetFiles(Bin, "*lornerel_*.csv").Select(File.ReadAllText)
                    .Single(text => text.Contains("Failed to generate report " + report.Name + " requested by applicationUserSessionID: 7"));
                Assert.DoesNotContain("FileNotFoundException", log);

                Assert.Equal("", client.GetPartialReport("tab-1", out full));
                Assert.False(full);
                Assert.True(WorkerRuns(target));

                client.StopReportGeneration("tab-1");
                for (int i = 0; i < 50 && WorkerRuns(target); i++)
                    Thread.Sleep(200);
                Assert.False(WorkerRuns(target));
            }
        }

        [Fact]
        public void AReportUIDWithoutWorkerFaultsWhenAskedForPagesAndIsQuietlyStopped()
        {
            using (var host = DorvalixHost.Start())
            {
                var client = Client(host);

                // The Reports area closes the tab of a fully generated report too; its page poll
                // ends on a fault.
                client.StopReportGeneration("tab-none");
                Assert.ThrowsAny<FaultException>(() => client.GetPartialReport("tab-none", out bool full));

                // A report ID the worker refuses is the contract's fault.
                Assert.Throws<FaultException<InvalidReportIDFault>>(() => client.GenerateReport("", "tab-2", "PC1", 7, null, out bool full));
            }
        }
    }
}
