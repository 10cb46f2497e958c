/*
 * Registers this console with a central management server and later queries its registration
 * details over HTTPS. The constructor keeps the server, port and credentials for both calls. It
 * also fills the site properties with defaults that callers can overwrite before calling
 * TryRegisterConsole. Registration data and the agent uid live in a CentralManagement
 * configuration that every instance reads through one static store.
 */
using CentralManagementConfigOP;
using CentralManagementHttpClient;
using Configuration;
using System;
using System.Linq;

namespace LanssAutomation
{
    public class LanssDataSyncRegistrationAutomation
    {
        private static readonly IConfigurationStore<CentralManagement> store = ConfigurationXmlStore<CentralManagement>.Make();

        private string ServerAddress;
        private string User;
        private string Password;
        private int ServerPort;
        private bool UseServiceCredentials;

        private HttpGetter centralManagementAgentHttpGetter;

        public string SiteName { get; set; }
        public string SiteLocation { get; set; }
        public string Description { get; set; }
        public string CertificateSubject { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }

        public LanssDataSyncRegistrationAutomation(String server, int port, String user, String password, bool useServiceCredentials)
        {
            this.ServerAddress = server;
            this.User = user;
            this.Password = password;
            this.ServerPort = port;
            this.UseServiceCredentials = useServiceCredentials;

            SiteName = "Testing";
            SiteLocation = "Cluj";
            Description = "local1";
            CertificateSubject = string.Empty;
            Latitude = 46;
            Longitude = 23;

            centralManagementAgentHttpGetter = new HttpGetter();
        }

        public ResultWithErrorMessage TryRegisterConsole()
        {
            LanssDataSyncRegistration registering = new LanssDataSyncRegistration(ServerAddress, ServerPort, User,
                Password, string.Empty, UseServiceCredentials);
            ResultWithErrorMessage possibleErrorMessage = registering.CanConnectToServer();

            // Data is stored only after the connection check succeeds, but the check's result is
            // returned either way, so a failure carries its error message back without this method
            // loading or storing any configuration.
            if (possibleErrorMessage.Successful)
            {
                CentralManagement centralManagement = store.Load();

                registering.StoreData(ref centralManagement, SiteName, SiteLocation, Description, CertificateSubject, Latitude, Longitude, true);
            }

            return possibleErrorMessage;
        }

        public Boolean GetRegistrationDetails(out CentralManagementRegistration_Details centralManagementAgent_Details)
        {
            Boolean success = false;
            CentralManagement centralManagement = store.Load();

            String endPoint = String.Format("https://{0}:{1}/api/centralmanagement/centralmanagementregistrationdetails/?centralManagementAgentUid={2}", ServerAddress, ServerPort, centralManagement.CentralManagementAgentUid);
            centralManagementAgent_Details = centralManagementAgentHttpGetter.GetAll<CentralManagementRegistration_Details>(endPoint, new AuthData(User, Password, string.Empty, UseServiceCredentials)).FirstOrDefault();

            // Only the first returned item counts, and success needs both a result and a non-empty
            // Name, while an empty response leaves the out parameter null.
            if (centralManagementAgent_Details != null && !string.IsNullOrEmpty(centralManagementAgent_Details.Name))
            {
                success = true;
            }

            return success;
        }
    }
}
