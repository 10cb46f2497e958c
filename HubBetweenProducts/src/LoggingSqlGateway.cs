/*
 * Wraps an ISqlGateway with logging. Each query method passes its call as a delegate to Logged,
 * which times it and logs it. A failure is logged at error level with the query text and then
 * rethrown. The duration is logged at debug level whether the query succeeded or failed.
 * GetCString is passed through without logging.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;
using Dependency;
using Logging;

namespace HubBetweenProducts
{
    /// <summary>
    /// Hands every call on to the gateway it wraps and writes each query, its duration and its
    /// failure to the SQL query log.
    /// </summary>
    public class LoggingSqlGateway : ISqlGateway
    {
        /// <summary>
        /// The logger is named after this class, so its entries can be told apart in the SQL query
        /// log.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISqlGateway sqlGateway;

        public LoggingSqlGateway(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public string GetCString()
        {
            return sqlGateway.GetCString();
        }

        public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters)
        {
            return Logged(sqlQuery, () => sqlGateway.GetDataSet(sqlQuery, parameters));
        }

        public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters)
        {
            return Logged(sqlQuery, () => sqlGateway.ExecuteNonQuery(sqlQuery, parameters));
        }

        public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters)
        {
            return Logged(sqlQuery, () => sqlGateway.GetField<T>(sqlQuery, fieldName, parameters));
        }

        public T GetFieldRetryOnDeadlock<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters)
        {
            return Logged(sqlQuery, () => sqlGateway.GetFieldRetryOnDeadlock<T>(sqlQuery, fieldName, parameters));
        }

        private static T Logged<T>(string sqlQuery, Func<T> query)
        {
            var stopWatch = Stopwatch.StartNew();
            try
            {
                return query();
            }
            catch (Exception e)
            {
                Log.Error(string.Format("SQL query '{0}' failed.", sqlQuery), e);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see exactly what the wrapped gateway threw.
                throw;
            }
            finally
            {
                // This runs after both success and failure, so a failed query gets an error entry
                // and a duration entry. The time covers the whole inner call, including any
                // retries done by GetFieldRetryOnDeadlock.
                Log.DebugFormat("<< SQL query '{0}' duration {1}", sqlQuery, stopWatch.Elapsed);
            }
        }
    }
}
