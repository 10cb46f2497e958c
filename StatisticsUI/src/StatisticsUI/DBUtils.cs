using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using CommonUtils;
using NorveRio;

namespace StatisticsUI
{
    /// <summary>
    /// Runs the panels' queries (DBQueries) against the product database. A query takes the
    /// install id of the console's selection as @InstallID and the first day of the activity
    /// charts as @StartDate, when its text names them.
    /// </summary>
    internal static class DBUtils
    {
        public static DataSet GetDataSet(string queryID, GenericDbConnection connection, string query, string installID)
        {
            return GetDataSet(queryID, connection, query, query, installID, string.Empty);
        }

        /// <summary>
        /// Logs the query under queryID and runs the Access or SQL Server text, as the connection
        /// is. A query that is not in DBQueries gives an empty DataSet.
        /// </summary>
        public static DataSet GetDataSet(string queryID, GenericDbConnection connection, string accessQuery, string sqlQuery,
            string installID, string startDate)
        {
            string query = connection.isAccessDb ? accessQuery : sqlQuery;
            global::Utils.QueryLogger.LogQueryFormatted(queryID, query);
            if (string.IsNullOrEmpty(query))
            {
                LANDETROLog.LogWarning("No query text for {0}", queryID);
                return new DataSet();
            }
            var parameters = new System.Collections.Generic.List<OleDbParameter>();
            if (query.Contains("@InstallID"))
            {
                parameters.Add(connection.CreateOleDBParameter("@InstallID", DbType.String, installID));
            }
            if (query.Contains("@StartDate"))
            {
                parameters.Add(connection.CreateOleDBParameter("@StartDate", DbType.DateTime,
                    DateTime.ParseExact(startDate, CONSTS.CONST_STARTDATE_FORMAT, CultureInfo.InvariantCulture)));
            }
            return connection.GetDataSet(accessQuery, sqlQuery, parameters.ToArray());
        }
    }
}
