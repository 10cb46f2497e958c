/*
 * Reads and writes ComputerCentralManagement_Server rows keyed by computer ID through an
 * ISqlGateway. MakeSureComputerExists looks up each ID with GetComputerCentralManagement_ServerID
 * and inserts a row when that returns 0. UpdateRow sets or clears a row's data-error timestamp.
 * GetComputersWithDataError reads back the rows with a timestamp set for the computers linked to
 * one central management agent.
 */
using Dependency;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace DataCentralizationDBAndDisk
{
    public class ComputerCentralManagement_Server_TableManager
    {
        #region Fields

        readonly ISqlGateway sqlGateway;

        #endregion

        #region Construction

        public ComputerCentralManagement_Server_TableManager(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        #endregion

        #region Public method

        public void MakeSureComputerExists(List<long> computerIDList)
        {
            string query;
            foreach (long computerID in computerIDList)
            {
                int computerCentralManagement_ServerID = this.GetComputerCentralManagement_ServerID(computerID);

                // A zero ID is treated as a missing row. The NOT EXISTS guard still inserts
                // nothing if a row for the ID already exists when the statement runs, so the table
                // does not gain a second row for it.
                if (computerCentralManagement_ServerID == 0)
                {
                     query = $@"INSERT INTO [ComputerCentralManagement_Server] ([ComputerID])
SELECT {computerID}
WHERE NOT EXISTS 
( SELECT * FROM [ComputerCentralManagement_Server] WHERE [ComputerID]={computerID} )";

                     this.sqlGateway.ExecuteNonQuery(query);
                }
            }
        }

        public int GetComputerCentralManagement_ServerID(long computerID)
        {
            // TOP 1 yields a single row even if several rows share the computer ID.
            string query = $@"SELECT TOP 1 [ComputerCentralManagement_ServerID] FROM [ComputerCentralManagement_Server]
WHERE [ComputerID]={computerID}";

            return this.sqlGateway.GetField<int>(query, "ComputerCentralManagement_ServerID");
        }

        //Updates an existing row
        public void UpdateRow(long computerID, DateTime? timestampOfComputerDataError)
        {
            string query;

            // A null timestamp is written as the literal NULL and its parameter is left out. When
            // both parameters are used, the list keeps the placeholders' order in the text:
            // timestamp first, then computer ID.
            if (timestampOfComputerDataError == null)
            {
                query = $@"UPDATE [ComputerCentralManagement_Server]
SET [TimestampOfComputerDataError]=@paramTimestampOfComputerDataError
WHERE [ComputerID]=@paramComputerID"
                    .Replace("@paramTimestampOfComputerDataError", "NULL");
            }
            else
            {
                query = $@"UPDATE [ComputerCentralManagement_Server]
SET [TimestampOfComputerDataError]=@paramTimestampOfComputerDataError
WHERE [ComputerID]=@paramComputerID";
            }

            List<OleDbParameter> parameters;
            if (timestampOfComputerDataError != null)
            { 
                parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@paramTimestampOfComputerDataError", timestampOfComputerDataError));
                parameters.Add(new OleDbParameter("@paramComputerID", computerID));
            }
            else
            {
                parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@paramComputerID", computerID));
            }

            // No row is created here; without an earlier MakeSureComputerExists for this ID the
            // UPDATE changes nothing.
            this.sqlGateway.ExecuteNonQuery(query, parameters.ToArray());
        }

        /// <summary>
        /// Rows of the agent's computers whose last import failed: UpdateRow leaves a timestamp
        /// only then, and clears it to NULL after a good import.
        /// </summary>
        public List<ScanResultsDatabase.EntityFramework.ComputerCentralManagement_Server> GetComputersWithDataError(int centralManagementAgentID)
        {
            string query = @"SELECT [ComputerCentralManagement_Server].[ComputerID], [ComputerCentralManagement_Server].[TimestampOfComputerDataError]
FROM [ComputerCentralManagement_Server]
INNER JOIN [ComputerToCentralManagementAgent] ON [ComputerCentralManagement_Server].[ComputerID]=[ComputerToCentralManagementAgent].[ComputerID]
WHERE [ComputerToCentralManagementAgent].[CentralManagementAgentID]=@paramCentralManagementAgentID
AND [ComputerCentralManagement_Server].[TimestampOfComputerDataError] IS NOT NULL";

            // ComputerID is read as long? and the timestamp as DateTime?. The IS NOT NULL filter
            // means every returned timestamp has a value.
            return this.sqlGateway.GetDataSet(query, new OleDbParameter("@paramCentralManagementAgentID", centralManagementAgentID)).Tables[0].AsEnumerable()
                .Select(row => new ScanResultsDatabase.EntityFramework.ComputerCentralManagement_Server
                {
                    ComputerID = row.Field<long?>("ComputerID"),
                    TimestampOfComputerDataError = row.Field<DateTime?>("TimestampOfComputerDataError")
                }).ToList();
        }

        #endregion
    }
}
