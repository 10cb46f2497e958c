/*
 * Polls the central management server for one agent and applies its answers locally. Main returns
 * at once when shouldStopFunc says so. Otherwise it fetches the computers whose full data the
 * server wants and stamps their request time in [ComputerCentralManagement_Agent], then fetches
 * the agent's details. Depending on the returned status, it either unregisters the site or copies
 * the retention policy, and the name, description and location when the server's copy is newer,
 * into the database and the XML configuration. Both requests build their URL from the server
 * address, port and agent UID held in the CentralManagement passed to the constructor.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using CentralManagementHttpClient;
using Configuration;
using Dependency;
using Logging;
using ScanResultsDatabase.Queries;

namespace CentralManagementHost
{
    public class CentralManagementServerRequester
    {
        /// <summary>
        /// Statuses in the agent details that make Main unregister the site; any other value takes
        /// the active-site path.
        /// </summary>
        private const int IDS_Deleted = 1;
        private const int IDS_Unregistered = 2;
        private const int IDS_PendingUnregister = 3;
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared XML store used by UnregisterSite; the other configuration writers create a new
        /// store on each call.
        /// </summary>
        private static readonly IConfigurationStore<CentralManagement> Store = ConfigurationXmlStore<CentralManagement>.Make();
        private readonly CentralManagement centralManagement;
        private readonly Func<bool> shouldStopFunc;
        private readonly ISqlGateway sqlGateway;
        private readonly HttpGetter computersWithErrorsHttpGetter;
        private readonly HttpGetter centralManagementAgentHttpGetter;

        public CentralManagementServerRequester(
            CentralManagement centralManagement,
            Func<bool> shouldStopFunc,
            ISqlGateway sqlGateway,
            HttpGetter computersWithErrorsHttpGetter,
            HttpGetter centralManagementAgentHttpGetter)
        {
            this.centralManagement = centralManagement;
            this.shouldStopFunc = shouldStopFunc;
            this.sqlGateway = sqlGateway;
            this.computersWithErrorsHttpGetter = computersWithErrorsHttpGetter;
            this.centralManagementAgentHttpGetter = centralManagementAgentHttpGetter;
        }

        public void Main()
        {
            // Checked once before any request, so a stop signal raised later does not interrupt
            // the rest of Main.
            if (shouldStopFunc.Invoke())
            {
                Log.Info("Should stop.");
                return;
            }

            // Call the server manager API and see if computer needs to send its full data to the server manager.
            string url = string.Format("https://{0}:{1}/api/centralmanagement/computerstogetfulldatafor/?centralManagementAgentUid={2}", centralManagement.Server.ServerAddress, centralManagement.Server.Port, centralManagement.CentralManagementAgentUid);
            var computersWithError = computersWithErrorsHttpGetter.GetAll<ComputerCentralManagement_Server>(url, new AuthData(centralManagement.Server.User, centralManagement.Server.Data1, string.Empty, centralManagement.Server.UsesServiceAuth));
            // Each returned computer gets its request timestamp written; an empty result changes
            // nothing.
            WriteComputersToGetFullDataForToDB(computersWithError);

            // Get site details
            url = string.Format("https://{0}:{1}/api/centralmanagement/centralmanagementagentdetails/?centralManagementAgentUid={2}", centralManagement.Server.ServerAddress, centralManagement.Server.Port, centralManagement.CentralManagementAgentUid);
            // Only the first details object is used; a null result or an empty Name skips the
            // status handling and the timestamp update below.
            var centralManagementAgentDetails = centralManagementAgentHttpGetter.GetAll<CentralManagementAgent_Details>(url, new AuthData(centralManagement.Server.User, centralManagement.Server.Data1, string.Empty, centralManagement.Server.UsesServiceAuth)).FirstOrDefault();
            if (centralManagementAgentDetails != null && !string.IsNullOrEmpty(centralManagementAgentDetails.Name))
            {
                switch (centralManagementAgentDetails.Status)
                {
                    // All three statuses fall through to the same unregister call.
                    case IDS_Deleted:
                    case IDS_PendingUnregister:
                    case IDS_Unregistered:
                        UnregisterSite();
                        break;
                    default:

                        // Retention settings are copied to the config file on every active poll,
                        // without the EditTimeStamp check that guards the site fields.
                        WriteRetentionPolicyOnly(centralManagementAgentDetails);

                        // The database row is written before the config file, and both are written
                        // only when the table holds a row whose EditTimeStamp is older than the
                        // server's.
                        if (ShouldUpdateCentralManagementAgentDetails(centralManagementAgentDetails))
                        {
                            WriteUserEditableFieldsToCentralManagementAgentDetailsTable(centralManagementAgentDetails);
                            WriteUserEditableFieldsToConfigFile(centralManagementAgentDetails);
                        }
                        break;
                }

                // Set TimestampOfFullDataRequest
                var centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
                // The server's 1900-01-01 value is stored as NULL, so it counts as no pending
                // full-data request.
                if (centralManagementAgentDetails.TimestampOfFullDataRequest == new DateTime(1900, 1, 1))
                {
                    centralManagementAgentTable.SetTimestampOfFullDataRequest(null);
                }
                else
                {
                    centralManagementAgentTable.SetTimestampOfFullDataRequest(centralManagementAgentDetails.TimestampOfFullDataRequest);
                }
            }
        }

        private void WriteRetentionPolicyOnly(CentralManagementAgent_Details centralManagementAgent_Details)
        {
            // Load, change two fields, save: the rest of the loaded configuration is written back
            // unchanged, and the centralManagement instance held by this class is not updated.
            IConfigurationStore<CentralManagement> store = ConfigurationXmlStore<CentralManagement>.Make();
            var centralManagementConfigurationLoaded = store.Load();
            centralManagementConfigurationLoaded.Server.RetentionPolicy_NeverDeleteHistory = centralManagementAgent_Details.RetentionPolicy_NeverDeleteHistory;
            centralManagementConfigurationLoaded.Server.RetentionPolicy_HistoryAgeInMonths = centralManagementAgent_Details.RetentionPolicy_HistoryAgeInMonths;
            store.Save(centralManagementConfigurationLoaded);
        }

        private void WriteUserEditableFieldsToConfigFile(CentralManagementAgent_Details centralManagementAgent_Details)
        {
            IConfigurationStore<CentralManagement> store = ConfigurationXmlStore<CentralManagement>.Make();
            var centralManagementConfigurationLoaded = store.Load();
            centralManagementConfigurationLoaded.Site.Description = centralManagementAgent_Details.Description;
            centralManagementConfigurationLoaded.Site.Name = centralManagementAgent_Details.Name;
            centralManagementConfigurationLoaded.Site.Location = centralManagementAgent_Details.Location;

            store.Save(centralManagementConfigurationLoaded);
        }

        private void UnregisterSite()
        {
            CentralManagement cmConfig = Store.Load();
            // An already unconfigured server section is left alone, so a repeated unregister
            // status does not reset the export state again.
            if (cmConfig.Server.Configured)
            {
                cmConfig.ClearServerValues();
                Store.Save(cmConfig);
                // Clearing the export timestamps makes every computer a candidate for a full
                // export again.
                ComputerCentralManagement_Agent_TableManager computerCentralManagement_Agent_TableManager = new ComputerCentralManagement_Agent_TableManager(sqlGateway);
                computerCentralManagement_Agent_TableManager.ForcePutFullForAllComputers();
            }
        }

        private void WriteComputersToGetFullDataForToDB(System.Collections.Generic.IEnumerable<ComputerCentralManagement_Server> computersToGetFullDataFor)
        {
            foreach (ComputerCentralManagement_Server computerWithError in computersToGetFullDataFor)
            {
                string queryText =
@"UPDATE [ComputerCentralManagement_Agent]
SET [TimestampOfFullComputerDataRequest]=@paramTimestampOfFullComputerDataRequest WHERE [ComputerID]=@paramComputerID";
                // The computer's error timestamp becomes its full-data request time, so
                // ShouldPutFull reports true while the last export is older than it; a computer
                // without a row in the table is not inserted here.
                sqlGateway.ExecuteNonQuery(
                    queryText,
                    new OleDbParameter("@paramTimestampOfFullComputerDataRequest", computerWithError.TimestampOfComputerDataError),
                    new OleDbParameter("@paramComputerID", computerWithError.ComputerID));
            }
        }

        private void WriteUserEditableFieldsToCentralManagementAgentDetailsTable(CentralManagementAgent_Details centralManagementAgent_Details)
        {
            string queryText = "UPDATE [CentralManagementAgent] SET [Description]=@paramDescription, [Name]=@paramName, [Location]=@paramLocation," +
@"
[EditTimeStamp]=@paramEditTimeStamp WHERE [EditTimeStamp] < @paramEditTimeStamp";
            sqlGateway.ExecuteNonQuery(
                queryText,
                new OleDbParameter("@paramDescription", centralManagementAgent_Details.Description),
                new OleDbParameter("@paramName", centralManagementAgent_Details.Name),
                new OleDbParameter("@paramLocation", centralManagementAgent_Details.Location),
                new OleDbParameter("@paramEditTimeStamp", centralManagementAgent_Details.EditTimeStamp));
        }

        private bool ShouldUpdateCentralManagementAgentDetails(CentralManagementAgent_Details centralManagementAgent_Details)
        {
            string queryText = "SELECT COUNT(1) AS [Count] FROM [CentralManagementAgent] WHERE [EditTimeStamp] < @paramEditTimeStamp";
            // True when at least one row is older; for example, a local EditTimeStamp equal to the
            // server's gives a count of 0 and no update.
            return sqlGateway.GetField<int>(queryText, "Count", new OleDbParameter("@paramEditTimeStamp", centralManagementAgent_Details.EditTimeStamp)) > 0;
        }
    }
}
