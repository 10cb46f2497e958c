using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Dependency;
using HubBetweenProducts.Interfaces;
using Logging;

namespace HubBetweenProducts
{
    public class BaseGenericDBConnection : IGenericDbConnection
    {
        private enum QueryType
        {
            FillDataSet = 0,
            ExecuteNonQuery = 1,
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int DeadlockErrorNumber = 1205;
        protected static bool _isChanging;
        protected readonly object accessConnLock = new object();
        protected readonly object changingConfigLock = new object();
        protected string _dbBackedName = string.Empty;
        protected string connectionString = string.Empty;
        protected object connLostLocker = new object();
        protected int processingThreads;
        protected bool isReloading;
        protected bool needToReload;
        protected int timeout;

        public BaseGenericDBConnection()
        {
            AllowThrowingExceptions = false;
        }

        public bool AllowThrowingExceptions { get; set; }

        public bool IsChanging
        {
            get { return _isChanging; }
            set
            {
                if (value == _isChanging)
                    return;

                Log.InfoFormat(
                    "Db config changing status changed from {0} to {1}.",
                    _isChanging ? "CHANGING" : "READY",
                    value ? "CHANGING" : "READY");

                _isChanging = value;

                if (value)
                    needToReload = true;
            }
        }

        public string GetString()
        {
            return connectionString;
        }

        public virtual void SetString(string value)
        {
            throw new NotImplementedException();
        }

        public ISqlGateway GetSqlGateway()
        {
            var p = new SqlGatewayParameters();

            if (timeout != 0)
            {
                p.CommandTimeout = timeout;
            }

            return new LoggingSqlGateway(new SqlGateway(
                connectionString,
                p));
        }

        public OleDbParameter CreateOleDBParameter(string name, DbType type, object value, int size)
        {
            var p = new OleDbParameter
            {
                ParameterName = name,
                DbType = type,
                Value = value
            };

            if (size > 0)
            {
                p.Size = size;
            } 

            return p;
        }

        public DataSet GetDataSetRetryOnDeadlock(string sqlQuery, params OleDbParameter[] parameters)
        {
            try
            {
                return GetDataSet(sqlQuery, parameters);
            }
            catch (SqlException ex)
            {
                if (ex.Number == DeadlockErrorNumber)
                {
                    Log.WarnFormat("Deadlock reported, retrying query '{0}'", sqlQuery);

                    return GetDataSet(sqlQuery, parameters);
                }

                throw;
            }
        }

        public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters)
        {
            int rowsReturned;
            DataSet ds;
            ExecuteQuery(QueryType.FillDataSet, sqlQuery, out rowsReturned, out ds, parameters);

            return ds;
        }

        public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters)
        {
            int rowsReturned;
            DataSet ds;
            ExecuteQuery(QueryType.ExecuteNonQuery, sqlQuery, out rowsReturned, out ds, parameters);

            return rowsReturned;
        }

