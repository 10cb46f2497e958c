using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using CrmiModuleLib;
using LanssManagedApi;
using WANSettings;
using Xunit;
using ComputerServiceClass = LanssApiLib.ComputerServiceClass;
using computerClass = LanssApiLib.computerClass;

namespace Tests.LanssManagedApi
{
    /// <summary>
    /// The managed API's services on the engine's configuration stand-in (kept in a folder of its
    /// own) and the licence stand-ins, which refuse.
    /// </summary>
    [Collection("EngineData")]
    public class LanssManagedApiTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "lanssapi-" + Guid.NewGuid().ToString("N"));

        public LanssManagedApiTests()
        {
            ConfigStore.DataFolder = folder;
        }

        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        static string Setting(long computerId, string category, string item)
        {
            ComputerSettingsConfig settings = new ComputerSettingsConfigClass();
            settings.Open(computerId, 0, true, false);
            settings.GetItem(category, item, out string value);
            return value;
        }

        [Fact]
        public void AComputerTheEngineKnowsIsFoundByNameOverWcf()
        {
            var engineComputer = new ComputerServiceClass().Add(new computerClass { Name = "WS01", NetbiosName = "WS01", DnsName = "ws01.corp.test", IPAddress = "10.0.0.5" });
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/ComputerService");
            listener.Stop();
            var host = new ServiceHost(typeof(ComputerService));
            host.AddServiceEndpoint(typeof(IComputerService), new BasicHttpBinding(), address);
            host.Open();
            try
            {
                var client = new ChannelFactory<IComputerService>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();
                var found = client.GetComputer("ws01");
                Assert.Equal((engineComputer.ID, "WS01", "ws01.corp.test", "10.0.0.5"), (found.ID, found.Name, found.DnsName, found.IPAddress));
                Assert.Null(client.GetComputer("WS02"));
                ((IClientChannel)client).Close();
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void AgentsAreDeployedAndAskedToScanThroughTheirSettings()
        {
            var agents = new AgentService();
            agents.DeployAgent(new DataContracts.computer { ID = 7 });
            Assert.Equal("1", Setting(7, "Agent", "UseResidentAgent"));

            // The application manager's ScanNow takes the profile URL-encoded.
            Assert.Equal("OK", new AppManagerService().ScanNow("7", "Full%20Scan").Value);
            Assert.Equal("1", Setting(7, "Agent", "ScanNow"));

            Assert.NotNull(new AppManagerService().ScanNow("seven", "Full Scan").ErrorMessage);

            // A WAN agent is sent an IoT scan job, which needs its scan row in the database first.
            ComputerSettingsConfig wan = new ComputerSettingsConfigClass();
            wan.Open(8, 0, true, false);
            wan.SetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_ISWANAGENT, WANConstants.CFG_WAN_TRUE_VALUE);
            Assert.Equal("Could not create the scans item", new AppManagerService().ScanNow("8", "Full Scan").ErrorMessage);
            Assert.Equal("", Setting(8, WANConstants.DB_COMPUTERSETTINGS_IOTJOBSCATEGORY, WANConstants.DB_COMPUTERSETTINGS_SCANREQUEST));
        }

        [Fact]
        public void ARelayServesOnItsNameAndIsAssignedToAComputer()
        {
            var relays = new RelayService();
            Assert.True(relays.SetAsRelay(new DataContracts.computer { ID = 5, Name = "RELAY1", IPAddress = "10.0.0.9" }));
            Assert.True(relays.AssignRelay(new DataContracts.computer { ID = 6 }, new DataContracts.computer { ID = 5 }));

            RelayManagementConfig relay = new RelayManagementConfigClass();
            relay.OpenByComputerID(5);
            relay.GetItem("AddressWhereToServe", out string address);
            relay.GetItem("PortWhereToServe", out string port);
            relay.GetItem("CacheDirectory", out string cache);
            Assert.Equal(("RELAY1", "1072", @"%AgentData%\RelayCache\"), (address, port, cache));
            ComputerAttributeConfig attributes = new ComputerAttributeConfigClass();
            attributes.OpenByComputerID(6);
            Assert.Equal("5", attributes.GetAttribute("RelayToUseAttribute"));
        }

        [Fact]
        public void TheApplianceReportsNoLicenceAndAStoredKeyAsExpired()
        {
            var appManager = new AppManagerService();
            Assert.Equal("12.11", appManager.ProductVersion().Value);
            Assert.Equal(0, appManager.LicensedComputersCount().Value);
            Assert.Equal("Not Licensed", appManager.LicenseKey().ErrorMessage);
            Assert.Equal("Not Licensed", appManager.Expiry().ErrorMessage);

            // A stored key is only as good as the licence library says: it refuses every key.
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "license.xml"), "<engineconfig><item><k>LicenseKey</k><v>ANY-KEY</v></item></engineconfig>");
            Assert.Equal("1899-12-30", new AppManagerService().Expiry().Value);
        }
    }
}
