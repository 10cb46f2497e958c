/*
 * Reads computer selections and scan IDs from the database. Each method catches and logs errors
 * and returns what it has gathered: an empty list or 0 when nothing was read. Callers therefore
 * cannot tell a failure from an empty result.
 */
using System;
using System.Collections.Generic;
using HubBetweenProducts.Interfaces;
using System.Reflection;
using System.Data;
using Logging;
using HubBetweenProducts;
using Dependency;

namespace ResultComparisonService
{
    class Utils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IGenericDbConnection genericDbConnection;
        /// <summary>
        /// Maps port category names to a Type filter: TCPPorts to Type=0 and UDPPorts to Type=1.
        /// </summary>
        public Dictionary<string, string> mapPortToType = new Dictionary<string, string>();


        public Utils(IGenericDbConnection genericDbConnection)
        {
            mapPortToType.Add("TCPPorts", "Type=0");
            mapPortToType.Add("UDPPorts", "Type=1");
            this.genericDbConnection = genericDbConnection;
        }

        /// <summary>
        /// Gets the current selection computers IDs.
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session ID.</param>
        public List<long> GetCurrentSelectionComputersIDs(int applicationUserSessionID)
        {
            List<long> computerIDs = new List<long>();
            try
            {
                // By default only rows with no session match; only a positive ID filters by
                // session, for example 12 gives "= 12".
                string sessionFilerPart = "AND [ApplicationUserSessionID] IS NULL";
                if (applicationUserSessionID > 0)
                {
                    sessionFilerPart = string.Format("AND [ApplicationUserSessionID] = {0}", applicationUserSessionID);
                }
                // The filter text is inserted into the SQL_GetCurrentSelectionIDs template.
                DataSet ds = genericDbConnection.GetDataSet(string.Format(Properties.InternalStrings.SQL_GetCurrentSelectionIDs, sessionFilerPart));
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        long computerID = dr.GetField<long>("ComputerID");
                        computerIDs.Add(computerID);
                    }
                }
            }
            catch (Exception ex)
            {
                // The list is created outside the try, so IDs read before a failure are still
                // returned.
                Log.Error(ex);
            }
            return computerIDs;
        }

        public List<long> GetSelectionComputersIDs(string sessionID)
        {
            List<long> computerIDs = new List<long>();
            try
            {
                // A null session ID becomes empty, and single quotes are doubled as SQL string
                // escaping requires.
                string escapedSessionID = (sessionID ?? string.Empty).Replace("'", "''");
                DataSet ds = genericDbConnection.GetDataSet(string.Format(Properties.InternalStrings.SQL_GetSelectionIDs, escapedSessionID));
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        long computerID = dr.GetField<long>("ComputerID");
                        computerIDs.Add(computerID);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return computerIDs;
        }

        /// <summary>
        /// Gets the ScanID of actual results.
        /// </summary>
        /// <param name="computerID">The computer ID.</param>
        /// <param name="resultsCategoryName">Name of the results category.</param>
        public long GetScanIDOfActualResults(long computerID, ResultsCategoryName resultsCategoryName)
        {
            // Stays 0 when no row comes back or the query fails.
            long ScanIDOfActualResults = 0;
            try
            {
                DataSet ds = genericDbConnection.GetDataSet(string.Format(Properties.InternalStrings.SQL_GetScanIDofActualResults, computerID, resultsCategoryName));
                if (ds != null && ds.Tables.Count > 0)
                {
                    // With several rows, the loop keeps the last row's value.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        ScanIDOfActualResults = dr.GetField<long>("ScanIDOfActualResults");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return ScanIDOfActualResults;
        }
    }
}
