/*
 * Runs the stored SQL_InsertApplicationUserSession statement through the shared ISqlGateway, with
 * the session cookie bound as @paramSessionCookie, and returns the single int field that statement
 * yields.
 */
using System.Data.OleDb;
using ScanResultsDatabase.Properties;

namespace ScanResultsDatabase.Queries
{
    public class ApplicationUserSessionTable
    {
        private readonly Dependency.ISqlGateway sqlGateway;
        public ApplicationUserSessionTable(Dependency.ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public int Add(string sessionCookie)
        {
            return sqlGateway.GetField<int>(ApplicationUserSessionTableResources.SQL_InsertApplicationUserSession, string.Empty, new OleDbParameter("@paramSessionCookie", sessionCookie));
        }
    }
}
