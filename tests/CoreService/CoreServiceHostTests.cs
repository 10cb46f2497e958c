/*
 * Starts the core service host for each test and calls it through generated WCF clients over
 * BasicHttpBinding. The mail test runs a one-session SMTP listener on a free loopback port and
 * sends once while it listens. It then stops the listener and sends again, expecting the failure
 * to come back in the result rather than as a fault. The session test expects a fault because the
 * session table lives in SQL Server.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using DataContracts;
using Tests.DorvalixWinService;
using WcfServiceReference.SmtpServiceReference;
using WcfServiceReference.UserSessionManagementServiceReference;
using Xunit;

namespace Tests.CoreService
{
    /// <summary>
    /// 028's services as the web console reaches them: through 055's clients, against the core
    /// service (052) started from its Main.
    /// </summary>
    public class CoreServiceHostTests
    {
        [Fact]
        public async Task TheAlertingOptionsMailCheckReachesTheSmtpServerThroughTheCoreService()
        {
            // Port 0 lets the system choose a free port, which the payload reads back from
            // LocalEndpoint.
            var smtp = new TcpListener(IPAddress.Loopback, 0);
            smtp.Start();
            // The session is served on another task, started before the send so the connection is
            // accepted; it yields the RCPT TO lines the server received.
            var recipients = Task.Run(() => ProductSpecificHubPlug.ProductSpecificHubPlugTests.ServeOneSmtpSession(smtp));

            // The payload as AlertingOptionsController builds it for the signed-in user, with
            // authentication (without it the sender asks for the Windows account's default
            // credentials, which Mono does not implement).
            var payload = new AlertingSettingsService { SmtpServer = "127.0.0.1", SmtpPort = ((IPEndPoint)smtp.LocalEndpoint).Port, SmtpSourceAddress = "alerts@corp.local", UseAuthentication = true, User = "mailer", Data1 = "pw" };
            payload.EmailAddress = new List<UserAndMailService> { new UserAndMailService { Name = @"CORP\ann", Email = "admin@corp.local" } };
            payload.EnabledForUser = new List<string> { @"CORP\ann" };

            using (var host = DorvalixHost.Start())
            {
                var client = new SmtpServiceClient(new BasicHttpBinding(), new EndpointAddress(host.Address("CoreService.SmtpService")));
                // Empty strings are passed as the body and the subject.
                var sent = client.SendEmail(payload, string.Empty, string.Empty);
                Assert.Equal((true, ""), (sent.Successful, sent.ErrorMessage));
                Assert.Equal(new[] { "RCPT TO:<admin@corp.local>" }, await recipients);

                // With the listener stopped, the second send reaches a closed port.
                smtp.Stop();
                ResultWithErrorMessage result = client.SendEmail(payload, string.Empty, string.Empty);
                Assert.False(result.Successful);
                Assert.Contains("Connection refused", result.ErrorMessage);
            }
        }

        [Fact]
        public void ASessionEndReachesTheCoreServiceWhoseSessionTableIsInSqlServer()
        {
            using (var host = DorvalixHost.Start())
            {
                var sessions = new UserSessionManagementServiceClient(new BasicHttpBinding(), new EndpointAddress(host.Address("CoreService.UserSessionManagementService")));
                Assert.ThrowsAny<FaultException>(() => sessions.DeleteUserSession("session-1"));
            }
        }
    }
}
