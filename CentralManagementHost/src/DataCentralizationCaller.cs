/*
 * Pushes local scan, deployment and deletion data for a computer toward the central management
 * server named in the XML configuration. It does this by asking a DBToDisk built through
 * ProductSpecificDBToDiskFactory to write full, differential, deployment or delete payloads. The
 * server address and user name are read once when the object is built, so an instance made before
 * a configuration change keeps the old values. Before each scan payload the agent UID, the
 * computer's membership rows and the license data are brought up to date, and
 * ComputerCentralManagement_Agent_TableManager together with a random draw decides whether the
 * computer gets a full payload. It also checks a server connection and downloads that server's
 * certificates during setup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net;
using Branding;
using CentralManagementHttpClient;
using Configuration;
using Dependency;
using HubBetweenProducts;
using static HubBetweenProducts.DataSyncUtils;
using Logging;
using NetFrameworkExtension;
using ScanResultsDatabase.EntityFramework;
using ScanResultsDatabase.Queries;

namespace CentralManagementHost
{
    using System.Data.Common;

    public class DataCentralizationCaller
    {
        private string             username;
        /// <summary>
        /// Read from the XML configuration in the constructor; when it is empty,
        /// SavePayloadForOneComputer returns at once without writing anything.
        /// </summary>
        private readonly string    serverName;
        private readonly ISqlGateway    sqlGateway;
        /// <summary>
        /// The computer this instance works for; SaveFullComputerDataThread passes 0 when it only
        /// needs the resend-all path.
        /// </summary>
        private readonly long      computerID;
        private readonly ComputerCentralManagement_Agent_TableManager computerCentralManagement_Agent_TableManager;

        private static readonly ILog     Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly CentralManagementAgentLicense centralManagementAgentLicense;

        private IBranding _branding;
        protected IBranding Branding
        {
            // Created on first use and then reused for the lifetime of this object.
            get { return _branding ?? (_branding = BrandingFactory.Make()); }
        }
        private readonly HttpGetter httpGetter = new HttpGetter();
        
        public DataCentralizationCaller(ISqlGateway sqlGateway, long computerID)
        {
            this.sqlGateway     = sqlGateway;
            this.computerID     = computerID;
            var centralManagement = ConfigurationXmlStore<CentralManagement>.Make().Load();
            serverName = centralManagement.Server.ServerAddress;

            this.computerCentralManagement_Agent_TableManager = new ComputerCentralManagement_Agent_TableManager(sqlGateway);
            centralManagementAgentLicense = new CentralManagementAgentLicense(sqlGateway);
            // Must run last so that username is set before any payload method builds a DBToDisk.
            Initialize();
        }

        /// <summary>
        /// Builds the agent record from the site section and UID of the given configuration, makes
        /// sure the matching database row exists, then refreshes the license data. If the stored
        /// UID is null or not in Guid form, the Guid constructor throws before anything is written.
        /// </summary>
        public static void MakeSureRowIsPopulatedInLanss_ByCentralManagementAgent(CentralManagementAgentTable centralManagementAgentTable, CentralManagementAgentLicense centralManagementAgentLicense, CentralManagement centralManagement)
        {
            // The installation ID comes from branding, not from the configuration file.
            string installationID = BrandingFactory.Make().GetString(BrandingID.CPAID_PRODUCT_ID);
            var centralManagementAgent = new CentralManagementAgent
            {
                CentralManagementAgentUid = new Guid(centralManagement.CentralManagementAgentUid),
                Name = centralManagement.Site.Name,
                Location = centralManagement.Site.Location,
                Latitude = (double)centralManagement.Site.Latitude,
                Longitude = (double)centralManagement.Site.Longitude,
                Description = centralManagement.Site.Description,
                InstallationID = installationID,
                EditTimeStamp = centralManagement.Site.EditTimeStamp
            };

            centralManagementAgentTable.MakeSureRowIsPopulatedInLanss(centralManagementAgent);

            centralManagementAgentLicense.UpdateLicenseInformation();
        }

        public void Initialize()
        {
            var lanssUser = new LanssUser();
            username = lanssUser.GetUserName();
        }
    

        /// <summary>
        /// Saves the payload for one computer.
        /// </summary>
        /// <param name="scanID">The scan ID.</param>
        /// <param name="previousScanId">The previous scan identifier.</param>
        /// <param name="newScanIds">Used when it's coming from patch management.</param>
        /// <param name="oldScanIds">Used when it's coming from patch management.</param>
        /// <returns></returns>
        public PayloadType SavePayloadForOneComputer(long scanID, long previousScanId = 0, Dictionary<ResultsCategoryName, long> newScanIds = null, Dictionary<ResultsCategoryName, long> oldScanIds = null)
        {
            // Starts as Differential, so the early return with no server reports Differential even
            // though nothing was written.
            PayloadType result = PayloadType.Differential;

            if (string.IsNullOrEmpty(serverName))
            {
                Log.DebugFormat("No central management server to store scan {0} for computerid {1}.", scanID, computerID);
                return result;
            }

            Log.DebugFormat(">> Storing scanID {0} for computerID {1} for server {2}.", scanID, computerID, serverName);
            // The return value is ignored here; the call makes sure the agent UID is in the XML
            // store, copying it from the database when it is missing.
            GetCentralManagementAgentUid();
            MakeSureComputerIsInCentralManagementTables(computerID);

            centralManagementAgentLicense.UpdateLicenseInformation();

            var dbToDisk = ProductSpecificDBToDiskFactory.Make(sqlGateway, username, newScanIds, oldScanIds);

            // Full is chosen when the table manager flags the computer, when there is no previous
            // scan, or when the random draw says so. Example: previousScanId 0, as
            // SaveFullComputerDataThread passes, makes the argument true, so the result is always
            // Full.
            if (ShouldPutFull_RandomlySendFullInsteadOfDifferential(computerCentralManagement_Agent_TableManager.ShouldPutFull(computerID) || previousScanId == 0))
            {
                result = PayloadType.Full;
                dbToDisk.PutCompleteComputer(computerID, scanID);
                // Stamps DateTime.Now as this computer's last full export; only the full branch
                // does this.
                UpdateTable_ComputerCentralManagement_Agent();
            }
            else
            {
                dbToDisk.PutDifferentialComputer(computerID, scanID);
            }

            Log.DebugFormat("<< scanID {0} for computerid {1} for server {2}. Payload Type {3}.", scanID, computerID, serverName, result.ToString());
            return result;
        }
        
        public void OnNewDatabaseBackend()
        {
            // A new database backend also copies the agent row again from the XML configuration,
            // which a plain resend request skips.
            ResendAllComputers(true);
        }

        public void OnRequestToResendAllComputers()
        {
            ResendAllComputers(false);
        }

        public void ResendAllComputers(bool shouldCopyCentralManagementFromXmlToDB)
        {
            if (string.IsNullOrEmpty(serverName))
            {
                Log.DebugFormat("No central management server to notify.");
            }
            Log.Debug(">>");
            // The delete-all payload names this agent UID, so the UID must be resolved first.
            string disconnectedName = GetCentralManagementAgentUid();
            var dbToDisk = ProductSpecificDBToDiskFactory.Make(sqlGateway, username, null, null);
            // All computers for this agent are deleted first; every computer is then flagged for a
            // full payload, so later calls rebuild the data on the server.
            dbToDisk.PutDeleteAllComputers(disconnectedName);

            if (shouldCopyCentralManagementFromXmlToDB)
            {
                CopyCentralManagementAgentFromXmlToDB();
            }

            computerCentralManagement_Agent_TableManager.ForcePutFullForAllComputers();

            Log.Debug("<<");
        }

        public void CopyCentralManagementAgentFromXmlToDB()
        {
            var centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
            CentralManagement centralManagement = ConfigurationXmlStore<CentralManagement>.Make().Load();
            MakeSureRowIsPopulatedInLanss_ByCentralManagementAgent(centralManagementAgentTable, centralManagementAgentLicense, centralManagement);
        }

        public void OnDeleteComputer()
        {
            if (string.IsNullOrEmpty(serverName))
            {
                Log.DebugFormat("No central management server to notify.");
            }
            Log.Debug(">>");
            var dbToDisk = ProductSpecificDBToDiskFactory.Make(sqlGateway, username, null, null);
            // Uses the computerID given at construction.
            dbToDisk.PutDeleteComputer(computerID);
            Log.Debug("<<");
        }

        public void OnDeleteScans(int scansSession)
        {
            Log.Debug(">>");
            if (string.IsNullOrEmpty(serverName))
            {
                Log.DebugFormat("No central management server to notify.");
            }
            var dbToDisk = ProductSpecificDBToDiskFactory.Make(sqlGateway, username, null, null);
            dbToDisk.PutDeleteScans(scansSession);
            Log.Debug("<<");
        }

        
        public void OnDeploymentsHasFinished(int deploymentsID)
        {
            Log.Debug(">>");
            if (string.IsNullOrEmpty(serverName))
            {
                Log.DebugFormat("No central management server to notify.");
            }

            var dbToDisk = ProductSpecificDBToDiskFactory.Make(sqlGateway, username, null, null);
            // Each tuple holds computer ID, deployment ID and scans ID, in that order.
            var tupleList = GetComputerIDDeploymentIDAndScansID(deploymentsID);
            foreach (var tuple in tupleList)
            {
                // Same full-or-not rule as for scan payloads, minus the previous-scan check; a
                // full payload replaces the deployment payload for that computer.
                if (ShouldPutFull_RandomlySendFullInsteadOfDifferential(computerCentralManagement_Agent_TableManager.ShouldPutFull(tuple.Item1)))
                {
                    // Passes scan ID 0, so the full payload is written without the deployment's
                    // scans ID.
                    dbToDisk.PutCompleteComputer(tuple.Item1, 0);  // computerId
                    continue;
                }

                dbToDisk.PutDeployments(tuple.Item1, tuple.Item2, tuple.Item3, deploymentsID);
            }

            Log.Debug("<<");
        }

         /// <summary>
         /// Calls the server's GetAcknowledge endpoint and turns status codes, failures and a
         /// mismatched install language into a user-facing message in errorMessageToDisplay.
         /// Returns true only when a second request through TryGetString succeeds, after which the
         /// leaf certificate is fetched. Empty user and password defaults go into AuthData as they
         /// are.
         /// </summary>
         public bool CanConnectToServer_AndDownloadCertificatesIfNeeded(string address, int port, out string errorMessageToDisplay, string user = "", string password = "", bool attemptHttpCertificateOverride=false)
        {
            Log.Debug(">>");
            bool result          = false;
            errorMessageToDisplay     = string.Empty;
            string url = string.Format("https://{0}:{1}/api/centralmanagement/GetAcknowledge", address, port);

            try
            {
                var authData = new AuthData(user, password, string.Empty, false);
                // The first request goes through GetStringIgnoringCertificate, so status and
                // language are checked before the certificate is tried by the second request.
                var resultOfGet = httpGetter.GetStringIgnoringCertificate(url, authData);

                Log.InfoFormat("resultOfGet return {0}, code {1}", resultOfGet.Successful, resultOfGet.StatusCode);

                // Order matters: 401 and 403 are tested before Successful, so they get their own
                // messages rather than the generic connection failure.
                if (resultOfGet.StatusCode == HttpStatusCode.Unauthorized)
                {
                    errorMessageToDisplay = Properties.Resources.IDS_Unathorized;
                }
                else if (resultOfGet.StatusCode == HttpStatusCode.Forbidden)
                {
                    errorMessageToDisplay = Properties.Resources.IDS_CannotRegisterNewSite;
                }
                else if (resultOfGet.Successful == false)
                {
                    errorMessageToDisplay = GetErrorMessageToDisplay(address, port, resultOfGet.ErrorMessage);
                }
                else if (!string.Equals(resultOfGet.InstallLanguageID, this.Branding.GetString(BrandingID.INSTALLLANGUAGE_DIRECTORIES_TO_INSTALL), StringComparison.OrdinalIgnoreCase))
                {
                    // The server's install language must match this product's branded value,
                    // compared ignoring case.
                    errorMessageToDisplay = Properties.Resources.IDS_InvalidInstallLanguageID;
                }
                else
                {
                    // Second request on the same URL; its success alone decides the result.
                    resultOfGet = httpGetter.TryGetString(url, authData);
                    if (resultOfGet.Successful)
                    {
                        // if certificate works, it means we donwloaded the correct certificate.
                        DownloadLeafCertificate(url, authData);
                        result = true;
                    }
                    else
                    {
                        // On failure the root certificate is saved as root.cer under the Cache
                        // folder of the shared working directory, but the method still returns
                        // false with an invalid-certificate message.
                        DownloadRootCertificate(address, port, authData);
                        errorMessageToDisplay = GetErrorMessageToDisplay(address, port, Properties.Resources.IDS_InvalidCertificate);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // A timeout maps to a service-not-running message; an AggregateException shows its
                // first inner message plus the wrong-address, port or firewall hint; anything else
                // gets the generic message with no detail.
                if (ex is TimeoutException)
                {
                    errorMessageToDisplay = GetErrorMessageToDisplay(address, port, Properties.Resources.IDS_ServiceNotRunning);
                }
                else if (ex is AggregateException)
                {
                    errorMessageToDisplay = GetErrorMessageToDisplay(address, port, ((AggregateException)ex).InnerExceptions.First().Message, Properties.Resources.IDS_WrongAddressPortOrFirewall);
                }
                else
                {
                    errorMessageToDisplay = GetErrorMessageToDisplay(address, port);
                }
            }

            Log.DebugFormat("<< {0}:{1} result {2} '{3}'", address, port, result, errorMessageToDisplay);
            return result;
        }

        /// <summary>
        /// When we have many remote servers sending us data, we need to replace the full content randomly, it is not realistic to assume that we have updated everything at a single load
        /// </summary>
        /// <param name="shouldPutFull"></param>
        /// <returns></returns>
        private bool ShouldPutFull_RandomlySendFullInsteadOfDifferential(bool shouldPutFull)
        {
            if (shouldPutFull)
            {
                return true;
            }

            // A computer that is not flagged still gets a full payload when GetRandomNumber(3)
            // returns 0, so full payloads also happen without any flag.
            int value = new RNGCryptoServiceProviderEx().GetRandomNumber(3);
            if (value == 0)
            {
                return true;
            }

            return false;
        }

        private string GetErrorMessageToDisplay(string address, int port, string errorMessage="", string possibleReasons="")
        {
            // Example: with address "srv" and port 8080, the resource is formatted with srv, 8080
            // and errorMessage as arguments 0 to 2; possibleReasons, when given, is added after a
            // space through its own resource.
            string message = string.Format(Properties.Resources.IDS_ErrorMessageConnectingToConsoleFailed, address, port, errorMessage);
            if(!string.IsNullOrEmpty(possibleReasons))
            {
                message = message + " " + string.Format(Properties.Resources.IDS_PossibleReasons, possibleReasons);
            }

            return message;
        }

        private void DownloadLeafCertificate(string url, AuthData authData)
        {
            this.httpGetter.GetLeafCertificate(url, authData);
        }
        private void DownloadRootCertificate(string address, int port, AuthData authData)
        {
            string url = string.Format("https://{0}:{1}/api/files/root.cer", address, port);
            // The branded directory is joined directly to the file name, so it has to end with a
            // path separator.
            string localfileName = this.Branding.GetString(BrandingID.APP_WORKING_ON_SHARE_DIR) + "Cache\\root.cer";
            this.httpGetter.DownloadFile(url, authData, localfileName, true);
        }

        /// <summary>
        /// GetCentralManagementAgentUid
        /// First get it from centralManagement xml store.
        /// If not found, then get it from lanss database.
        /// </summary>
        /// <returns></returns>
        private string GetCentralManagementAgentUid()
        {
            IConfigurationStore<CentralManagement> stores = ConfigurationXmlStore<CentralManagement>.Make();
            var centralManagement = stores.Load();
            // The database is read only when the XML store has no UID; the first
            // CentralManagementAgent row is taken, AssignCentralManagementAgentUid runs, and the
            // result is saved so later calls find it in the store.
            if (string.IsNullOrEmpty(centralManagement.CentralManagementAgentUid))
            {
                string sql = "SELECT TOP 1 [CentralManagementAgentUID] FROM [CentralManagementAgent]";
                centralManagement.CentralManagementAgentUid = sqlGateway.GetField<string>(sql, "CentralManagementAgentUID");
                centralManagement.AssignCentralManagementAgentUid();
                stores.Save(centralManagement);
            }

            return centralManagement.CentralManagementAgentUid;
        }

        private void UpdateTable_ComputerCentralManagement_Agent()
        {
            // Uses local time.
            this.computerCentralManagement_Agent_TableManager.UpdateTimestampOfFullDataExport(this.computerID, DateTime.Now);
        }

        private void MakeSureComputerIsInCentralManagementTables(long paramComputerID)
        {
            var centralManagementAgentTable = new ScanResultsDatabase.Queries.CentralManagementAgentTable(sqlGateway);
            // The agent ID read here links the computer in the ComputerToCentralManagementAgent
            // table below.
            int centralManagementAgentID = centralManagementAgentTable.GetCentralManagementAgentIDForTheOnlyRecordInLanss();
            this.computerCentralManagement_Agent_TableManager.MakeSureComputerExists(paramComputerID);

            var computerToCentralManagementAgentTable = new ComputerToCentralManagementAgent_TableManager(sqlGateway);
            computerToCentralManagementAgentTable.MakeSureComputerExists(centralManagementAgentID, paramComputerID);
        }

        private List<Tuple<long, int, long>> GetComputerIDDeploymentIDAndScansID(int deploymentsID)
        {
            var tupleList = new List<Tuple<long, int, long>>();

            // deploymentsID is an int, so formatting it into the SQL text yields only digits; each
            // Deployment row in the given batch comes back with the batch's ScansID.
            string sql =
            string.Format(  
                "SELECT [Deployment].[DeploymentID], [Deployment].[ComputerID], [Deployments].[ScansID] FROM\r\n" + 
                "[Deployment] INNER JOIN [Deployments]\r\n" + 
                "ON [Deployment].[DeploymentsID] = [Deployments].[DeploymentsID]\r\n" + 
                "WHERE [Deployments].[DeploymentsID] = {0}", deploymentsID);
            var dataSet = sqlGateway.GetDataSet(sql);
            // With no table or no rows the list is empty, and OnDeploymentsHasFinished then writes
            // nothing.
            if (dataSet.Tables.Count > 0)
            {
                var dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // The tuple order differs from the SELECT: computer ID first, deployment
                        // ID second.
                        tupleList.Add(
                            new Tuple<long, int, long>(
                                dataRow.GetField<long>("ComputerID"), 
                                dataRow.Field<int>("DeploymentID"), 
                                dataRow.GetField<long>("ScansID")
                            )
                        );
                    }
                }
            }

            return tupleList;
        }
    }
}