        public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters)
        {
            T tmpVal = default(T);

            try
            {
                tmpVal = GetSqlGateway().GetField<T>(sqlQuery, fieldName, parameters);
            }
            catch (Exception e)
            {
                Log.Error(e);

                if (AllowThrowingExceptions)
                {
                    throw;
                }
            }

            return tmpVal;
        }

        public object ExecuteScalar(string sqlQuery, params OleDbParameter[] parameters)
        {
            try
            {
                var ds = GetSqlGateway().GetDataSet(sqlQuery, parameters);
                if (!DataSetAccess.HasRows(ds))
                    return null;

                return ds.Tables[0].Rows[0][0];
            }
            catch (Exception e)
            {
                Log.Error(e);

                if (AllowThrowingExceptions)
                {
                    throw;
                }
            }

            return null;
        }

        protected bool RetryOleDBConnection(OleDbConnection oleConnection)
        {
            var success = false;

            try
            {
                int maxAttempts = 5;
                int delay = 50;
                int attempts = 0;
                
                Log.InfoFormat("Retrying to connect to Access Db for a maximum {0} times with waiting time set to {1} milliseconds.",
                    maxAttempts, delay);
                do
                {
                    attempts++;
                    Log.InfoFormat("Retrying to connect to Access Db on attempt {0}.", attempts);
                    Thread.Sleep(delay);
                    try
                    {
                        oleConnection.Open();
                        success = true;
                        Log.InfoFormat("Connection succeeded on retry attempt number {0}!", attempts);
                        break;
                    }
                    catch (Exception ex)
                    {
                        Log.Warn(string.Format("Connection to Access DB failed on retry attempt number {0} with message: {1}.",
                            attempts, ex.Message), ex);
                    }
                } while (attempts < maxAttempts);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return success;
        }
        
        protected virtual void ReloadDBConfigData()
        {
            throw new NotImplementedException();
        }

        protected bool IsDBConfigDataReady()
        {
            const int timeoutAccessingConfigData = 30000, dbChangeTimeout = 35000;
            bool result = false;
            try
            {
                if (isReloading)
                {
                    Log.Info("The config data is reloading. waiting for it to reload...");
                    int counter = 0;
                    while (isReloading && counter < dbChangeTimeout)
                    {
                        Thread.Sleep(100);
                        counter += 100;
                    }

                    if (counter < dbChangeTimeout)
                    {
                        Log.InfoFormat("Config Data reloading complete after {0} milliseconds.", counter);
                        result = true;
                    }
                    else
                    {
                        Log.WarnFormat("Config data is still not ready. The timeout was reached ({0} milliseconds).",
                            dbChangeTimeout);
                    }
                }
                  
                else if (needToReload)
                {
                    Log.Info("DB back-end is changing. Waiting for it finish...");
                    int counter = 0;
                    while (IsChanging && counter < timeoutAccessingConfigData)
                    {
                        Thread.Sleep(100);
                        counter += 100;
                    }

                    if (counter < timeoutAccessingConfigData)
                    {
                        Log.InfoFormat("DB config is now ready after {0} milliseconds.", counter);

                        lock (changingConfigLock)
                        {
                            Log.Info("Changing lock acquired.");
                            isReloading = true;
                            try
                            {
                                counter = 0;
                                Log.InfoFormat("Reloading db config data after there are no more processing threads. Now there are {0} processing threads...", processingThreads);
                                while (processingThreads > 0 && counter < timeoutAccessingConfigData)
                                {
                                    Thread.Sleep(100);
                                    counter += 100;
                                }
                                Log.InfoFormat("We broke out of loop after {0} milliseconds. After loop there are {1} processing threads...", counter, processingThreads);
                                
                                ReloadDBConfigData();
                                Log.Info("DB config data reloaded.");
                                result = true;
                            }
                            finally
                            {
                                isReloading = false;
                            }
                        }
                        needToReload = false;
                    }
                    else
                    {
                        Log.WarnFormat("DB config is still not ready. The timeout was reached ({0} milliseconds).",
                            timeoutAccessingConfigData);
                    }
                }
                else
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }
        
        private void ExecuteQuery(QueryType queryType, string sqlQuery,
            out int affectedRows, out DataSet dataSet, params OleDbParameter[] parameters)
        {
            if (String.IsNullOrWhiteSpace(sqlQuery))
            {
                throw new ArgumentException("No SQL query given.");
            }

            affectedRows = 0;
            dataSet = new DataSet();
            var queryDuration = TimeSpan.Zero;

            if (IsDBConfigDataReady())
            {
                try
                {
                    Interlocked.Increment(ref processingThreads);

                    using (var connection = new SqlConnection(connectionString))
                    using (var command = new SqlCommand(sqlQuery, connection))
                    {
                        command.CommandTimeout = timeout != 0 ? timeout : 120;

                        connection.Open();

                        for (int i = 0; i < parameters.Length; i++)
                        {
                            // For some reasons, when inserting NULL to a varchar field, the query fails ... for now, this helps
                            if (queryType == QueryType.ExecuteNonQuery
                                && parameters[i].OleDbType == OleDbType.VarWChar
                                && parameters[i].Value == null)
                            {
                                parameters[i].Value = DBNull.Value;
                            }
                            else if (parameters[i].OleDbType == OleDbType.VarWChar
                                     && parameters[i].Size <= 0)
                            {
                                parameters[i].Size = 255;
                            }

                            var parameter = new SqlParameter
                            {
                                ParameterName = parameters[i].ParameterName,
                                DbType = parameters[i].DbType,
                                SqlValue = parameters[i].Value,
                                Size = parameters[i].Size
                            };

                            command.Parameters.Add(parameter);
                        }

                        var stopWatch = Stopwatch.StartNew();

                        switch (queryType)
                        {
                            case QueryType.FillDataSet:
                                {
                                    using (var adapter = new SqlDataAdapter(command))
                                    {
                                        affectedRows = adapter.Fill(dataSet);
                                    }
                                    break;
                                }

                            case QueryType.ExecuteNonQuery:
                            {
                                affectedRows = command.ExecuteNonQuery();
                                break;
                            }    
                        }
                        
                        stopWatch.Stop();
                        queryDuration = stopWatch.Elapsed;
                    }
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("MS SQL Server SQL query '{0}'.", sqlQuery), e);
                    if (AllowThrowingExceptions)
                    {
                        throw;
                    }
                }
                finally
                {
                    Interlocked.Decrement(ref processingThreads);
                }
            }

            var logMsg = string.Format("<< SQL query '{0}' duration {1}", sqlQuery, queryDuration);
            if (queryType == QueryType.ExecuteNonQuery)
            {
                logMsg += string.Format(" affected rows {0}", affectedRows);
            }

            Log.Debug(logMsg);
        }
    }
}
