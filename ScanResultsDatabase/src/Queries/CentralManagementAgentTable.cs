/*
 * Reads and writes rows of the CentralManagementAgent table through the injected ISqlGateway, the
 * only state an instance holds. Most methods build one parameterized SQL statement with OleDb
 * parameters and pass it to ExecuteNonQuery, GetField or GetDataSet. GetByUid goes through
 * DBGetter with a SqlParameter instead, and GetCentralManagementAgentID through
 * EntityFrameworkCommands. Several statements have no WHERE clause, or use TOP 1 without ordering,
 * so they act on every row or on one row the database picks. MakeSureRowIsPopulatedInLanss leaves
 * a single row when it takes its insert branch. Null uid arguments are mostly replaced by empty
 * strings before querying.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Dependency;
using Logging;
using System.Reflection;
using System.Data.SqlClient;
using System.Linq;

namespace ScanResultsDatabase.Queries 
{
    public class CentralManagementAgentTable
    {
        /// <summary>
        /// One logger for the class, named from the declaring type found by reflection; only
        /// FindSite writes to it.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Runs every query of this class; it is set once in the constructor.
        /// </summary>
        private readonly ISqlGateway sqlGateway;

        public CentralManagementAgentTable(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        /// <summary>
        /// Updates the Last Sync time for the Central Management Agent in CentralManagementAgent table and clears its sync error message.
        /// </summary>
        public void UpdateLastSyncTime(DateTime time, int centralManagementAgentID)
        {
            // The same statement clears SyncErrorMessage, so a successful sync also erases any
            // error that SetSyncErrorMessage stored earlier for that agent.
            this.sqlGateway.ExecuteNonQuery(@"UPDATE [CentralManagementAgent] SET [LastSyncTime]=@paramLastSyncTime,
                [SyncErrorMessage]='' WHERE [CentralManagementAgentID]=@paramCentralManagementAgentID",
                new OleDbParameter("@paramLastSyncTime", time),
                new OleDbParameter("@paramCentralManagementAgentID", centralManagementAgentID)
            );
        }

        public void ResetLastSyncTime()
        {
            // There is no WHERE clause, so every agent row gets a NULL LastSyncTime and an empty
            // error message.
            this.sqlGateway.ExecuteNonQuery(@"UPDATE [CentralManagementAgent] SET [LastSyncTime]=null,
                [SyncErrorMessage]=''");
        }

        public void SetSyncErrorMessage(string message, int centralManagementAgentID)
        {
            this.sqlGateway.ExecuteNonQuery(@"UPDATE [CentralManagementAgent] SET [SyncErrorMessage]=@paramSyncErrorMessage
                WHERE [CentralManagementAgentID]=@paramCentralManagementAgentID",
                new OleDbParameter("@paramSyncErrorMessage", message),
                new OleDbParameter("@paramCentralManagementAgentID", centralManagementAgentID)
            );
        }

        /// <summary>
        /// Gets the centralManagementAgentIDs for centralManagementAgents which have not been sync in given days.
        /// </summary>
        public List<int> GetCentralManagementAgentIdsWhichDidNotSyncInGivenDays(int daysCount)
        {
            // daysCount is converted to minutes to match DATEDIFF(minute); for example, 2 days
            // gives 2880, so an agent last synced 2881 minutes ago is returned. A NULL
            // LastSyncTime makes DATEDIFF NULL, the comparison is not true, and such agents are
            // left out.
            DataTable dataTable = this.sqlGateway.GetDataSet(@"SELECT [CentralManagementAgentID] FROM [CentralManagementAgent]
                WHERE (SELECT DATEDIFF(minute, [LastSyncTime], CURRENT_TIMESTAMP)) > @paramOldSyncInMinutes",
                new OleDbParameter("@paramOldSyncInMinutes", daysCount * 24 * 60)
            ).Tables[0];

            // Collects the CentralManagementAgentID of each returned row into the list.
            return dataTable.GetColumn<int>("CentralManagementAgentID");
        }

        public int GetSiteStatusFromSiteUid(string centralManagementAgentUid)
        {
            // A null uid is sent as an empty string, so the parameter always carries a value.
            return this.sqlGateway.GetField<int>(@"SELECT [Status] FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid]=@paramCentralManagementAgentUid",
                "Status",
                new OleDbParameter("@paramCentralManagementAgentUid", centralManagementAgentUid ?? string.Empty)
            );
        }

        public int GetSiteStatusFromComputerID(string uid)
        {
            int status = 0;
            long computerID;

            // A uid that does not parse as a long, such as "abc" or null, skips the query and
            // returns 0. A uid of "42" looks up the agent linked to computer 42.
            if (long.TryParse(uid, out computerID))
            {
                status = this.sqlGateway.GetField<int>(@"SELECT [CentralManagementAgent].[Status] FROM ([CentralManagementAgent]
INNER JOIN 
	[ComputerToCentralManagementAgent]
	ON [CentralManagementAgent].[CentralManagementAgentID] = [ComputerToCentralManagementAgent].[CentralManagementAgentID])
WHERE [ComputerToCentralManagementAgent].[ComputerID] = @paramComputerID",
                    "Status",
                    new OleDbParameter("@paramComputerID", computerID)
                );
            }

            return status;
        }

        public int GetSiteStatusFromScansUid(string scansUid)
        {
            // Walks from Scans to Scan to ComputerToCentralManagementAgent to
            // CentralManagementAgent. TOP 1 keeps a single status when the scan set spans several
            // scans or computers, and without ORDER BY which one is not fixed.
            int status = this.sqlGateway.GetField<int>(@"SELECT TOP 1 [CentralManagementAgent].[Status] FROM (([Scans]
INNER JOIN 
	[Scan] 
	ON [Scan].[ScansID] = [Scans].[ScansID])
INNER JOIN 
	[ComputerToCentralManagementAgent]
	ON [Scan].[ComputerID] = [ComputerToCentralManagementAgent].[ComputerID])
INNER JOIN 
	[CentralManagementAgent]
	ON [CentralManagementAgent].[CentralManagementAgentID] = [ComputerToCentralManagementAgent].[CentralManagementAgentID]
WHERE [Scans].[Uid] = @paramScansUid",
                    "Status",
                    new OleDbParameter("@paramScansUid", scansUid ?? string.Empty)
                );
            return status;
        }

        /// <summary>
        /// Finds the central management agent with given uid.
        /// </summary>
        /// <param name="centralManagementAgentUid">CentralManagementAgentUid to be found</param>
        /// <param name="dbSiteID">CentralManagementAgentID value of the agent if found. 0 otherwise.</param>
        /// <param name="dbSiteName">Name of the agent if found. string.Empty otherwise.</param>        
        public bool FindSite(string centralManagementAgentUid, out int dbSiteID, out string dbSiteName)
        {
            // The outputs are set before the try, so callers get 0 and an empty name whenever
            // false is returned, including after an exception.
            dbSiteID = 0;
            dbSiteName = string.Empty;
            bool success = false;
            try
            {
                string query = @"SELECT [CentralManagementAgentID], [Name] FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid] = @paramCentralManagementAgentUid";

                DataSet ds = this.sqlGateway.GetDataSet(query,
                    new OleDbParameter("@paramCentralManagementAgentUid", centralManagementAgentUid ?? string.Empty));

                // Only the first matching row is read, so a uid that matches several rows still
                // reports just one.
                if (ds.HasRows())
                {
                    DataRow drow = ds.Tables[0].Rows[0];

                    dbSiteID = drow.Field<int>("CentralManagementAgentID");
                    dbSiteName = drow.Field<string>("Name");

                    success = true;
                }
            }
            catch (Exception exc)
            {
                // The exception is logged and swallowed, and callers see only the false return
                // value.
                Log.Error(string.Format("Error finding site '{0}'.", centralManagementAgentUid), exc);
            }

            return success;
        }

        public EntityFramework.CentralManagementAgent Get(string centralManagementAgentUid)
        {
            string query = @"SELECT [CentralManagementAgentID] FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid] = @paramCentralManagementAgentUid";

            // Only CentralManagementAgentID is filled in; every other property keeps its default
            // value.
            var result = new EntityFramework.CentralManagementAgent();

            result.CentralManagementAgentID = this.sqlGateway.GetField<int>(query, "",
                new OleDbParameter("@paramCentralManagementAgentUid", centralManagementAgentUid ?? string.Empty));

            return result;
        }

        /// <summary>
        /// Gets the CentralManagementAgentID (from CentralManagementAgent table) of CentralManagementAgent name
        /// </summary>
        public int GetCentralManagementAgentID(string centralManagementAgentName)
        {
            // Looks the agent up by Name through EntityFrameworkCommands rather than raw SQL,
            // taking the first row whose Name equals the argument.
            var commands = new EntityFrameworkCommands(this.sqlGateway);

            int centralManagementAgentID = commands.GetFirst<EntityFramework.CentralManagementAgent>(
                row => row.Name == centralManagementAgentName
                ).CentralManagementAgentID;

            return centralManagementAgentID;
        }

        /// <summary>
        /// Updates EditTimeStamp column of row in CentralManagementAgent table.
        /// </summary>
        public void UpdateTimeStamp()
        {
            // There is no WHERE clause, so every row gets the same local DateTime.Now value.
            this.sqlGateway.ExecuteNonQuery(@"UPDATE [CentralManagementAgent] SET EditTimeStamp = @paramEditTimeStamp",
                new OleDbParameter("@paramEditTimeStamp", DateTime.Now));
        }      

        public DateTime GetTimestampOfFullDataRequest()
        {
            // There is no WHERE clause, so the value stands for the single agent only when the
            // table holds one row.
            return this.sqlGateway.GetField<DateTime>(@"SELECT [TimestampOfFullDataRequest] FROM [CentralManagementAgent]", "");
        }

        public void SetTimestampOfFullDataRequest(DateTime? value)
        {
            // Applies to every row. Passing null stores NULL through CreateOleDBParameter, which
            // clears the request.
            this.sqlGateway.ExecuteNonQuery(@"UPDATE [CentralManagementAgent] SET [TimestampOfFullDataRequest]=@paramTimestampOfFullDataRequest",
                    this.CreateOleDBParameter<DateTime>("@paramTimestampOfFullDataRequest", value)
                );
        }

        public void SetTimestampOfFullDataRequest(string centralManagementAgentUid, DateTime? value)
        {
            // The same update, limited to the row whose uid matches.
            this.sqlGateway.ExecuteNonQuery(@"UPDATE [CentralManagementAgent] SET [TimestampOfFullDataRequest]=@paramTimestampOfFullDataRequest WHERE [CentralManagementAgentUid]=@paramCentralManagementAgentUid",
                this.CreateOleDBParameter<DateTime>("@paramTimestampOfFullDataRequest", value), 
                new OleDbParameter("@paramCentralManagementAgentUid", centralManagementAgentUid)
            );
        }

        /// <summary>
        /// Turns a nullable struct into a parameter: a value is passed through, and null becomes
        /// DBNull.Value, which ADO.NET uses to send SQL NULL.
        /// </summary>
        private OleDbParameter CreateOleDBParameter<T>(string name, Nullable<T> value)
            where T : struct
        {
            if (value.HasValue)
            {
                return new OleDbParameter(name, value.Value);
            }
            else
            {
                return new OleDbParameter(name, DBNull.Value);
            }
        }

        public List<string> GetAllCentralManagementAgentUids()
        {
            List<string> result = new List<string>();
            DataSet dataSet = this.sqlGateway.GetDataSet(@"SELECT [CentralManagementAgentUid] FROM [CentralManagementAgent]");
            // A result with no tables gives an empty list instead of failing on Tables[0].
            if (dataSet.Tables.Count == 0)
            {
                return result;
            }

            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                // Adds one uid per row, in the order the rows come back.
                result.Add(dataRow.GetField<string>("CentralManagementAgentUid"));
            }

            return result;
        }      

        public string GetSyncErrorMessage(string centralManagementAgentUid)
        {
            return this.sqlGateway.GetField<string>(@"SELECT [SyncErrorMessage] FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid]=@paramCentralManagementAgentUid",
                "",
                new OleDbParameter("@paramCentralManagementAgentUid", centralManagementAgentUid ?? string.Empty)
                );
        }

        public EntityFramework.CentralManagementAgent GetByUid(string centralManagementAgentUid)
        {
            // Selects every column so DBGetter can fill a complete CentralManagementAgent entity.
            string query = "SELECT * FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid]=@paramCentralManagementAgentUid";

            // FirstOrDefault yields null when no row matches the uid, and the first entity when
            // several do.
            var result = DBGetter.GetList<EntityFramework.CentralManagementAgent>(this.sqlGateway, query,
                new SqlParameter("@paramCentralManagementAgentUid", centralManagementAgentUid ?? string.Empty)).FirstOrDefault();

            return result;
           
        }  

        /// <summary>
        /// Deletes all rows in CentralManagementAgent table, and insert 1 row based on the input (only if the CentralManagementAgentUid is different in LANss).
        /// </summary>
        public void MakeSureRowIsPopulatedInLanss(EntityFramework.CentralManagementAgent centralManagementAgent)
        {
            // If the uid already exists, the UPDATE has no WHERE clause and writes the given
            // values into every row. Otherwise all rows are deleted and one new row is inserted,
            // so after that branch the table holds exactly this agent.
            this.sqlGateway.ExecuteNonQuery(
            @"IF EXISTS (SELECT 1 FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid]=@paramCentralManagementAgentUid)
            BEGIN
                UPDATE [CentralManagementAgent] SET [CentralManagementAgentUid] = @paramCentralManagementAgentUid, [Name] = @paramName, 
                    [Location] = @paramLocation, [Latitude] = @paramLatitude, [Longitude] = @paramLongitude, 
                    [Description] = @paramDescription, [InstallationID] = @paramInstallationID, [EditTimeStamp] = @paramEditTimeStamp;
            END
            ELSE BEGIN
                DELETE FROM [CentralManagementAgent];
                INSERT INTO [CentralManagementAgent] ([CentralManagementAgentUid], [Name], 
                    [Location], [Latitude], [Longitude], [Description], [InstallationID], [EditTimeStamp])
                    VALUES (@paramCentralManagementAgentUid, 
                    @paramName, @paramLocation, @paramLatitude, @paramLongitude, 
                    @paramDescription, @paramInstallationID, @paramEditTimeStamp);
            END",
            new OleDbParameter("@paramCentralManagementAgentUid", centralManagementAgent.CentralManagementAgentUid),
            new OleDbParameter("@paramName", centralManagementAgent.Name),
            new OleDbParameter("@paramLocation", centralManagementAgent.Location),
            new OleDbParameter("@paramLatitude", centralManagementAgent.Latitude),
            new OleDbParameter("@paramLongitude", centralManagementAgent.Longitude),
            new OleDbParameter("@paramDescription", centralManagementAgent.Description),
            new OleDbParameter("@paramInstallationID", centralManagementAgent.InstallationID),
            new OleDbParameter("@paramEditTimeStamp", centralManagementAgent.EditTimeStamp)
            );
        }

        /// <summary>
        /// Gets the CentralManagementAgentID (from CentralManagementAgent table) of the one and only row in CentralManagementAgent table.
        /// </summary>
        public int GetCentralManagementAgentIDForTheOnlyRecordInLanss()
        {
            // TOP 1 without ORDER BY identifies the agent only when the table holds a single row,
            // as the insert branch of MakeSureRowIsPopulatedInLanss leaves it.
            return this.sqlGateway.GetField<int>(@"SELECT TOP 1 [CentralManagementAgentID] FROM [CentralManagementAgent]", "CentralManagementAgentID");
        }
    }
}
