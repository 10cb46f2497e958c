/*
 * Keeps the link rows between computers and central management agents in
 * [ComputerToCentralManagementAgent]. MakeSureComputerExists looks up the link through
 * GetComputerToCentralManagementAgentID and inserts a row only when the lookup gives 0. A NOT
 * EXISTS guard in the same statement keeps repeated calls from adding more than one row per agent
 * and computer pair.
 */
using Dependency;

namespace CentralManagementHost
{
    public class ComputerToCentralManagementAgent_TableManager
    {
        private readonly ISqlGateway sqlGateway;

        public ComputerToCentralManagementAgent_TableManager(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public void MakeSureComputerExists(int centralManagementAgentID, long computerID)
        {
            int computerToCentralManagementAgentID = GetComputerToCentralManagementAgentID(centralManagementAgentID, computerID);
            if (0 == computerToCentralManagementAgentID)
            {
                string query = string.Format(@"INSERT INTO [ComputerToCentralManagementAgent] ([CentralManagementAgentID], [ComputerID])
                    SELECT {0}, {1}
                    WHERE NOT EXISTS 
                    ( SELECT * FROM [ComputerToCentralManagementAgent] WHERE [CentralManagementAgentID]={0} AND [ComputerID]={1} )", centralManagementAgentID, computerID);
                sqlGateway.ExecuteNonQuery(query);
            }
        }

        public int GetComputerToCentralManagementAgentID(int centralManagementAgentID, long computerID)
        {
            string query = string.Format(
@"SELECT TOP 1 [ComputerToCentralManagementAgentID] FROM [ComputerToCentralManagementAgent]
                    WHERE [CentralManagementAgentID]={0} AND [ComputerID]={1}", centralManagementAgentID, computerID);
            // Returns the first matching link ID; MakeSureComputerExists treats 0 as no link.
            return sqlGateway.GetField<int>(query, "ComputerToCentralManagementAgentID");
        }
    }
}
