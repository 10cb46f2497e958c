/*
 * Builds each computer's vulnerability timeline over the last 31 days, and the date-by-computer
 * level grid drawn from scan entries. PostProcessEntries groups entries by computer, lets
 * AddEntries pick, re-date or create rows for each requested id, and returns them sorted by date.
 * TableLevels makes a grid of Undefined cells, BrowseScanEntries writes levels into it, and
 * AdjustLevelsTable fills what is still Undefined, which relies on the other two having run first.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Logging;

namespace NSOSubreports
{
    internal static class NetworkSecurityOverviewHelper
    {
        // ReSharper disable once SuggestBaseTypeForParameter
        internal static void AdjustLevelsTable(IReadOnlyCollection<DateTime> listScanDates,
                                        IReadOnlyCollection<long> listCompIds,
                                        int[,] tableLevels)
        {
            if (listScanDates == null)
            {
                throw new ArgumentNullException("listScanDates");
            }
            // listCompIds may be null only when there are no dates.
            if (listScanDates.Any() && listCompIds == null)
            {
                throw new ArgumentNullException("listCompIds");
            }
            // If levels are undefined for the [scanDate, compId], we need to use previous scan's level for this computer
            for (var scanDateIndex = SecondDateIndex; scanDateIndex < listScanDates.Count; scanDateIndex++)
            {
                // Forward-fills each computer's column in ascending row order, so a gap can copy a
                // value filled just before it: 3, -1, -1, 5 becomes 3, 3, 3, 5. Undefined cells in
                // row 0 stay as they are.
                for (var compIndex = 0; compIndex < listCompIds.Count; compIndex++)
                {
                    if (tableLevels[scanDateIndex, compIndex] == Undefined)
                    {
                        tableLevels[scanDateIndex, compIndex] = tableLevels[scanDateIndex - 1, compIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Appends a copy dated startTime with ScanID 0 and the entry's level, then the original
        /// entry.
        /// </summary>
        internal static void AddUnscannedEntry(DateTime startTime, List<ComputerScanEntry> result,
                                        ComputerScanEntry compEntry)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }
            if (compEntry == null)
            {
                throw new ArgumentNullException("compEntry");
            }
            var lastScanEntry = new ComputerScanEntry
                                    {
                                        ComputerID = compEntry.ComputerID,
                                        CreatedOn = startTime,
                                        ScanID = 0,
                                        UnscannedDate = compEntry.UnscannedDate,
                                        VulnerabilityLevel = compEntry.VulnerabilityLevel
                                    };
            result.Add(lastScanEntry);
            result.Add(compEntry);
        }

        /// <summary>
        /// Each entry's CreatedOn and ComputerID must appear in the lists for IndexOf to give a
        /// valid cell. A later entry for the same cell overwrites an earlier one. The other
        /// arguments are checked only inside the loop.
        /// </summary>
        internal static void BrowseScanEntries(IEnumerable<ComputerScanEntry> listEntries, int[,] tableLevels,
                                        IList<DateTime> listScanDates, IList<long> listCompIds)
        {
            if (listEntries == null)
            {
                throw new ArgumentNullException("listEntries");
            }

            foreach (var scanEntry in listEntries)
            {
                if (tableLevels == null)
                {
                    throw new ArgumentNullException("tableLevels");
                }
                if (listScanDates == null)
                {
                    throw new ArgumentNullException("listScanDates");
                }
                if (listCompIds == null)
                {
                    throw new ArgumentNullException("listCompIds");
                }
                tableLevels[listScanDates.IndexOf(scanEntry.CreatedOn),
                    listCompIds.IndexOf(scanEntry.ComputerID)] = scanEntry.VulnerabilityLevel;
            }
        }
        /// <summary>
        /// Every cell starts as Undefined, so cells that no entry sets can be told apart from real
        /// levels.
        /// </summary>
        internal static int[,] TableLevels(IReadOnlyCollection<DateTime> listScanDates, IReadOnlyCollection<long> listCompIds)
        {
            if (listScanDates == null)
            {
                throw new ArgumentNullException("listScanDates");
            }
            if (listCompIds == null)
            {
                throw new ArgumentNullException("listCompIds");
            }
            var tableLevels = new int[listScanDates.Count,listCompIds.Count];
            for (var dateIndex = 0; dateIndex < listScanDates.Count; dateIndex++)
            {
                for (var compIndex = 0; compIndex < listCompIds.Count; compIndex++)
                {
                    tableLevels[dateIndex, compIndex] = Undefined;
                }
            }
            return tableLevels;
        }

        /// <summary>
        /// Returns local midnight at the start of the previous day.
        /// </summary>
        internal static DateTime Yesterday()
        {
            var yesterday = DateTime.Now;
            yesterday = yesterday.AddDays(-1);
            return yesterday.Date;
        }

        /// <summary>
        /// Ids with no entries still get placeholder rows, and computers missing from lstCompIDs
        /// are dropped. Any exception, including the null-argument ones, is logged rather than
        /// thrown, and lstEntries then keeps its old value.
        /// </summary>
        internal static void PostProcessEntries(ref IList<ComputerScanEntry> lstEntries,
                                        IEnumerable<long> lstCompIDs, ILog log)
        {
            log.Debug(">>");
            try
            {
                if (lstEntries == null)
                {
                    throw new ArgumentNullException("lstEntries");
                }
                if (lstCompIDs == null)
                {
                    throw new ArgumentNullException("lstCompIDs");
                }
                var startTime = GetLastMonthStartDateTime();
                // trim all entries before startTime
                var lstDaysScans = lstEntries.Where(scanEntry => scanEntry.CreatedOn >= startTime).ToList();
                // The window start moves to the first in-window entry in list order, which is the
                // earliest only if lstEntries is sorted by date.
                if (lstDaysScans.Any())
                {
                    startTime = lstDaysScans[0].CreatedOn;
                }
                var result = new List<ComputerScanEntry>();
                // Initial dictionary of computerId-scans pairs (dictionary holds list of scans for each computerID: Dictionary<long, List<ComputerScanEntry>> lstEntries)
                var dicCompIdScans = lstEntries.GroupBy(entry => entry.ComputerID)
                    .ToDictionary(entryGroup => entryGroup.Key, entryGroup => entryGroup.ToList());
                // For each computer Id - insert unscanned rows if neccessary
                foreach (var computerId in lstCompIDs)
                {
                    AddEntries(dicCompIdScans, computerId, startTime, result);
                }

                // OrderBy is stable, so rows with equal dates keep the order AddEntries added them
                // in.
                lstEntries = result.OrderBy(o => o.CreatedOn).ToList();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            log.Debug("<<");
        }

        /// <summary>
        /// Counts back from the current time, not from midnight.
        /// </summary>
        internal static DateTime GetLastMonthStartDateTime()
        {
            return DateTime.Now.AddDays(-31);
        }

        #region PRIVATE METHODS

        /// <summary>
        /// Example with startTime on day 10 and scans with nonzero ScanID on days 5 and 12: the day
        /// 12 scan is copied, and the day 5 scan is re-dated to day 10, so the level at the window
        /// start is known.
        /// </summary>
        private static void AddEntries(Dictionary<long, List<ComputerScanEntry>> lstEntries, long computerID,
                                        DateTime startTime, List<ComputerScanEntry> result)
        {
            var anyAdded = false;
            var lstComputerScanEntries = lstEntries.ContainsKey(computerID)
                                ? lstEntries[computerID]
                                : new List<ComputerScanEntry>();
            // A lone entry dated on its own unscanned date gets a synthetic row at startTime
            // before it.
            if (lstComputerScanEntries.Count == 1 && lstComputerScanEntries[0].CreatedOn == lstComputerScanEntries[0].UnscannedDate)
            {
                anyAdded = true;
                var compEntry = lstComputerScanEntries[0];
                AddUnscannedEntry(startTime, result, compEntry);
            }
            var lstDaysBuffer =
                lstComputerScanEntries.Where(
                    scanEntry => scanEntry.CreatedOn >= startTime
                        && scanEntry.ScanID != 0).ToList();
            if (lstDaysBuffer.Any())
            {
                anyAdded = true;
                result.AddRange(lstDaysBuffer);
            }
            var lstEarlierBuffer = lstComputerScanEntries.Where(
                    scanEntry => scanEntry.CreatedOn < startTime
                        && scanEntry.ScanID != 0).ToList();
            if (lstEarlierBuffer.Any())
            {
                anyAdded = true;
                lstEarlierBuffer = lstEarlierBuffer.OrderByDescending(o => o.CreatedOn).ToList();
                // Only the latest earlier scan is kept. Re-dating it changes the shared object, so
                // the caller's entry changes too.
                lstEarlierBuffer[0].CreatedOn = startTime;
                result.Add(lstEarlierBuffer[0]);
            }

            // If nothing was added, the first entry is used, or, for an unknown id, a level-0
            // placeholder dated now.
            if (!anyAdded)
            {
                var lastScanEntry = lstComputerScanEntries.Count > 0
                    ? lstComputerScanEntries[0]
                    : new ComputerScanEntry
                    {
                        ComputerID = computerID,
                        CreatedOn = DateTime.Now,
                        ScanID = 0,
                        UnscannedDate = DateTime.Now,
                        VulnerabilityLevel = 0
                    };
                AddUnscannedEntry(startTime, result, lastScanEntry);
            }
        }
        #endregion

        #region PRIVATE CONSTATNTS
        /// <summary>
        /// Row 0 has no earlier row to copy from.
        /// </summary>
        private const int SecondDateIndex = 1;
        private const int Undefined = -1;
        #endregion
    }
}
