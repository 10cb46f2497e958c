/*
 * End-to-end checks of the service. One test starts it through DorvalixHost and reads its
 * endpoints over plain HTTP and a SOAP channel. It expects every configured endpoint to answer
 * until Stop and none to answer after. The other test runs the inbox folder monitor plugin with no
 * reachable database and expects Stop to complete without throwing.
 */
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using DataCentralizationMonitor;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using LanssManagedApi;
using LanssProductSpecificHubPlug.Implementation;
using Xunit;

namespace Tests.DorvalixWinService
{
    public class DorvalixWinServiceTests
    {
        [Fact]
        public void TheServiceStartsFromItsMainOpensEveryEndpointOnThisMachineAndStopsOnRequest()
        {
            using (var host = DorvalixHost.Start())
            {
                string appManager = host.Address("LanssManagedApi.AppManagerService");
                // Values come back as JSON objects with ErrorMessage and Value.
                Assert.Equal("{\"ErrorMessage\":null,\"Value\":\"12.11\"}", new WebClient().DownloadString(appManager + "/ProductVersion"));
                Assert.Equal("{\"ErrorMessage\":null,\"Value\":0}", new WebClient().DownloadString(appManager + "/LicensedComputersCount"));

                // A BasicHttpBinding channel to the computer service; an unknown name is expected
                // to give null.
                var computers = new ChannelFactory<IComputerService>(new BasicHttpBinding(), host.Address("LanssManagedApi.ComputerService")).CreateChannel();
                Assert.Null(computers.GetComputer("NO-SUCH-COMPUTER"));
                ((IClientChannel)computers).Close();

                // Every endpoint named in the config must answer, even with an error status,
                // before Stop.
                Assert.All(host.Endpoints.Keys, name => Assert.True(host.Answers(name), name));
                Assert.True(host.Stop());
                Assert.All(host.Endpoints.Keys, name => Assert.False(host.Answers(name), name));
            }
        }

        [Fact]
        public void TheInboxMonitorOutlivesAPassThatFailsAndStopsOnRequest()
        {
            // Registered as the service's Main does; no SQL Server answers here, so the pass fails.
            IocContainer.Register<IGenericDbConnection, GenericDbConnection>();
            IocContainer.Register<IProductDirectories, ProductDirectories>();
            using (var monitor = new DataCentralizationFolderMonitorWinServicePlugin())
            {
                monitor.Start();
                // The three-second wait lets the monitor's pass run before Stop is called.
                Thread.Sleep(3000);

                // Record.Exception returns null when Stop throws nothing.
                Assert.Null(Record.Exception(() => monitor.Stop()));
            }
        }
    }
}
