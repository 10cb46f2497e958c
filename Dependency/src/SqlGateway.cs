/*
 * Runs SQL text against SQL Server through SqlClient or against an OLE DB source. The constructor
 * chooses the path once, by whether the connection string contains PROVIDER=. Each call opens and
 * disposes its own connection. Callers pass OleDbParameter values: the OLE DB path adds them as
 * given, while the SqlClient path copies them into SqlParameter objects. GetField goes through
 * GetDataSet, and both GetDataSet and ExecuteNonQuery wrap failures in SqlGatewayException with
 * the query text. OLE DB work is serialized per instance and gets extra open attempts.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class SqlGateway : ISqlGateway {
        /// <summary>
        /// This lock is per instance: OLE DB calls on the same SqlGateway run one at a time, while
        /// separate instances do not block each other.
        /// </summary>
        private readonly object accessConnLock = new object();

        /// <summary>
        /// Compared with SqlException.Number to decide whether GetFieldRetryOnDeadlock tries again.
        /// </summary>
        private const int DeadlockErrorNumber = 1205;

        private readonly string connectionString;
        private readonly bool isMSAccessDB;
        private readonly bool isOleDB;
        private readonly SqlGatewayParameters sqlGatewayParameters;

        public SqlGateway(string connectionString) : this(connectionString, new SqlGatewayParameters()) {
        }

        public SqlGateway(string connectionString, SqlGatewayParameters sqlGatewayParameters) {
            this.connectionString = connectionString;
            // Both tests ignore case through ToUpper, and a null connection string throws here.
            // For example, 'Provider=X;Data Source=y' sets isOleDB, while a string without
            // 'Provider=' uses SqlClient.
            isMSAccessDB = connectionString.ToUpper().Contains("JET");
            isOleDB = connectionString.ToUpper().Contains("PROVIDER=");
            this.sqlGatewayParameters = sqlGatewayParameters;
        }

        public string GetCString() {
            return connectionString;
        }

        public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters) {
            // This check sits outside the try, so an empty or null query raises a plain
            // ArgumentException rather than SqlGatewayException.
            if (string.IsNullOrEmpty(sqlQuery)) {
                throw new ArgumentException("Empty SQL query.");
            }
            try {
                return RetrieveDataset(sqlQuery, parameters);
            }
            catch (Exception exception) {
                // The provider's exception stays available as InnerException, which
                // GetFieldRetryOnDeadlock inspects.
                throw new SqlGatewayException($"SQL query '{sqlQuery}'.", exception);
            }
        }

        public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters) {
            if (string.IsNullOrEmpty(sqlQuery)) {
                throw new ArgumentException("Empty SQL query.");
            }
            try {
                // Returns the affected-row count from the provider; statements that report no
                // count make ExecuteNonQuery return -1.
                if (isOleDB) {
                    return ExecuteNonQueryOleDB(sqlQuery, parameters);
                }
                else {
                    return ExecuteNonQueryMssql(sqlQuery, parameters);
                }
            }
            catch (Exception exception) {
                throw new SqlGatewayException($"SQL query '{sqlQuery}'.", exception);
            }
        }

        /// <summary>
        /// Retries exactly once, and only when the wrapped exception is a SqlException with the
        /// deadlock number; a second failure propagates. The OLE DB path never yields a
        /// SqlException, so its failures are rethrown at once.
        /// </summary>
        public T GetFieldRetryOnDeadlock<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) {
            try {
                return GetField<T>(sqlQuery, fieldName, parameters);
            }
            catch (SqlGatewayException ex) {
                var sqlException = ex.InnerException as SqlException;
                if (sqlException != null && sqlException.Number == DeadlockErrorNumber) {
                    return GetField<T>(sqlQuery, fieldName, parameters);
                }
                throw;
            }
        }

        public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) {
            var result = default(T);
            // Only the first table and its first row are read, and zero rows give default(T). A
            // statement that returns no result set leaves Tables empty, and this indexer then
            // throws outside GetDataSet's wrapping.
            var table = GetDataSet(sqlQuery, parameters).Tables[0];
            if (table.Rows.Count > 0) {
                result = DataRowAccess.GetField<T>(table.Rows[0], fieldName);
            }
            return result;
        }

        private DataSet RetrieveDataset(string sqlQuery, params OleDbParameter[] parameters) {
            if (isOleDB) {
                return RetrieveDatasetOleDB(sqlQuery, parameters);
            }
            else {
                return RetrieveDatasetMssql(sqlQuery, parameters);
            }
        }

        private DataSet RetrieveDatasetMssql(string sqlQuery, params OleDbParameter[] parameters) {
            var dataSet = new DataSet();
            // The using blocks dispose the adapter, the command and the connection in that order,
            // even when Fill throws. Several result sets become several tables.
            using (var sqlConnection = new SqlConnection(connectionString)) {
                sqlConnection.Open();

                using (SqlCommand sqlCommand = CreateSqlCommand(sqlConnection, sqlQuery, parameters)) {
                    using (var dataAdapter = new SqlDataAdapter(sqlCommand)) {
                        dataAdapter.Fill(dataSet);
                    }
                }
            }
            return dataSet;
        }

        private DataSet RetrieveDatasetOleDB(string sqlQuery, params OleDbParameter[] parameters) {
            DataSet dataSet = new DataSet();
            // The lock covers the open, any retries and the fill, so a slow OLE DB call holds up
            // every other OLE DB call on this instance.
            lock (accessConnLock) {
                using (var oleConnection = new OleDbConnection(connectionString)) {
                    try {
                        oleConnection.Open();
                    }
                    catch (Exception) {
                        // If the retries also fail, throw rethrows the exception from the first
                        // Open, not one from the retries.
                        if (!RetryOleDBConnection(oleConnection)) {
                            throw;
                        }
                    }

                    // The connection is open here, either from the first Open or from a successful
                    // retry.
                    using (var sqlCommand = CreateOleDBCommand(oleConnection, sqlQuery, parameters)) {
                        using (var dataAdapter = new OleDbDataAdapter(sqlCommand)) {
                            dataAdapter.Fill(dataSet);
                        }
                    }
                }
            }
            return dataSet;
        }

        private int ExecuteNonQueryMssql(string sqlQuery, params OleDbParameter[] parameters) {
            var affectedRows = 0;
            using (var sqlConnection = new SqlConnection(connectionString)) {
                sqlConnection.Open();

                using (var sqlCommand = CreateSqlCommand(sqlConnection, sqlQuery, parameters)) {
                    affectedRows = sqlCommand.ExecuteNonQuery();
                }
            }
            return affectedRows;
        }

        private int ExecuteNonQueryOleDB(string sqlQuery, params OleDbParameter[] parameters) {
            int affectedRows = 0;

            // Same locking and open-retry sequence as RetrieveDatasetOleDB.
            lock (accessConnLock) {
                using (var oleConnection = new OleDbConnection(connectionString)) {
                    try {
                        oleConnection.Open();
                    }
                    catch (Exception) {
                        if (!RetryOleDBConnection(oleConnection)) {
                            throw;
                        }
                    }

                    using (var sqlCommand = CreateOleDBCommand(oleConnection, sqlQuery, parameters)) {
                        affectedRows = sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            return affectedRows;
        }

        private SqlCommand CreateSqlCommand(SqlConnection sqlConnection, string sqlQuery, params OleDbParameter[] parameters) {
            var sqlCommand = new SqlCommand(sqlQuery, sqlConnection);

            // CommandTimeout is in seconds; when no value is configured it is 120.
            sqlCommand.CommandTimeout = !sqlGatewayParameters.CommandTimeout.HasValue ? 120 : sqlGatewayParameters.CommandTimeout.Value;

            if (parameters == null || parameters.Length == 0) {
                return sqlCommand;
            }
            foreach (var parameter in parameters) {
                // This normalization changes the caller's OleDbParameter objects. Because of the
                // else-if, a VarWChar parameter with a null value and size 0 gets DBNull but keeps
                // size 0, while one with value 'abc' and size 0 gets size 255.
                if (parameter.OleDbType == OleDbType.VarWChar && parameter.Value == null) {
                    parameter.Value = DBNull.Value;
                }
                else if (parameter.OleDbType == OleDbType.VarWChar && parameter.Size <= 0) {
                    parameter.Size = 255;
                }
                // Only name, DbType, value and size are copied. DbType is derived by
                // OleDbParameter from its OleDbType; for example, VarWChar maps to String.
                var sqlParameter = new SqlParameter {
                    ParameterName = parameter.ParameterName,
                    DbType = parameter.DbType,
                    SqlValue = parameter.Value,
                    Size = parameter.Size
                };
                sqlCommand.Parameters.Add(sqlParameter);
            }
            return sqlCommand;
        }

        private OleDbCommand CreateOleDBCommand(OleDbConnection oleDBConnection, string sqlQuery, params OleDbParameter[] parameters) {
            var sqlCommand = new OleDbCommand(sqlQuery, oleDBConnection);

            sqlCommand.CommandTimeout = !sqlGatewayParameters.CommandTimeout.HasValue ? 120 : sqlGatewayParameters.CommandTimeout.Value;
            if (parameters == null || parameters.Length == 0) {
                return sqlCommand;
            }
            foreach (var parameter in parameters) {
                // Same VarWChar normalization as in CreateSqlCommand.
                if (parameter.OleDbType == OleDbType.VarWChar && parameter.Value == null) {
                    parameter.Value = DBNull.Value;
                }
                else if (parameter.OleDbType == OleDbType.VarWChar && parameter.Size <= 0) {
                    parameter.Size = 255;
                }
                // The caller's own parameter objects are added, so they now belong to this
                // command's collection. OLE DB binds parameters by position, so the array order
                // must match the ? placeholders.
                sqlCommand.Parameters.Add(parameter);
            }

            return sqlCommand;
        }

        /// <summary>
        /// Makes up to 5 further Open attempts, each after a 50 ms sleep, so waiting totals at most
        /// about 250 ms. Returns true on the first success and discards every failure.
        /// </summary>
        private bool RetryOleDBConnection(OleDbConnection oleConnection) {
            var connected = false;
            try {
                var MaxRetry = 5;
                var DelayOnRetry = 50;
                var count = 0;

                do {
                    count += 1;
                    Thread.Sleep(DelayOnRetry);
                    try {
                        oleConnection.Open();
                        connected = true;
                        break;
                    }
                    catch (Exception) {
                    }
                } while (count < MaxRetry);
            }
            catch (Exception) {
            }
            return connected;
        }
    }
}
