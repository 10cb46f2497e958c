/*
 * Probes a SQL Server for DBBackendChanger by opening connections built from the wrapped backend's
 * settings and reading the failure text: whether the server is reachable, whether the login is
 * rejected, whether the database exists and whether the server's major version is at least 10. The
 * server-level probes use the connection string without a database, while ExistsDB includes it and
 * falls back to asking master through DB_ID when the error text is inconclusive.
 */
using System;
using System.Reflection;
using System.Data.OleDb;
using System.Data.SqlClient;
using Configuration;
using Logging;
using UnmanagedLibraries;

namespace DatabaseBackendChangerOP
{
    public class MssqlPrimitive
    {
        private readonly DatabaseBackend databaseBackend;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public MssqlPrimitive(DatabaseBackend databaseBackend)
        {
            Log.DebugFormat(">> {0} ", databaseBackend.ToStringForLogging());

            this.databaseBackend = databaseBackend;
        }

        public bool IsSqlServerGreaterOrEqualTo2008()
        {
            int MSSQLSERVER_MAJOR;
            int MSSQLSERVER_MINOR;
            string MSSQLSERVER_VER;
            var resultDorvalixInstSql = DorvalixInstSqlLibrary.GetSQLServerVersion(databaseBackend.GetStringNoDB(ConnStringType.Db), out MSSQLSERVER_MAJOR, out MSSQLSERVER_MINOR, out MSSQLSERVER_VER);
            Log.DebugFormat("<< result {0} '{1}'", resultDorvalixInstSql, MSSQLSERVER_VER);
            // A failed version query counts as too old, as does any major version below 10.
            return resultDorvalixInstSql == DorvalixInstSqlLibrary.DorvalixInstSql_ReturnCode.DorvalixInstSql_RC_Success && MSSQLSERVER_MAJOR >= 10;
        }

        public bool ExistsSqlServer()
        {
            var dbConnection = new SqlConnection(databaseBackend.GetStringNoDB(ConnStringType.Db));
            try
            {
                dbConnection.Open();
                dbConnection.Close();
            }
            catch (SqlException e)
            {
                var message = e.ToString();
                // Any SqlException whose text lacks these two markers still counts as a reachable
                // server; other exception types are not caught here.
                if (message.Contains(": 26 - ") || message.Contains(": 40 - "))
                {
                    Log.InfoFormat("Exception message '{0}'.", message);
                    return false;
                }
            }
            return true;
        }

        public bool AreCredentialsInvalid()
        {
            var dbConnection = new SqlConnection(databaseBackend.GetStringNoDB(ConnStringType.Db));
            try
            {
                dbConnection.Open();
                dbConnection.Close();
            }
            catch (SqlException e)
            {
                Log.InfoFormat("Exception message '{0} + {1}'.", e.ErrorCode, e.Message);
                // Error number 18452 is reported as invalid credentials regardless of the message
                // text.
                if (e.Number == 18452)
                {
                    return true;
                }
                var message = e.Message;
                // Looks for the user name in single quotes, e.g. user sa as 'sa'; a message also
                // counts when it contains the generic login-process text.
                var usernameInMessage = string.Format("'{0}'", databaseBackend.User);
                if (message.Contains(usernameInMessage) || message.Contains("error occurred during the login process."))
                {
                    Log.InfoFormat("Exception message '{0}'.", message);
                    return true;
                }
            }
            return false;
        }

        public bool ExistsDB()
        {
            var dbConnection = new SqlConnection(databaseBackend.GetString(ConnStringType.Db));
            try
            {
                dbConnection.Open();
                dbConnection.Close();
            }
            catch (SqlException e)
            {
                var message = e.ToString();
                // A message naming the database in double quotes, e.g. "Shop" for database Shop,
                // means it does not exist; any other failure is settled by ExistsDBFallback.
                var databaseInMessage = string.Format("\"{0}\"", databaseBackend.Database);
                if (message.Contains(databaseInMessage))
                {
                    Log.InfoFormat("Exception message '{0}'.", message);
                    return false;
                }
                return ExistsDBFallback();
            }
            return true;
        }

        public bool ExistsDBFallback()
        {
            var result = false;
            // Temporarily points the backend at master so the connection works even when the
            // target database is missing; the original name is restored after the try block, also
            // when an exception was caught.
            var databaseOrginal = databaseBackend.Database;
            databaseBackend.Database = "master";
            var dbConnection = new SqlConnection(databaseBackend.GetString(ConnStringType.Db));
            try
            {
                dbConnection.Open();
                var command = new SqlCommand("SELECT DB_ID(@databaseName) as [DatabaseID]", dbConnection);
                command.Parameters.AddWithValue("@databaseName", databaseOrginal ?? string.Empty);
                var databaseId = command.ExecuteScalar();
                // DB_ID returns NULL for an unknown name, so only a non-null id means the database
                // exists; any exception leaves the result false.
                if (databaseId != System.DBNull.Value)
                {
                    result = true;
                }
                dbConnection.Close();
            }
            catch (Exception e)
            {
                Log.InfoFormat("Exception message '{0}'.", e.Message);
            }
            databaseBackend.Database = databaseOrginal;
            return result;
        }
    }
}
