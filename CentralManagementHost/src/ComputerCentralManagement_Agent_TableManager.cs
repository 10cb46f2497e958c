/*
 * Maintains the per-computer [ComputerCentralManagement_Agent] rows that decide when a computer's
 * full data must be exported. A computer needs a full export when it has no recorded export, or
 * when its last export is older than a requested one. ShouldPutFull applies this test to one
 * computer and GetComputersToPutFullFor to all of them. UpdateTimestampOfFullDataExport records a
 * finished export, while ForcePutFullForAllComputers clears the timestamps so that every row
 * qualifies again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Dependency;
using Logging;

namespace CentralManagementHost
{
    public class ComputerCentralManagement_Agent_TableManager
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISqlGateway sqlGateway;

        public ComputerCentralManagement_Agent_TableManager(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public void MakeSureComputerExists(long computerID)
        {
            int computerCentralManagement_AgentID = GetComputerCentralManagement_AgentID(computerID);
            // A result of 0 is taken to mean no row exists yet for the computer.
            if (0 == computerCentralManagement_AgentID)
            {
                // NOT EXISTS turns the insert into a no-op if the row was added after the lookup
                // above, so the statement never adds a second row for the computer.
                string queryTextInsert =
string.Format(@"INSERT INTO [ComputerCentralManagement_Agent] ([ComputerID])
SELECT {0}
WHERE NOT EXISTS 
( SELECT * FROM [ComputerCentralManagement_Agent] WHERE [ComputerID]={0} )", computerID);
                sqlGateway.ExecuteNonQuery(queryTextInsert);
            }
        }

        public int GetComputerCentralManagement_AgentID(long computerID)
        {
            string query = string.Format(
@"SELECT TOP 1 [ComputerCentralManagement_AgentID] FROM [ComputerCentralManagement_Agent]
WHERE [ComputerID]={0}", computerID);
            // TOP 1 yields a single ID even if several rows match the computer.
            return sqlGateway.GetField<int>(query, "ComputerCentralManagement_AgentID");
        }

        public void UpdateTimestampOfFullDataExport(long computerID, DateTime value)
        {
            string queryText = string.Format(
@"UPDATE [ComputerCentralManagement_Agent]
SET [TimestampOfFullDataExport]=@paramTimestampOfFullDataExport WHERE [ComputerID]='{0}'",
                computerID);
            sqlGateway.ExecuteNonQuery(
                queryText,
                new OleDbParameter("@paramTimestampOfFullDataExport", value));
        }

        public bool ShouldPutFull(long computerID)
        {
            // Compute it as integer first, so there is no negative bug inside when data is received from select query.
            string query = string.Format(
@"SELECT COUNT(1) AS [ShouldPutFull] FROM [ComputerCentralManagement_Agent]
                WHERE [ComputerID]={0} AND (([TimestampOfFullDataExport] IS NULL) OR 
                (([TimestampOfFullComputerDataRequest] IS NOT NULL) AND ([TimestampOfFullDataExport] < [TimestampOfFullComputerDataRequest])))", computerID);
            System.Data.DataSet dataSet = sqlGateway.GetDataSet(query);
            // Reads the single count row; the count is 0 when the computer has no row or its
            // export is current, and 1 when its one row needs a full export.
            int shouldPutFullAsInteger = dataSet.Tables[0].Rows[0].Field<int>("ShouldPutFull");

            // Additional values logged only.
            query = string.Format(@"SELECT [TimestampOfFullDataExport], [TimestampOfFullComputerDataRequest] FROM [ComputerCentralManagement_Agent] WHERE [ComputerID]={0}", computerID);
            dataSet = sqlGateway.GetDataSet(query);
            DateTime? timestampOfFullDataExport = null;
            DateTime? timestampOfFullComputerDataRequest = null;
            // The second query feeds only the log line; a missing row leaves both timestamps null.
            if (null != dataSet)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
                        timestampOfFullDataExport = DatasetAccess.GetNullableField<DateTime>(dataRow, "TimestampOfFullDataExport");
                        timestampOfFullComputerDataRequest = DatasetAccess.GetNullableField<DateTime>(dataRow, "TimestampOfFullComputerDataRequest");
                    }
                }
            }

            // True only for a count of exactly 1.
            bool result = 1 == shouldPutFullAsInteger;
            Log.DebugFormat(
                "<< result {0} shouldPutFullAsInteger {1} timestampOfFullDataExport '{2}' timestampOfFullComputerDataRequest '{3}'.",
                result,
                shouldPutFullAsInteger,
                timestampOfFullDataExport,
                timestampOfFullComputerDataRequest);
            return result;
        }
        
        public List<long> GetComputersToPutFullFor()
        {
            var computersToPutFullFor = new List<long>();
            string query = 
@"SELECT [Computer].[ComputerID] FROM [Computer]
                LEFT OUTER JOIN [ComputerCentralManagement_Agent] ON [Computer].[ComputerID]=[ComputerCentralManagement_Agent].[ComputerID]
                WHERE (([TimestampOfFullDataExport] IS NULL) OR 
                (([TimestampOfFullComputerDataRequest] IS NOT NULL) AND ([TimestampOfFullDataExport] < [TimestampOfFullComputerDataRequest])))";
            System.Data.DataSet dataSet = sqlGateway.GetDataSet(query);
            // With no result table, the empty list is returned.
            if (dataSet.Tables.Count > 0)
            {
                computersToPutFullFor = DatasetAccess.GetColumnValues<long>(dataSet.Tables[0], "ComputerID");
            }

            Log.DebugFormat(
                "<< result - comma separated ComputerIDs to put full: '{0}'",
                string.Join(",", computersToPutFullFor));
            return computersToPutFullFor;
        }

        public void ForcePutFullForAllComputers()
        {
            // ComputerCentralManagement_Agent clear values
            string query = @"UPDATE [ComputerCentralManagement_Agent]
SET [TimestampOfFullDataExport] = NULL, [TimestampOfFullComputerDataRequest] = NULL
UPDATE [DataCentralizationSentTable] SET [SentHash] = NULL";
            sqlGateway.ExecuteNonQuery(query);

            Log.Debug("<<");
        }
    }
}
