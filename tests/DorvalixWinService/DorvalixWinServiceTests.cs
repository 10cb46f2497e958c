using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using LanssManagedApi;
using Xunit;

namespace Tests.DorvalixWinService
{
    public class DorvalixWinServiceTests
    {
        [Fact]
        public void TheServiceStartsFromItsMainAnswersOnThisMachineAndStopsOnRequest()
        {
            string exe = typeof(global::DorvalixWinService.Service).Assembly.Location;
            var endpoints = XDocument.Load(exe + ".config").Descendants("endpoint").ToDictionary(e => (string)e.Parent.Attribute("name"), e => (string)e.Attribute("address"));
            string appManager = endpoints["LanssManagedApi.AppManagerService"];
            string lockFile = Path.Combine(Path.GetTempPath(), "dws-" + Guid.NewGuid().ToString("N") + ".lock");

            // Mono runs a ServiceBase program's Main under mono-service, which starts the service
            // that Main hands to ServiceBase.Run and stops it on SIGTERM.
            var service = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -l:" + lockFile + " \"" + exe + "\"") { UseShellExecute = false });
            try
            {
                string version = null;
                for (int i = 0; i < 60 && version == null; i++)
                {
                    try { version = new WebClient().DownloadString(appManager + "/ProductVersion"); }
                    catch (WebException) { Thread.Sleep(500); }
                }
                Assert.Equal("{\"ErrorMessage\":null,\"Value\":\"12.11\"}", version);
                Assert.Equal("{\"ErrorMessage\":null,\"Value\":0}", new WebClient().DownloadString(appManager + "/LicensedComputersCount"));

                var computers = new ChannelFactory<IComputerService>(new BasicHttpBinding(), endpoints["LanssManagedApi.ComputerService"]).CreateChannel();
                Assert.Null(computers.GetComputer("NO-SUCH-COMPUTER"));
                ((IClientChannel)computers).Close();
            }
            finally
            {
                Process.Start("kill", "-TERM " + service.Id).WaitForExit();
                Assert.True(service.WaitForExit(30000));
                File.Delete(lockFile);
            }
            Assert.Throws<WebException>(() => new WebClient().DownloadString(appManager + "/ProductVersion"));
        }
    }
}
