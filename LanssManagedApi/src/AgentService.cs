using CrmiModuleLib;
using Dependency;
using HubBetweenProducts;
using LanssApiLib;
using computer = DataContracts.computer;
using Logging;
using Newtonsoft.Json;
using NetFrameworkExtension;
using System;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using UnmanagedLibraries;
using WANSettings;

namespace LanssManagedApi
{
    /// <summary>
    /// Implements the Agent service import/export contract.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AgentService : IAgentService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Constants

        private const int SCAN_STATUS_INPROGRESS = 0;
        private const int SCAN_STATUS_COMPLETED = 1;
        private const int SCAN_STATUS_ABORTED = 2;
        private const int SCAN_STATUS_AGENT_LOST = 3;

        #endregion Constants

        #region Private Methods

        /// <summary>
        /// Creates a session that identifies all scans for a particular scan session.
        /// </summary>
        /// <returns>The session id generated for the session.</returns>
        private static string CreateSessionID()
        { 
            return (new ScanOrderManagementConfigClass()).GenerateScanSessionID().ToString();
        }

        /// <summary>
        /// Creates an instance of the SQL command required to create a scan item per computer.
        /// </summary>
        /// <param name="sessionId">Session ID created for all scans in this scan session.</param>
        /// <param name="computerId">The Agent computer ID for this scan.</param>
        /// <returns>True if successful otherwise false.</returns>
        private static bool CreateScansForSession(int sessionId, long computerId, string scanProfile)
        {
            try
            {
                long scanHash = DorvalixInstSqlLibrary.GenerateAlwaysUniqueIntegerHash();
                ISqlGateway sqlGateway = SqlGatewayManager.CreateSqlGateway();
                string sqlCommand = string.Format(@"INSERT INTO Scans (
                       AgentScan
                      ,AutoremediationEnabled_MissingPatches
                      ,AutoremediationEnabled_MissingServicePacks
                      ,AutoremediationEnabled_UninstallApplications
                      ,ComputerProfilesEnabled
                      ,CreatedOn
                      ,Iid
                      ,ProductInstallLanguage
                      ,Profile
                      ,ReadOnly
                      ,ScanDuration
                      ,ScannedItemsCount
                      ,ScansEnded
                      ,ScansID
                      ,ScanTarget
                      ,ScheduledScan
                      ,Session
                      ,Uid
                    ) 
                    VALUES(
                        0, 0, 0, 0, 1,
                        GETDATE(), NEWID(), 1033, ?,
                        0, 0, 0, 0,
                        {0}, 'appmanager', 0, '{1}', NEWID()
                    )
                    ", scanHash, sessionId.ToString());

                // execute the non-queryString to insert the computer into the Scans table
                sqlGateway.ExecuteNonQuery(sqlCommand, new[] { new OleDbParameter("@Profile", scanProfile ?? string.Empty) });

                return true;
            }
            catch (Exception ex)
            {
                AgentService.Log.Error(ex);
            }

            return false;
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Explicitly deploys the agent to the target specified.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        public void DeployAgent(computer computer)
        {
            Log.DebugFormat(">> {0}", computer.ToJsonString());

            // attach the CrmiDbLibrady adonsconnection with nssa connection
            int nssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            var computerSettingsConfig = new ComputerSettingsConfigClass();
            computerSettingsConfig.NssAdoConnection = nssa;
            computerSettingsConfig.Open(computer.ID, 0, true, false);
            computerSettingsConfig.SetItem("Agent", "UseResidentAgent", "1");

            Log.Debug("<<");
        }

        /// <summary>
        /// Gets the number of finished agent scans.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <returns></returns>
        public int GetCountOfFinishedAgentScans(computer computer)
        {
            Log.DebugFormat(">> {0}", computer.ToJsonString());

            ISqlGateway sqlGateway = SqlGatewayManager.CreateSqlGateway();
            string sqlCommand = string.Format(
                @"SELECT COUNT(1) FROM [Scans]
INNER JOIN [Scan] ON [Scans].[ScansID]=[Scan].[ScansID]
WHERE [ComputerID]={0} AND [AgentScan]=1 AND [ScansEnded]=1", computer.ID);
            return sqlGateway.GetField<int>(sqlCommand);
        }

        /// <summary>
        /// Gets a value to indicate whether the agent is installed.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <returns></returns>
        public bool GetIsAgentInstalled(computer computer)
        {
            Log.DebugFormat(">> {0}", computer.ToJsonString());

            ISqlGateway sqlGateway = SqlGatewayManager.CreateSqlGateway();
            string sqlCommand = string.Format(
                @"SELECT [Status] FROM [Agent] WHERE [ComputerID]={0}", computer.ID);

            int status = sqlGateway.GetField<int>(sqlCommand);

            return 1 == status;
        }

        /// <summary>
        /// Gets a value to indicate whether the agent is updated.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <returns>True if the agent is updated on the computer. Otherwise false.</returns>
        public bool IsAgentUpdated(computer computer)
        {
            Log.DebugFormat(">> {0}", computer.ToJsonString());

            bool agentUpdated = false;
            try
            {
                ISqlGateway sqlGateway = SqlGatewayManager.CreateSqlGateway();
                var sqlCommand = string.Format(
                    @"SELECT [AgentUpdateJobs].[Status] FROM [Agent]
                                                INNER JOIN 
                                                    [AgentUpdateJobs] 
                                                    ON [Agent].[AgentID] = [AgentUpdateJobs].[AgentID] 
                                                WHERE [ComputerID]={0}", computer.ID);

                int status = sqlGateway.GetField<int>(sqlCommand);

                agentUpdated = 1 == status;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return agentUpdated;
        }

        /// <summary>
        /// Initiates a scan on the agent.
        /// </summary>
        /// <param name="computer"></param>
        public void ScanNowUsingAgent(computer computer, string scanProfile)
        {
            Log.DebugFormat(">> {0}", computer.ToJsonString());

            // attach the CrmiDbLibrady adonsconnection with nssa connection
            int nssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
            ComputerSettingsConfig computerSettingsConfig =
                new ComputerSettingsConfigClass
                {
                    NssAdoConnection = nssa
                };
            string wanPathValue = WANConstants.CFG_WAN_FALSE_VALUE;
            computerSettingsConfig.Open(computer.ID, 0, true, false);
            computerSettingsConfig.SkipImpersonation(true);
            computerSettingsConfig.GetItem(
                WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY,
                WANConstants.DB_COMPUTERSETTINGS_ISWANAGENT,
                ref wanPathValue);

            // check if agent is performing wan
            if (wanPathValue != WANConstants.CFG_WAN_TRUE_VALUE)
            {
                // set the scan profile to be used
                SetScanProfile(computer, scanProfile);

                // set the "ScanNow" option for the computer to 1
                computerSettingsConfig.SetItem("Agent", "ScanNow", "1");
            }
            else
            {
                // deduce session id
                string scanId = CreateSessionID();

                if (!CreateScansForSession(int.Parse(scanId), computer.ID, scanProfile))
                {
                    throw new Exception("Could not create the scans item");
                }

                string agentIoTName = "";
                computerSettingsConfig.GetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY,
                WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME, ref agentIoTName);

                var json = JsonConvert.SerializeObject(new { profile = scanProfile, iotname = agentIoTName, session = scanId });


                computerSettingsConfig.SetItem(WANConstants.DB_COMPUTERSETTINGS_IOTJOBSCATEGORY,
                    WANConstants.DB_COMPUTERSETTINGS_SCANREQUEST, json);
            }

            Log.Debug("<<");
        }

        /// <summary>
        /// Sets  the scanning profile to be used for the computer.
        /// </summary>
        /// <param name="computer"></param>
        /// <param name="scanProfile"></param>
        /// <returns></returns>
        public bool SetScanProfile(computer computer, string scanProfile)
        {
            Log.DebugFormat(">> {0}", computer.ToJsonString());

            bool status = false;

            try
            {
                // attach the CrmiDbLibrady adonsconnection with nssa connection
                int nssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                var computerSettingsConfig = new ComputerSettingsConfigClass();
                computerSettingsConfig.NssAdoConnection = nssa;
                computerSettingsConfig.Open(computer.ID, 0, true, false);
                computerSettingsConfig.SkipImpersonation(true);
                computerSettingsConfig.SetItem("Agent", "AgentScanProfile", scanProfile);
                status = true;
                Log.Debug("<<");
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return status;
        }

        public string GetScanStatus(string computerId)
        {
            Log.DebugFormat("Checking for scan status for computerId: {0}", computerId);

            ISqlGateway sqlGateway = SqlGatewayManager.CreateSqlGateway();
            string sqlCommand =
                    @"
                SELECT TOP 1 [ScanEnded] 
                FROM [Scan] 
                WHERE [ComputerID]=? 
                ORDER BY [StartTime] DESC";

            int? finished = sqlGateway.GetField<int?>(sqlCommand, "", new[] { new OleDbParameter("@ComputerID", computerId ?? string.Empty) });

            if (!finished.HasValue)
            {
                return "Unknown";
            }

            switch (finished.Value)
            {
                case SCAN_STATUS_COMPLETED:
                    return "Finished";
                case SCAN_STATUS_INPROGRESS:
                    return "Running";
                case SCAN_STATUS_ABORTED:
                    return "Aborted";
                case SCAN_STATUS_AGENT_LOST:
                    return "Agent Lost";
                default:
                    return "Unknown";
            }
        }

        #endregion Public Methods
    }
}
