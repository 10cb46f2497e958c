/*
 * Runs the stored SQL_PopulateCurrentSelection statement for one application user session, binding
 * its integer ID as @paramSessionID and returning nothing.
 */
using System.Data.OleDb;
using Dependency;
using ScanResultsDatabase.Properties;

namespace ScanResultsDatabase.Queries
{
    public class CurrentSelectionTable
    {
        private readonly ISqlGateway sqlGateway;
        public CurrentSelectionTable(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public void AddApplicationUserSession(int applicationUserSessionID)
        {
            sqlGateway.ExecuteNonQuery(CurrentSelectionTableResources.SQL_PopulateCurrentSelection, new OleDbParameter("@paramSessionID", applicationUserSessionID));
        }
    }
}
