using ScanResultsDatabase.EntityFramework;
using System;
using System.Linq;
using Dependency;
using System.Data.OleDb;

namespace ScanResultsDatabase.WeakTypedQueries
{
    /// <summary>Reduces database access code necessary for common operations.
    /// Works with a separately instantiated database class for each TABLE, not
    /// with one database class per database!
    /// "Common" means: there are many tables from which this common functionality
    /// can be executed.</summary>
    public class DeleteByComputerID
    {
        readonly ISqlGateway sqlGateway;

        public DeleteByComputerID(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        /// <summary>The table has to have ComputerID column</summary>
        public void Delete(String tableName, long computerID)
        {
            // The table name is put directly into the SQL text, so a closing bracket is doubled to
            // keep it inside the brackets, and null gives an empty name.
            String sqlQuery = String.Format("DELETE FROM [{0}] WHERE [ComputerID]=@paramComputerID", (tableName ?? String.Empty).Replace("]", "]]"));
            sqlGateway.ExecuteNonQuery(sqlQuery, new OleDbParameter("@paramComputerID", computerID));
        }
    }
}
