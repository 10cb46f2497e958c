/*
 * Builds the data behind the group overview charts for one application user session. Most public
 * methods run a named SQL query through GetQueryResult, which makes a new ScanResultsEntities
 * context for each attempt and tries up to five times, then shape the rows into a chart or list
 * model; several leave out zero-valued categories. The vulnerability trend path fetches all scan
 * entries once, splits the time from the oldest entry to an hour past now into ten equal buckets,
 * and walks them in order through GetIntervalValues, which carries each computer's newest entry
 * forward in the per-thread newestEntries list. Each public method logs and swallows errors and
 * logs its elapsed time.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Data.Entity.Core;
using WebApp.Areas.Dashboard.Models.Overview.Group;
using WebApp.Areas.Dashboard.DashboardResources.Overview;
using System.Collections.Generic;
using System.Linq;
using Logging;
using ScanResultsDatabase.EntityFramework;
using WebApp.Models;

namespace WebApp.Areas.Dashboard.Helpers
{
    public static class GroupOverviewHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public const string CONST_STARTDATE_FORMAT = "yyyy/MM/dd";

        /// <summary>
        /// Per-thread list of the newest entry per computer from the previous trend bucket;
        /// ThreadStatic keeps requests running on different threads from sharing it.
        /// GetGroupVulnTrend must assign it before the first GetIntervalValues call, because Union
        /// there needs a list, not null.
        /// </summary>
        [ThreadStatic]
        private static List<ComputerScanEntry> newestEntries = null;

        /// <summary>
        /// Returns null rather than an empty list when both queries find nothing, and also null if
        /// an exception occurs before the first query result is assigned.
        /// </summary>
        public static List<MostVulnerableComputer> GetMostVulnerableComputers(int applicationUserSessionID)
        {
            var watch = new Stopwatch();
            watch.Start();

            List<MostVulnerableComputer> model = null;

            try
            {
                // With isList true GetQueryResult hands back a List<object>, which is cast element
                // by element to the row type.
                model = ((List<object>)GetQueryResult(
                    new List<SqlParameter> { new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID) },
                    new MostVulnerableComputer().GetType(), GroupOverviewQueries.IDS_MostVulnComp, isList: true)).Cast<MostVulnerableComputer>().ToList();

                // Asking for int rows and isList false returns the first row boxed, which is
                // unboxed here as the count.
                var compsCount = (int)GetQueryResult(
                    new List<SqlParameter> { new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID) },
                    0.GetType(), GroupOverviewQueries.IDS_GetScannedSelectedComputersCount, false);

                // An empty list is kept when there are scanned selected computers but no rows;
                // null only when both are zero.
                if (model.Count == 0 && compsCount == 0) model = null;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the count cast, is logged and whatever model
                // was already assigned is returned.
                Log.Error(ex);
            }

            watch.Stop();
            Log.DebugFormat("Most vulnerable took: {0}ms", watch.ElapsedMilliseconds);
            return model;
        }

        public static GenericChartModel GetAgentStatus(int applicationUserSessionID)
        {
            var watch = new Stopwatch();
            watch.Start();
            var model = new GenericChartModel { ChartType = GenericChartModelType.AgentStatus };

            try
            {
                // Labels are paired with iValues by index, so both arrays must keep the same
                // order.
                string[] aLabels = { GroupOverviewResources.IDS_AgentInstalled, GroupOverviewResources.IDS_AgentInstallInProgress, GroupOverviewResources.IDS_AgentUnInstallInProgress, GroupOverviewResources.IDS_AgentNotInstalled, GroupOverviewResources.IDS_AgentDeploymentErrors };
                var aValues = (AgentDbModel)GetQueryResult(
                        new List<SqlParameter> { new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID) },
                        new AgentDbModel().GetType(), GroupOverviewQueries.IDS_AgentStat, false);

                // A null row, from no match or five failed attempts, leaves the chart with no
                // items.
                if (aValues != null)
                {
                    int[] iValues = { aValues.Installed, aValues.InstallPending, aValues.UninstallPending, aValues.NotInstalled, aValues.DeplErrors };
                    // Zero counts are left out: values 4, 0, 0, 2, 0 give two items, installed 4
                    // and not installed 2.
                    for (int i = 0; i < 5; i++)
                    {
                        if (iValues[i] != 0)
                        {
                            model.Items.Add(new GenericChartModelItem(aLabels[i], iValues[i]));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            watch.Stop();
            Log.DebugFormat("Agent status took: {0}ms", watch.ElapsedMilliseconds);
            return model;
        }

        public static GenericChartModel GetAuditStatus(int applicationUserSessionID)
        {
            var watch = new Stopwatch();
            watch.Start();
            var model = new GenericChartModel { ChartType = GenericChartModelType.AuditStatus };

            try
            {
                // Four age buckets paired by index with the row's counts; zero buckets are skipped
                // as in GetAgentStatus.
                string[] aLabels = { GroupOverviewResources.IDS_LastDay, GroupOverviewResources.IDS_LastWeek, GroupOverviewResources.IDS_LastMonth, GroupOverviewResources.IDS_LastOlder };
                var aValues = (AuditDbModel)GetQueryResult(
                        new List<SqlParameter> { new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID) },
                        new AuditDbModel().GetType(), GroupOverviewQueries.IDS_AuditStatus, false);

                if (aValues != null)
                {
                    int[] iValues = { aValues.CountLastDay, aValues.CountLastWeek, aValues.CountLastMonth, aValues.CountOlder };
                    for (int i = 0; i < 4; i++)
                    {
                        if (iValues[i] != 0)
                        {
                            model.Items.Add(new GenericChartModelItem(aLabels[i], iValues[i]));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            watch.Stop();
            Log.DebugFormat("Audit took: {0}ms", watch.ElapsedMilliseconds);
            return model;
        }

        public static List<VulnTrendGroupModel> GetGroupVulnTrend(int applicationUserSessionID)
        {
            var watch = new Stopwatch();
            watch.Start();
            var model = new List<VulnTrendGroupModel>();

            // Up to five attempts; the query helper returns null on failure, while an empty list
            // means no rows and ends the loop.
            int retry = 0;
            var lstEntries = (List<ComputerScanEntry>)null;

            try
            {
                // Lower bound sent to the query; the variable is reused below for the oldest entry
                // date.
                var minDateTime = new DateTime(1980, 01, 01);
                while (lstEntries == null && retry < 5)
                {
                    retry++;
                    lstEntries = GetGroupVulnTrendQueryResult(applicationUserSessionID, minDateTime, retry);
                }

                if (lstEntries != null && lstEntries.Count > 0)
                {
                    // Rows with ScanID 0 are dropped before the date range is worked out.
                    lstEntries.RemoveAll(entry => entry.ScanID == 0);
                }
                else
                {
                    return model;
                }

                // The range starts at the oldest remaining CreatedOn, which still includes ScanID
                // -1 rows before they are rewritten below.
                minDateTime = lstEntries.Min(date => date.CreatedOn);

                // ScanID -1 rows are moved to the oldest date so they fall in the first bucket and
                // then carry forward through newestEntries.
                lstEntries.ForEach(e => { e.CreatedOn = e.ScanID == -1 ? minDateTime : e.CreatedOn; });

                // Dates are compared as OLE Automation doubles counted in days; the upper end is
                // one hour past now.
                double maxDate = DateTime.Now.AddHours(1).ToOADate();
                double minDate = minDateTime.ToOADate();
                // Ten equal buckets: a minimum of 45000.0 and maximum of 45010.0 give an interval
                // of 1.0, so bucket one spans 45000 to 45001 and bucket ten 45009 to 45010.
                double interval = (maxDate - minDate) / 10;
                // Cleared so the first bucket starts from its own entries only, not from a
                // previous call's data on this thread.
                newestEntries = new List<ComputerScanEntry>();

                // Buckets must run in ascending order, because each one reads the newest entries
                // left by the one before.
                for (int i = 1; i < 11; i++)
                {
                    model.Add(GetIntervalValues(minDate + (interval * (i - 1)), minDate + (interval * i), lstEntries));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            watch.Stop();
            Log.DebugFormat("VulnTrend took: {0}ms", watch.ElapsedMilliseconds);
            return model;
        }

        public static GenericChartModel GetGroupVulnDistribution(int applicationUserSessionID)
        {
            var watch = new Stopwatch();
            watch.Start();
            var model = new GenericChartModel { ChartType = GenericChartModelType.VulnerabilityDistribution };

            try
            {
                string[] aLabels = { GroupOverviewResources.IDS_VulnLevel_High, GroupOverviewResources.IDS_VulnLevel_Medium,
                                    GroupOverviewResources.IDS_VulnLevel_Low,
                                    GroupOverviewResources.IDS_NA};
                var aValues = (GroupVulnLevelDb)GetQueryResult(
                        new List<SqlParameter> { new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID) },
                        new GroupVulnLevelDb().GetType(), GroupOverviewQueries.IDS_Multi_SQL_CompsByVulnLevel, false);

                if (aValues != null)
                {
                    int[] iValues = { aValues.CountHigh, aValues.CountMedium, aValues.CountLow, aValues.CountNA };
                    // Colors is rebuilt to match the kept items by reading the default palette at
                    // the original index: if Medium is 0, High, Low and N/A take Colors[0],
                    // Colors[2] and Colors[3].
                    List<string> colors = new List<string>();

                    for (int i = 0; i < 4; i++)
                    {
                        if (iValues[i] != 0)
                        {
                            model.Items.Add(new GenericChartModelItem(aLabels[i], iValues[i]));
                            colors.Add(model.Colors[i]);
                        }
                    }

                    model.Colors = colors.ToArray();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            watch.Stop();
            Log.DebugFormat("Distribution took: {0}ms", watch.ElapsedMilliseconds);
            return model;
        }

        public static GenericChartModel GetGroupComputersByOs(int applicationUserSessionID)
        {
            var watch = new Stopwatch();
            watch.Start();
            var model = new GenericChartModel { ChartType = GenericChartModelType.OperatingSystemDistribution };

            try
            {
                model.Items = null;
                model.Items = ((List<object>)GetQueryResult(
                    new List<SqlParameter> { new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID) },
                    new GenericChartModelItem().GetType(), GroupOverviewQueries.IDS_SQL_GetComputersPerOS, isList: true)).Cast<GenericChartModelItem>().ToList();

                // More than five rows are folded: the first five stay and the rest become one
                // Others item, so seven rows whose last two are 3 and 2 give six items ending in
                // Others 5; the query's row order decides which five stay.
                if (model.Items.Count > 5)
                {
                    var rapidFireTotal = model.Items.Skip(5).Sum(p => p.Value);
                    // If the tail sums to zero the full list is kept unchanged.
                    if (rapidFireTotal > 0)
                    {
                        var items = model.Items.Take(5).ToList();
                        items.Add(new GenericChartModelItem(GroupOverviewResources.IDS_Others, rapidFireTotal));
                        model.Items = items;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            watch.Stop();
            Log.DebugFormat("group by os took: {0}ms", watch.ElapsedMilliseconds);
            return model;
        }

        public static GenericChartModel GetGroupComputersByNetRole(int applicationUserSessionID)
        {
            var watch = new Stopwatch();
            watch.Start();
            var model = new GenericChartModel { ChartType = GenericChartModelType.NetworkRoleDistribution };

            try
            {
                model.Items = null;
                // Rows are returned as the query gives them, with no zero filtering and no folding
                // into Others.
                model.Items = ((List<object>)GetQueryResult(
                    new List<SqlParameter> { new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID) },
                    new GenericChartModelItem().GetType(), GroupOverviewQueries.IDS_CompsByNetRole, isList: true)).Cast<GenericChartModelItem>().ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            watch.Stop();
            Log.DebugFormat("group by network role took: {0}ms", watch.ElapsedMilliseconds);
            return model;
        }

        /// <summary>
        /// Runs a raw SQL query mapped to dataType and returns a List&lt;object&gt; when isList is
        /// true, otherwise the first row or null. Parameters must hold at least one entry and only
        /// the first two are passed on. The loop ends at the first non-null result or after five
        /// attempts, so a single-row query that finds no row is run again each time.
        /// </summary>
        public static object GetQueryResult(List<SqlParameter> parameters, Type dataType, string query, bool isList)
        {
            object result = null;
            int retry = 0;
            ScanResultsEntities context = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();

            while (result == null && retry < 5)
            {
                // Each retry after the first runs on a new context instead of the one whose query
                // failed.
                if (retry > 0) context = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();
                retry++;
                try
                {
                    // Each parameter is replaced by a copy before every attempt, since an
                    // SqlParameter already held by one command's parameter collection cannot be
                    // added to another; the caller's list is changed in place.
                    parameters[0] = new SqlParameter(parameters[0].ParameterName, parameters[0].SqlValue);
                    if (parameters.Count > 1) parameters[1] = new SqlParameter(parameters[1].ParameterName, parameters[1].SqlValue);

                    if (isList)
                    {
                        // ToList runs the query inside the try, so database errors reach the catch
                        // and are retried instead of surfacing during later enumeration.
                        result = parameters.Count > 1 ? context.Database.SqlQuery(dataType, query, parameters[0], parameters[1]).Cast<object>().ToList() :
                                context.Database.SqlQuery(dataType, query, parameters[0]).Cast<object>().ToList();
                    }
                    else
                    {
                        result = parameters.Count > 1 ? context.Database.SqlQuery(dataType, query, parameters[0], parameters[1]).Cast<object>().ToList().FirstOrDefault() :
                             context.Database.SqlQuery(dataType, query, parameters[0]).Cast<object>().ToList().FirstOrDefault();
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged at Info with the attempt number, and the null result
                    // keeps the loop going.
                    Log.Info("Query failed . Retry count:" + retry, ex);
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Counts each computer once per bucket by its newest entry, taken from the entries dated
        /// within minDate to maxDate plus the previous bucket's newest entries. Both ends are
        /// inclusive, so an entry exactly on a boundary belongs to two neighbouring buckets.
        /// </summary>
        private static VulnTrendGroupModel GetIntervalValues(double minDate, double maxDate, List<ComputerScanEntry> lstEntries)
        {
            var watch = new Stopwatch();
            watch.Start();

            // Each bucket is labelled with its end date.
            var model = new VulnTrendGroupModel { Dates = DateTime.FromOADate(maxDate) };

            //query the entries for your specific interval
            var queryByComputerIDs = lstEntries.Where(entry => entry.CreatedOn.ToOADate() <= maxDate &&
                    entry.CreatedOn.ToOADate() >= minDate).Union(newestEntries).GroupBy(entry => entry.ComputerID);

            // The query above already holds the old list, so reassigning the field does not change
            // it; the new list collects this bucket's newest entries for the next call.
            newestEntries = new List<ComputerScanEntry>();
            //for each computer id group
            foreach (var computerIDGroup in queryByComputerIDs)
            {
                // The newest entry wins, so a scan inside this bucket replaces the one carried
                // from earlier buckets, whose dates are no later than minDate.
                var maxDateForCurrentID = computerIDGroup.Max(entry => entry.CreatedOn.ToOADate());

                var entry = computerIDGroup.First(t => t.CreatedOn.ToOADate() == maxDateForCurrentID);

                if (entry != null)
                {
                    newestEntries.Add(entry);
                    // VulnLevel bands: 0 is N/A, 1 to 4 low, 5 to 7 medium, 8 and above high; a
                    // negative level lands in no band but is still carried forward.
                    if (entry.VulnLevel == 0)
                    {
                        model.NAVulns++;
                    }
                    else if (entry.VulnLevel > 0 && entry.VulnLevel < 5)
                    {
                        model.LowVulns++;
                    }
                    else if (entry.VulnLevel > 4 && entry.VulnLevel < 8)
                    {
                        model.MediumVulns++;
                    }
                    else if (entry.VulnLevel > 7)
                    {
                        model.HighVulns++;
                    }
                }
            }

            // TotalCount is the number of computers that landed in a band.
            model.TotalCount = model.NAVulns + model.LowVulns + model.MediumVulns + model.HighVulns;
            watch.Stop();
            Log.DebugFormat("Processing took: {0}ms", watch.ElapsedMilliseconds);
            return model;
        }

        /// <summary>
        /// Runs the trend query once; returns an empty list when no rows match and null on any
        /// exception, so GetGroupVulnTrend retries every failure. InvalidOperationException and
        /// EntityException are logged at Info, other errors at Error.
        /// </summary>
        private static List<ComputerScanEntry> GetGroupVulnTrendQueryResult(int applicationUserSessionID, DateTime minDateTime, int retry)
        {
            List<ComputerScanEntry> result = null;
            try
            {
                var lstEntries = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();
                if (retry > 1) lstEntries = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();
                // ToList runs the query inside the try so its errors land in the catch below.
                result = lstEntries.Database.SqlQuery<ComputerScanEntry>(GroupOverviewQueries.IDS_Multi_SQL_VulnOverTime,
                    new SqlParameter("@paramDate", minDateTime.ToString(CONST_STARTDATE_FORMAT)),
                    new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)).ToList();
            }
            catch (Exception exc)
            {
                if (exc is InvalidOperationException || exc is EntityException)
                {
                    Log.Info("Query failed. Retry count:" + retry, exc);
                    result = null;
                }
                else
                {
                    Log.Error(exc);
                }
            }
            return result;
        }
    }
}
