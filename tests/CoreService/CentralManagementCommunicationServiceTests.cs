using System;
using System.ServiceModel;
using CoreService;
using ScanResultsDatabase.EntityFramework;
using Tests.DorvalixWinService;
using WcfServiceReference.CMCommunicationServiceReference;
using Xunit;

namespace Tests.CoreService
{
    public class CentralManagementCommunicationServiceTests
    {
        /// <summary>
        /// The web app's api/centralmanagement call, through 055's client, reaches 052; the site's
        /// computers are read from SQL Server through OleDb (which Mono lacks), so the operation
        /// throws and the call faults.
        /// </summary>
        [Fact]
        public void ASiteAgentsCallReachesTheCoreServiceWhoseCentralManagementDataIsInSqlServer()
        {
            using (var host = DorvalixHost.Start())
            {
                var client = new CentralManagementCommunicationServiceClient(new BasicHttpBinding(), new EndpointAddress(host.Address("CoreService.CentralManagementCommunicationService")));
                var fault = Assert.ThrowsAny<FaultException>(() => client.GetComputersToGetFullDataFor("6f1c1d2e-0000-4000-8000-000000000001"));
                Assert.Contains("internal error", fault.Message);
            }
        }

        /// <summary>
        /// The agent (070) stores NULL for a 1900-01-01 full-data request and ignores a reply
        /// without a name.
        /// </summary>
        [Fact]
        public void NoFullDataRequestIsSentAs1900AndAnUnknownSiteWithoutAName()
        {
            var details = CentralManagementCommunicationService.AgentDetails(new CentralManagementAgent { Name = "Cluj", Status = 3 });
            Assert.Equal(("Cluj", 3, new DateTime(1900, 1, 1)), (details.Name, details.Status, details.TimestampOfFullDataRequest));

            var requested = new DateTime(2026, 12, 1, 10, 0, 0);
            Assert.Equal(requested, CentralManagementCommunicationService.AgentDetails(new CentralManagementAgent { TimestampOfFullDataRequest = requested }).TimestampOfFullDataRequest);

            Assert.Null(CentralManagementCommunicationService.AgentDetails(null).Name);
        }
    }
}
