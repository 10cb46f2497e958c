/*
 * Finds the latest LastAudited time among the computers linked to one central management agent,
 * reading a nullable DateTime through the shared gateway.
 */
using System;
using System.Data.OleDb;

namespace ScanResultsDatabase.Queries
{
    public class ComputerToCentralManagementAgentTable
    {
        private readonly Dependency.ISqlGateway sqlGateway;
        public ComputerToCentralManagementAgentTable(Dependency.ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public DateTime? GetMostRecentAuditDateTimeForCentralManagementAgentID(int centralManagementAgentID)
        {
            // The inner join keeps only linked computers that have a ComputerLatestData row, and
            // TOP 1 with DESC ordering picks the newest audit time. The agent ID is formatted into
            // the text, not bound.
            string sql = string.Format
            (@"SELECT TOP 1 [LastAudited] FROM [ComputerToCentralManagementAgent]
INNER JOIN [ComputerLatestData] ON [ComputerToCentralManagementAgent].[ComputerID]=[ComputerLatestData].[ComputerID]
WHERE [CentralManagementAgentID]={0}
ORDER BY [LastAudited] DESC", centralManagementAgentID);
            return sqlGateway.GetField<DateTime?>(sql, string.Empty);
        }
    }
}
