/*
 * Keeps each agent computer's WAN scan state as computer settings items in one category, named by
 * a prefix ending in "@" followed by the session id. A session first marks each computer as
 * waiting, and the agent's progress item is then written and read back by agent name. The progress
 * timestamp is renewed whenever news of the session arrives. CancelExpiredWANScans turns stale
 * scanning items into ended ones and adds a cancelled item. GetScansToCancel pairs that cancelled
 * item with the running job id, and CleanUpRunningScanEntries removes both once the job is gone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using CrmiModuleLib;
using Logging;
using UnmanagedLibraries;
using WANSettings;

namespace Protocols.WANProtocols.DBUtils
{
    /// <summary>
    /// An agent's status in a WAN scan session: 0 while it scans (AgentScanStart), 1 once its results
    /// came (AgentScanFinished), WAIT_FOR_AGENT_END once the scan was aborted or expired.
    /// </summary>
    public enum WANScanAgent
    {
        /// <summary>
        /// CancelExpiredWANScans writes this value as the progress of an expired scan, so the item
        /// no longer matches the "0" its expiry query looks for.
        /// </summary>
        WAIT_FOR_AGENT_END = 2
    }

    /// <summary>A scan IoT job that is to be cancelled.</summary>
    public class WanScanJob
    {
        /// <summary>
        /// Taken from the running item's value as stored by SaveRunningScan.
        /// </summary>
        public string JobId { get; set; }
        public long ComputerId { get; set; }
        /// <summary>
        /// The item name with the running prefix cut off, kept as text.
        /// </summary>
        public string SessionId { get; set; }
    }

    /// <summary>
    /// The WAN scans of each agent computer, kept as its computer settings in the IoTJobs category with
    /// one item per scan session: ScanProgress@session (the agent's WANScanAgent status; its timestamp is
    /// the last news of the scan), WaitingScan@session (the session still waits for this agent),
    /// RunningScan@session (the IoT job id) and CancelledScan@session (the job is to be cancelled).
    /// </summary>
    public class ScanOrderUtils : SqlGatewayUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly string Category = WANConstants.DB_COMPUTERSETTINGS_IOTJOBSCATEGORY;
        /// <summary>
        /// Each prefix ends in "@", so the session id is appended directly and
        /// Substring(prefix.Length) gets it back.
        /// </summary>
        private static readonly string Progress = WANConstants.DB_COMPUTERSETTINGS_SCANPROGRESS + "@";
        private static readonly string Running = WANConstants.DB_COMPUTERSETTINGS_RUNNINGSCAN + "@";
        private static readonly string Cancelled = WANConstants.DB_COMPUTERSETTINGS_CANCELLEDSCAN + "@";
        private static readonly string Waiting = WANConstants.DB_COMPUTERSETTINGS_WAITINGSCAN + "@";

        /// <summary>Sets the computer's item of the session; a null value deletes it.</summary>
        internal static void SetItem(long computerId, string itemPrefix, object sessionId, string value)
        {
            // Each call creates and frees its own handle, so every item written is a separate
            // round trip; CancelExpiredWANScans makes three per expired scan.
            int nssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
            try
            {
                ComputerSettingsConfig settings = new ComputerSettingsConfigClass { NssAdoConnection = nssa };
                settings.Open(computerId, 0, true, false);
                if (value == null)
                    settings.DeleteItem(Category, itemPrefix + sessionId);
                else
                    settings.SetItem(Category, itemPrefix + sessionId, value);
            }
            finally
            {
                DBProcessorOPLibrary.FreeNssa(nssa);
            }
        }

        /// <summary>Takes the queued requests (item itemName of the category) off every computer.</summary>
        public static List<KeyValuePair<long, string>> FetchAndClearIoTScanJobs(string category, string itemName)
        {
            try
            {
                // DELETE with OUTPUT returns the removed rows in the same statement, so reading
                // and clearing happen together and nothing fetched stays queued. Any error is
                // logged and gives an empty list.
                return CreateSqlGateway().GetDataSet(
                        "DELETE FROM [ComputerSetting] OUTPUT DELETED.[ComputerID], DELETED.[ItemValue] WHERE [CategoryName] = ? AND [ItemName] = ?",
                        new OleDbParameter("@CategoryName", category),
                        new OleDbParameter("@ItemName", itemName))
                    .Tables[0].Rows.Cast<DataRow>()
                    .Select(dr => new KeyValuePair<long, string>(dr.Field<long>("ComputerID"), dr.Field<string>("ItemValue"))).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return new List<KeyValuePair<long, string>>();
            }
        }

        /// <summary>
        /// Removes the progress and waiting items of the session on every computer. Running and
        /// cancelled items stay, and errors are not caught here.
        /// </summary>
        public static void ClearWanAgentScanStatus(int sessionId)
        {
            CreateSqlGateway().ExecuteNonQuery(
                "DELETE FROM [ComputerSetting] WHERE [CategoryName] = ? AND [ItemName] IN (?, ?)",
                new OleDbParameter("@CategoryName", Category),
                new OleDbParameter("@Progress", Progress + sessionId),
                new OleDbParameter("@Waiting", Waiting + sessionId));
        }

        public static bool SaveWanAgentScan(int sessionId, long computerId)
        {
            return ScanUtils.UpdateWaitingScanFlag(sessionId, computerId, WANConstants.CFG_WAN_TRUE_VALUE);
        }

        public static void UpdatWanAgentScanStatus(int sessionId, long computerId, int status)
        {
            // The status is stored as decimal text. GetWanAgentScanStatus parses it back, and the
            // expiry query compares it with the text "0".
            SetItem(computerId, Progress, sessionId, status.ToString());
        }

        /// <summary>News of the session came: its scans are not expired.</summary>
        public static void UpdatWanAgentScanStatus(int sessionId)
        {
            // Renews the timestamp of this session's progress item on every computer without
            // changing its value, and expiry is measured from that timestamp. Computers with no
            // such item are untouched.
            CreateSqlGateway().ExecuteNonQuery(
                "UPDATE [ComputerSetting] SET [Timestamp] = GETDATE() WHERE [CategoryName] = ? AND [ItemName] = ?",
                new OleDbParameter("@CategoryName", Category),
                new OleDbParameter("@ItemName", Progress + sessionId));
        }

        /// <summary>The status of the agent in the session; -1 when it has none.</summary>
        public static int GetWanAgentScanStatus(int sessionId, string agentIoTName)
        {
            try
            {
                // Joins the progress item with the item that holds the agent's IoT name on the
                // same computer. TOP 1 picks a single row if several computers carry that name. A
                // null name is sent as an empty string.
                string status = CreateSqlGateway().GetField<string>(
                    @"SELECT TOP 1 [P].[ItemValue] FROM [ComputerSetting] AS [P]
                        JOIN [ComputerSetting] AS [A] ON ([A].[ComputerID] = [P].[ComputerID]
                            AND [A].[CategoryName] = ? AND [A].[ItemName] = ? AND [A].[ItemValue] = ?)
                        WHERE [P].[CategoryName] = ? AND [P].[ItemName] = ?",
                    "ItemValue",
                    new OleDbParameter("@AgentCategory", WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY),
                    new OleDbParameter("@AgentIoTNameItem", WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME),
                    new OleDbParameter("@AgentIoTName", agentIoTName ?? string.Empty),
                    new OleDbParameter("@CategoryName", Category),
                    new OleDbParameter("@ItemName", Progress + sessionId));
                // No row, or a value that is not a number, gives -1, just like an error.
                return int.TryParse(status, out int value) ? value : -1;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return -1;
            }
        }

        public static void SaveRunningScan(long computerId, string jobId, string sessionId)
        {
            // Overwrites any earlier job id this computer had for the same session.
            SetItem(computerId, Running, sessionId, jobId);
        }

        /// <summary>The running scan jobs whose session was cancelled.</summary>
        public static List<WanScanJob> GetScansToCancel()
        {
            try
            {
                // A running item is returned only if the same computer also has an item whose name
                // is the running name with the prefix swapped for the cancelled one. For example,
                // the running item for session 17 pairs with the cancelled item for 17. The
                // cancelled item's value is not checked.
                return CreateSqlGateway().GetDataSet(
                        @"SELECT [R].[ComputerID], [R].[ItemName], [R].[ItemValue] FROM [ComputerSetting] AS [R]
                            JOIN [ComputerSetting] AS [C] ON ([C].[ComputerID] = [R].[ComputerID]
                                AND [C].[CategoryName] = [R].[CategoryName] AND [C].[ItemName] = REPLACE([R].[ItemName], ?, ?))
                            WHERE [R].[CategoryName] = ? AND [R].[ItemName] LIKE ?",
                        new OleDbParameter("@Running", Running),
                        new OleDbParameter("@Cancelled", Cancelled),
                        new OleDbParameter("@CategoryName", Category),
                        new OleDbParameter("@RunningItems", Running + "%"))
                    .Tables[0].Rows.Cast<DataRow>()
                    .Select(dr => new WanScanJob
                    {
                        ComputerId = dr.Field<long>("ComputerID"),
                        JobId = dr.Field<string>("ItemValue"),
                        SessionId = dr.Field<string>("ItemName").Substring(Running.Length)
                    }).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return new List<WanScanJob>();
            }
        }

        /// <summary>The job is gone from the agent: the session waits for it no more.</summary>
        public static void CleanUpRunningScanEntries(long computerId, string sessionId)
        {
            // Removing the running and cancelled items keeps GetScansToCancel from returning this
            // job again.
            SetItem(computerId, Running, sessionId, null);
            SetItem(computerId, Cancelled, sessionId, null);
            SetItem(computerId, Waiting, sessionId, WANConstants.CFG_WAN_FALSE_VALUE);
        }

        /// <summary>
        /// Scans with no news for longer than the scan update timeout are ended and their jobs marked
        /// for cancelling; gives how many.
        /// </summary>
        public static int CancelExpiredWANScans()
        {
            try
            {
                // A missing or non-numeric setting falls back to the default timeout, in seconds.
                if (!int.TryParse(IoTUtils.GetItemValueFromSimpleConfig(WANConstants.CFG_WAN_ITEMNAME_SCANUPDATETIMEOUT), out int timeout))
                    timeout = WANConstants.AgentScanDefaultUpdateTimeout;

                // Picks only items still at "0" whose last news is older than the timeout. With
                // 600, an item touched 11 minutes ago is expired and one touched 9 minutes ago is
                // not. ToList fixes the set before the loop starts writing.
                var expired = CreateSqlGateway().GetDataSet(
                        @"SELECT [ComputerID], [ItemName] FROM [ComputerSetting]
                            WHERE [CategoryName] = ? AND [ItemName] LIKE ? AND [ItemValue] = ? AND [Timestamp] < DATEADD(second, -?, GETDATE())",
                        new OleDbParameter("@CategoryName", Category),
                        new OleDbParameter("@ProgressItems", Progress + "%"),
                        new OleDbParameter("@Scanning", "0"),
                        new OleDbParameter("@Timeout", timeout))
                    .Tables[0].Rows.Cast<DataRow>().ToList();

                foreach (DataRow dr in expired)
                {
                    long computerId = dr.Field<long>("ComputerID");
                    string sessionId = dr.Field<string>("ItemName").Substring(Progress.Length);
                    Log.DebugFormat("WAN scan of session {0} on computer {1} expired", sessionId, computerId);
                    // Moving progress off "0" keeps the next call from ending this scan again.
                    SetItem(computerId, Progress, sessionId, ((int)WANScanAgent.WAIT_FOR_AGENT_END).ToString());
                    SetItem(computerId, Waiting, sessionId, WANConstants.CFG_WAN_FALSE_VALUE);
                    // The cancelled item lets GetScansToCancel pick up the computer's running job
                    // for this session.
                    SetItem(computerId, Cancelled, sessionId, WANConstants.CFG_WAN_TRUE_VALUE);
                }
                // An error raised partway logs it and returns 0, while the rows already handled
                // keep their changes.
                return expired.Count;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return 0;
            }
        }
    }
}
