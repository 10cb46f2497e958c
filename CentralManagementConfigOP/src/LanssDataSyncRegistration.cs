/*
 * Holds the server, credential and certificate settings for registering this agent with a central
 * management server, stores them, and tests the connection. StoreData first compares the new
 * server and site values with those already held, then applies them and makes sure an agent UID is
 * set. When the server changed or this is a registration, it clears and re-queues every computer
 * for a full upload, then updates the agent's database rows and saves the configuration.
 * CanConnectToServer tries a direct check first, and if that fails it installs a cached root
 * certificate and tries once more.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Linq;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Branding;
using CentralManagementConfigOP.Properties;
using CentralManagementHost;
using Configuration;
using Dependency;
using HubBetweenProducts;
using Logging;
using ScanResultsDatabase.Queries;


namespace CentralManagementConfigOP
{
    public class LanssDataSyncRegistration
    {    
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private static IBranding branding = BrandingFactory.Make();
        private static readonly IConfigurationStore<CentralManagement> store = ConfigurationXmlStore<CentralManagement>.Make();

        public string CertificatePath { get; set; }
        public string ServerAddress { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public Int32 ServerPort { get; set; }
        public bool UseServiceCredentials { get; set; }

        public LanssDataSyncRegistration(string server, Int32 port, string user, string password, string certificateFile, bool useServiceCredentials)
        {
            if (string.IsNullOrEmpty(certificateFile))
            {
                // When no file is given, the default is the branding data folder followed by
                // "Cache\\leaf.cer", so that folder string is expected to end with a separator.
                CertificatePath = string.Format("{0}Cache\\leaf.cer", branding.GetString(BrandingID.DataFolder));             
            }
            else
            {
                CertificatePath = certificateFile;
            }

            ServerAddress = server;
            User = user;
            Password = password;
            ServerPort = port;
            UseServiceCredentials = useServiceCredentials;
        }

        public void StoreData(ref CentralManagement centralManagement, string siteName, string siteLocation, string description, string certificateSubject, decimal latitude, decimal longitude, bool isRegistration = false)
        {
            // Both change flags are computed before the new values are applied below, because
            // comparing afterwards would find no change. The comparisons ignore case, so changing
            // only the letter case of the address or the site text does not count as a change.
            var serverAddressChanged = string.Compare(centralManagement.Server.ServerAddress, ServerAddress, true) != 0;
            var serverSiteChanged = string.Compare(centralManagement.Site.Name, siteName, true) != 0 || string.Compare(centralManagement.Site.Description, description, true) != 0 || string.Compare(centralManagement.Site.Location, siteLocation, true) != 0;

            centralManagement.SetServerValues(ServerAddress, ServerPort, true, User, Password, UseServiceCredentials, certificateSubject, CertificatePath, false, 36);
            // The existing edit timestamp is passed through; it is bumped further down only when
            // the site text changed.
            centralManagement.SetSiteValues(siteName, description, siteLocation, latitude, longitude, centralManagement.Site.EditTimeStamp);

            ISqlGateway sqlGateway = SqlGatewayManager.CreateSqlGateway();
            if (string.IsNullOrEmpty(centralManagement.CentralManagementAgentUid))
            {
                // If the configuration has no agent UID, the first row of the agent table supplies
                // one before it is assigned.
                var query = "SELECT TOP 1 [CentralManagementAgentUID] FROM [CentralManagementAgent]";
                centralManagement.CentralManagementAgentUid = sqlGateway.GetField<string>(query, "CentralManagementAgentUID", new OleDbParameter[0]);
            }
            centralManagement.AssignCentralManagementAgentUid();

            if (serverAddressChanged || isRegistration)
            {
                // A new server, or an explicit registration, deletes all computers for this agent
                // UID and forces a full put of every computer, so the server receives complete
                // data.
                ProductSpecificDBToDiskFactory.Make(sqlGateway, null, null, null).PutDeleteAllComputers(centralManagement.CentralManagementAgentUid);

                new ComputerCentralManagement_Agent_TableManager(sqlGateway).ForcePutFullForAllComputers();
            }

            if (serverSiteChanged)
            {
                centralManagement.Site.EditTimeStamp = DateTime.Now;
            }

            // The configuration is saved only after the database updates; if any of them throws,
            // the new values stay unsaved even though the in-memory object was changed.
            UpdateDatabaseWithConfigurationInformation(serverAddressChanged, serverSiteChanged, ref centralManagement);
            store.Save(centralManagement);
        }

        private void UpdateDatabaseWithConfigurationInformation(bool serverAddressChanged, bool shouldUpdateTimeStamp, ref CentralManagement centralManagement)
        {
            // Each helper gets its own gateway. The agent row is made sure to exist before its
            // timestamp is updated or its last sync time is reset.
            var centralManagementAgentTable = new CentralManagementAgentTable(SqlGatewayManager.CreateSqlGateway());
            var agentLicense = new CentralManagementAgentLicense(SqlGatewayManager.CreateSqlGateway());
            DataCentralizationCaller.MakeSureRowIsPopulatedInLanss_ByCentralManagementAgent(centralManagementAgentTable, agentLicense, centralManagement);
            if (shouldUpdateTimeStamp)
            {
                centralManagementAgentTable.UpdateTimeStamp();
            }

            if (serverAddressChanged)
            {
                var centralManagementDatabaseTable = new ComputerCentralManagement_Agent_TableManager(SqlGatewayManager.CreateSqlGateway());
                centralManagementAgentTable.ResetLastSyncTime();

                centralManagementDatabaseTable.ForcePutFullForAllComputers();
            }
        }

        public ResultWithErrorMessage CanConnectToServer()
        {
            var result = CanConnectWithoutInstallingRootCertificate();
            // The first attempt's message is kept so it can still be reported if the certificate
            // install fails without a message of its own.
            var errorMessage = result.ErrorMessage;
            if (!result.Successful)
            {
                //Look first for the root certificate downloaded from the server. This might need to be installed
                var brandName = branding.GetString(BrandingID.DataFolder);
                // The cached root certificate path is built the same way as the default leaf path,
                // from the data folder plus "Cache\\root.cer".
                var storage = new RootCertificateStorage(string.Format("{0}Cache\\root.cer", brandName));
                var rootCertificateResult = storage.InstallRootCertificate();

                if (!rootCertificateResult.Successful)
                {
                    result = rootCertificateResult;
                    // InstallRootCertificate returns an unsuccessful result with a null message
                    // when the file is missing or an exception is caught; in that case the
                    // original connection error is reported instead.
                    result.ErrorMessage = string.IsNullOrEmpty(result.ErrorMessage) ? errorMessage : result.ErrorMessage;
                }
                else
                {
                    // After a successful install the connection check is retried once, and its
                    // result replaces the earlier failure entirely.
                    result = CanConnectWithoutInstallingRootCertificate();
                }
            }
            
            Log.DebugFormat("<< {0}", result);
            return result;
        }

        private ResultWithErrorMessage CanConnectWithoutInstallingRootCertificate()
        {
            var result = new ResultWithErrorMessage();
            if (!this.UseServiceCredentials)
            {
                var caller = new DataCentralizationCaller(null, 0L);
                string errorMessage;
                // With user credentials, the check goes straight through DataCentralizationCaller,
                // which returns its error text through the out parameter.
                result.Successful = caller.CanConnectToServer_AndDownloadCertificatesIfNeeded(this.ServerAddress, this.ServerPort, out errorMessage, this.User, this.Password, false);
                result.ErrorMessage = errorMessage;
            }
            else
            {
                // With service credentials, the product data folder is the directory used for the
                // file exchange of the mutex-based validator.
                var dataCachedDir = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.DataFolder);
                var validator = new CentralManagementServerWithServiceCredentialsValidator_UsingMutex(ServerAddress, ServerPort, dataCachedDir);                
                result = validator.CanConnectToServer();
            }

            Log.DebugFormat("<< {0}", result);

            return result;
        }
    }
}
