/*
 * Pairs a SQL string with either OLE DB or SqlClient parameters; the array that is not supplied
 * stays empty instead of null.
 */
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Dependency {
    public class SqlQueryAndParameters {
        public readonly string SqlQuery;
        /// <summary>
        /// Field initializers run before constructor bodies, so each chained constructor replaces
        /// only the array it receives, and passing null stores null.
        /// </summary>
        public readonly OleDbParameter[] OleDbParameters = new OleDbParameter[0];
        public readonly SqlParameter[] SqlParameters = new SqlParameter[0];

        public SqlQueryAndParameters(string sqlQuery) {
            SqlQuery = sqlQuery;
        }

        public SqlQueryAndParameters(string sqlQuery, OleDbParameter[] oleDbParameters) : this(sqlQuery) {
            OleDbParameters = oleDbParameters;
        }

        public SqlQueryAndParameters(string sqlQuery, SqlParameter[] sqlParameters) : this(sqlQuery) {
            SqlParameters = sqlParameters;
        }
    }
}
