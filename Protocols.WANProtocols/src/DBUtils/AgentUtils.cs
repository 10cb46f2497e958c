/*
 * Static database helpers for WAN agents that read and write the Agent, Computer and
 * ComputerSetting tables through a gateway from CreateSqlGateway. Every public method creates its
 * own gateway and catches every exception. It logs the exception and returns a fallback value
 * (false, -1, an empty string or an empty list), so callers see a failure only through that value.
 * Parameterized statements use positional OleDb "?" markers, so parameters bind by order and their
 * names are ignored. The Fetch methods each run a single MERGE with OUTPUT that both changes
 * matching ComputerSetting rows and returns data from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using CrmiModuleLib;
using Dependency;
using Logging;
using WANSettings;

namespace Protocols.WANProtocols.DBUtils
{
    public class AgentUtils : SqlGatewayUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static bool UpdateAgentSettings(long computerId, int status, string buildNumber, string datetime)
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                // The three timestamp columns each take their own positional parameter, which is
                // why the same datetime value is added three times in the list below. The
                // statement also clears any stored agent manager error code and text.
                string updateSql = @"UPDATE Agent
                            SET [Status] = ?, 
                                BuildNumber = ?,
                                TimestampOfLastAgentDeploymentAttempt = ?,
                                TimestampOfSuccesfulAgentDeployment = ?,
                                TimestampOfLastSuccessfulAgentAction = ?,
                                AgentManagerErrorCode = NULL,
                                AgentManagerErrorText = NULL
                            WHERE ComputerID = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>()
                {
                    new OleDbParameter("@Status", status),
                    new OleDbParameter("@BuildNumber", buildNumber),
                    new OleDbParameter("@Timestamp", datetime),
                    new OleDbParameter("@Timestamp", datetime),
                    new OleDbParameter("@Timestamp", datetime),
                    new OleDbParameter("@ComputerID", computerId)
                };

                // Returns true whenever no exception occurs; the affected-row count is not
                // checked, so an unknown ComputerID still gives true.
                sqlGateway.ExecuteNonQuery(updateSql, parameters.ToArray());
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        public static bool UpdatWanAgentScanStatus(long computerId, string datetime)
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                // All four timestamps receive the same value; a null datetime is sent as DBNull,
                // which writes NULL into all four columns.
                string updateStatusSql = @"UPDATE Agent SET 
                                            TimestampOfLastRecurrenceUpdate = ?, 
                                            TimestampOfLastResultsImport = ?, 
                                            TimestampOfLastScanStatusNotification = ?,
                                            TimestampOfLastSuccessfulAgentAction = ?
                                        WHERE ComputerID = ? ";

                sqlGateway.ExecuteNonQuery(
                    updateStatusSql,
                    new OleDbParameter("@Timestamp", (object)datetime ?? DBNull.Value),
                    new OleDbParameter("@Timestamp", (object)datetime ?? DBNull.Value),
                    new OleDbParameter("@Timestamp", (object)datetime ?? DBNull.Value),
                    new OleDbParameter("@Timestamp", (object)datetime ?? DBNull.Value),
                    new OleDbParameter("@ComputerID", computerId));
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        public static bool UpdateComputerIPAddress(long computerId, string newIP)
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                // A null IP is written as NULL. As with the other updates, the method returns true
                // even when no Computer row has this ComputerID.
                string updateSql = @"UPDATE Computer SET IP = ? WHERE ComputerID = ? ";

                sqlGateway.ExecuteNonQuery(
                    updateSql,
                    new OleDbParameter("@IP", (object)newIP ?? DBNull.Value),
                    new OleDbParameter("@ComputerID", computerId));
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        public static string GetAgentIoTNameByComputerId(long computerId)
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                // The computer ID is formatted straight into the SQL text; as a long it can only
                // contribute digits and a sign. TOP 1 without ORDER BY returns an arbitrary row if
                // several AgentIoTName settings exist for the same computer.
                string query = string.Format(@"SELECT TOP 1 ItemValue FROM ComputerSetting WHERE ItemName='AgentIoTName' AND ComputerID={0}", computerId);

                return sqlGateway.GetField<string>(query, "ItemValue");
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reverse lookup of the computer that owns an agent IoT name, with the name bound as a
        /// parameter; returns -1 when the query throws.
        /// </summary>
        public static long GetComputerIdByAgentIoTName(string agentIoTName)
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                string query = @"SELECT TOP 1 [ComputerID] FROM [ComputerSetting] WHERE [ItemName]='AgentIoTName' AND [ItemValue] = ?";

                return sqlGateway.GetField<long>(
                    query, 
                    "ComputerID", 
                    new OleDbParameter("@ItemValue", agentIoTName));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
               return -1;
            }
        }

        public static bool UpdateAgentFunctioningInWANMode(long computerID, bool agentFunctioningInWANMode)
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();

                string query = "UPDATE [ComputerSetting] SET [ItemValue] = ? WHERE [ItemName]='AgentFunctioningInWanMode' AND [ComputerID] = ?";
                // Exactly one setting row must change. A missing AgentFunctioningInWanMode row (0
                // rows) or duplicate rows (2 or more) raise an exception, which the catch logs
                // before returning false.
                int rowsAffected = sqlGateway.ExecuteNonQuery(
                    query,
                    new OleDbParameter("@ItemValue", agentFunctioningInWANMode ? WANConstants.CFG_WAN_TRUE_VALUE : WANConstants.CFG_WAN_FALSE_VALUE),
                    new OleDbParameter("@ComputerID", computerID));

                if (rowsAffected != 1)
                {
                    throw new Exception($"Expected to update exactly 1 row, but {rowsAffected} were updated.");
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        public static bool RemovePendingWanRemediation(string pendingWanRemediationItemName)
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();

                // Deletes every ComputerSetting row with this item name across all computers and
                // categories; a null name is matched as the empty string.
                string query = "DELETE FROM ComputerSetting WHERE ItemName = ?";
                sqlGateway.ExecuteNonQuery(
                    query,
                    new OleDbParameter("@ItemName", pendingWanRemediationItemName ?? string.Empty));
                
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        public static List<string> FetchAgentsToUninstall()
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                // The source joins each computer's AgentIoTName setting with its request-uninstall
                // setting, keeping only rows whose flag equals the WAN true value, both in the
                // agent category. The MERGE resets that flag to the false value and outputs the
                // agent's IoT name. Reading and clearing therefore happen in one statement. For
                // example, a computer flagged true is returned once, and the next call skips it
                // because its flag is now false. The constants are formatted into the SQL text,
                // not bound as parameters.
                string mergeSql = string.Format(@"
                        MERGE [ComputerSetting] AS trg
                        USING (
                        SELECT [C].[ComputerID], CS1.[CategoryName], CS1.ItemValue [AgentIoTName], CS2.ItemName [RequestUpdate]
                        FROM [Computer] AS [C]  
	                        JOIN [ComputerSetting] AS [CS1]  ON (  
		                        [CS1].[ComputerID] = [C].[ComputerID]  
		                        AND [CS1].[CategoryName] = '{0}'
		                        AND [CS1].[ItemName] = '{1}' 
	                        )  
	                        JOIN [ComputerSetting] AS [CS2]  ON (  
		                        [CS2].[ComputerID] = [C].[ComputerID]  
		                        AND [CS2].[CategoryName] = '{0}'
		                        AND [CS2].[ItemName] = '{2}'  
		                        AND [CS2].[ItemValue] = '{3}'  
	                        ) 
                        ) 
                        as src ([ComputerID], [CategoryName], [AgentIoTName], [RequestUpdate])
	                        ON (trg.[ComputerID]=src.[ComputerID] AND trg.[CategoryName] = src.[CategoryName] AND trg.[ItemName] = src.[RequestUpdate]) 
                        WHEN MATCHED THEN
	                        UPDATE SET ItemValue = '{4}' 
                        OUTPUT INSERTED.[ComputerID], src.[AgentIoTName];
                    ", 
                WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, 
                WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME,
                WANConstants.DB_COMPUTERSETTINGS_REQUESTUNINSTALL,
                WANConstants.CFG_WAN_TRUE_VALUE,
                WANConstants.CFG_WAN_FALSE_VALUE);

                // If GetDataSet returns null, the null-conditional chain returns null rather than
                // an empty list; a data set with no tables throws on the index and falls into the
                // catch.
                return sqlGateway
                    .GetDataSet(mergeSql)
                    ?.Tables?[0].Rows.Cast<System.Data.DataRow>().Select(dr => dr.Field<string>("AgentIoTName")).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return new List<string>();
            }
        }

        public static List<string> FetchAgentToForceUpdate()
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                // Same read-and-clear MERGE as FetchAgentsToUninstall, but it selects and resets
                // the request-update flag instead.
                string mergeSql = string.Format(@"
                        MERGE [ComputerSetting] AS trg
                        USING (
                        SELECT [C].[ComputerID], CS1.[CategoryName], CS1.ItemValue [AgentIoTName], CS2.ItemName [RequestUpdate]
                        FROM [Computer] AS [C]  
	                        JOIN [ComputerSetting] AS [CS1]  ON (  
		                        [CS1].[ComputerID] = [C].[ComputerID]  
		                        AND [CS1].[CategoryName] = '{0}'
		                        AND [CS1].[ItemName] = '{1}' 
	                        )  
	                        JOIN [ComputerSetting] AS [CS2]  ON (  
		                        [CS2].[ComputerID] = [C].[ComputerID]  
		                        AND [CS2].[CategoryName] = '{0}'
		                        AND [CS2].[ItemName] = '{2}'  
		                        AND [CS2].[ItemValue] = '{3}'  
	                        ) 
                        ) 
                        as src ([ComputerID], [CategoryName], [AgentIoTName], [RequestUpdate])
	                        ON (trg.[ComputerID]=src.[ComputerID] AND trg.[CategoryName] = src.[CategoryName] AND trg.[ItemName] = src.[RequestUpdate]) 
                        WHEN MATCHED THEN
	                        UPDATE SET ItemValue = '{4}' 
                        OUTPUT INSERTED.[ComputerID], src.[AgentIoTName];
                    ",
                WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY,
                WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME,
                WANConstants.DB_COMPUTERSETTINGS_REQUESTUPDATE,
                WANConstants.CFG_WAN_TRUE_VALUE,
                WANConstants.CFG_WAN_FALSE_VALUE);

                return sqlGateway
                    .GetDataSet(mergeSql)
                    ?.Tables?[0].Rows.Cast<System.Data.DataRow>().Select(dr => dr.Field<string>("AgentIoTName")).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return new List<string>();
            }
        }

        public static List<WanAgentDS> FetchAgentsToUpdateRecurrence()
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                // Same read-and-clear pattern for the recurrence-update flag. The extra LEFT JOIN
                // on the scan profile setting (placeholder {5}, the last format argument) keeps
                // agents that have no profile setting, and for them AgentScanProfile is null.
                string mergeSql = string.Format(@"
                        MERGE [ComputerSetting] AS trg
                        USING (
                        SELECT [C].[ComputerID], CS1.[CategoryName], CS1.ItemValue [AgentIoTName], CS2.ItemName [RequestUpdate], CS3.ItemValue [AgentScanProfile]
                        FROM [Computer] AS [C]  
	                        JOIN [ComputerSetting] AS [CS1]  ON (  
		                        [CS1].[ComputerID] = [C].[ComputerID]  
		                        AND [CS1].[CategoryName] = '{0}'
		                        AND [CS1].[ItemName] = '{1}' 
	                        )  
	                        JOIN [ComputerSetting] AS [CS2]  ON (  
		                        [CS2].[ComputerID] = [C].[ComputerID]  
		                        AND [CS2].[CategoryName] = '{0}'
		                        AND [CS2].[ItemName] = '{2}'  
		                        AND [CS2].[ItemValue] = '{3}'  
	                        ) 
	                        LEFT JOIN [ComputerSetting] AS [CS3]  ON (  
		                        [CS3].[ComputerID] = [C].[ComputerID]  
		                        AND [CS3].[CategoryName] = '{0}'
		                        AND [CS3].[ItemName] = '{5}' 
	                        ) 
                        ) 
                        as src ([ComputerID], [CategoryName], [AgentIoTName], [RequestUpdate], [AgentScanProfile])
	                        ON (trg.[ComputerID]=src.[ComputerID] AND trg.[CategoryName] = src.[CategoryName] AND trg.[ItemName] = src.[RequestUpdate]) 
                        WHEN MATCHED THEN
	                        UPDATE SET ItemValue = '{4}' 
                        OUTPUT INSERTED.[ComputerID], src.[AgentIoTName], src.[AgentScanProfile];
                    ", 
                WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, 
                WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME,
                WANConstants.DB_COMPUTERSETTINGS_REQUESTRECURRENCEUPDATE,
                WANConstants.CFG_WAN_TRUE_VALUE,
                WANConstants.CFG_WAN_FALSE_VALUE,
                WANConstants.DB_COMPUTERSETTINGS_AGENTSCANPROFILE);

                // Each output row becomes a WanAgentDS; ScanProfile stays null for agents returned
                // without a profile setting.
                return sqlGateway
                    .GetDataSet(mergeSql)
                    ?.Tables?[0].Rows.Cast<System.Data.DataRow>().Select(
                        dr => new WanAgentDS { 
                            ComputerId = dr.Field<long>("ComputerID"),
                            IoTName = dr.Field<string>("AgentIoTName"),
                            ScanProfile = dr.Field<string>("AgentScanProfile")
                        }).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return new List<WanAgentDS>();
            }
        }

        public static List<string> FetchWanExpectedACKERRExpiration()
        {
            try
            {
                ISqlGateway sqlGateway = CreateSqlGateway();
                // Deletes every row in the expected-ACK/ERR category whose Timestamp is older than
                // the configured number of days, and outputs the deleted ItemValue as
                // FilePathToDelete. In SQL Server datetime arithmetic, GETDATE() - N means N days
                // ago: with N days configured, a row stamped N+1 days ago is deleted and returned,
                // while a newer row stays.
                string mergeSql = string.Format(@"
                        MERGE [ComputerSetting] AS trg
                        USING(
                            SELECT [ComputerID], [CategoryName], [ItemName], [ItemValue] AS [FilePathToDelete]
                            FROM ComputerSetting 
                            WHERE CategoryName = '{0}' 
                            AND [Timestamp] < (GETDATE() - {1})
                        )
                        as src([ComputerID], [CategoryName], [ItemName], [FilePathToDelete])
                        ON (trg.[ComputerID]=src.[ComputerID] AND trg.[CategoryName] = src.[CategoryName] AND trg.[ItemName] = src.[ItemName]) 
                        WHEN MATCHED THEN
	                        DELETE 
                        OUTPUT src.[FilePathToDelete];
                    ",
                    WANConstants.DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY,
                    WANConstants.AgentAckErrorExpirationDays);

                // Returns the ItemValue of each deleted row; the same null and empty-table
                // behaviour as the other Fetch methods applies.
                return sqlGateway
                    .GetDataSet(mergeSql)
                    ?.Tables?[0].Rows.Cast<System.Data.DataRow>().Select(
                        dr => dr.Field<string>("FilePathToDelete")).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return new List<string>();
            }
        }
    }
}
