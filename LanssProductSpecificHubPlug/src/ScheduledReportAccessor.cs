using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Branding;
using CrmiModuleLib;
using Logging;
using HubBetweenProducts.Interfaces;

namespace LanssProductSpecificHubPlug.Implementation
{
    public class ScheduledReportAccessor : IScheduledReportAccessor
    {
        private readonly IBranding branding = BrandingFactory.Make();

        #region Constants

        private const string ReportsConfigNameFieldName = "Name";
        private const string ReportsConfigTypeFieldName = "Type";
        private const string ReportsConfigComputerIdFieldName = "ComputerID";
        private const string ReportsConfigIsDefaultGroupingFieldName = "IsDefaultGrouping";
        private const string ReportsConfigGroupingAttributeFieldName = "GroupingAttribute";
        private const string ReportsConfigExportToFileFieldName = "ExportToFile";
        private const string ReportsConfigTargetFolderFieldName = "TargetFolder";
        private const string ReportsConfigTargetFormatFieldName = "TargetFormat";
        private const string ReportsConfigOverrideExportSettingsFieldName = "OverrideExportSettings";
        private const string ReportsConfigOverridenMailFieldName = "OverridenMail";
        private const string ReportsConfigSendMailFieldName = "SendMail";
        private const string ReportsConfigDescriptionFieldName = "Description";
        private const string ReportsConfigSourceIdFieldName = "SourceID";
        private const string ReportsConfigReportIdPrefix = "SRID.";
        #endregion Constants

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region IScheduledReportAccessor Members

        /// <summary>
        /// Returns an empty report, not null, when the ID is not found or reading fails.
        /// </summary>
        public ScheduledReport LoadScheduledReportWithID(string schedRepID, string alternateStoragePath = "" )
        {
            Log.Debug(">>");

            var scheduledReport = new ScheduledReport();
            Log.InfoFormat("called for report with id:'{0}'", schedRepID);
            try
            {
                var scheduledReportsConfig = CreateScheduledReportsConfig();
                if(!string.IsNullOrWhiteSpace(alternateStoragePath))
                {
                    // This has to come before Open, so the lookup happens in the alternate store.
                    scheduledReportsConfig.UseAlternateStorage(alternateStoragePath);
                }

                if(!scheduledReportsConfig.Open(schedRepID))
                {
                    Log.InfoFormat("Could not locate scheduled report with id:'{0}'", schedRepID);
                }
                else
                {
                    Log.Info("Report located. getting report data");

                    scheduledReport.ID = scheduledReportsConfig.GetValue("ID") ?? string.Empty;
                    scheduledReport.Name = scheduledReportsConfig.GetValue(ReportsConfigNameFieldName) ?? string.Empty;
                    scheduledReport.Description = scheduledReportsConfig.GetValue(ReportsConfigDescriptionFieldName) ?? string.Empty;
                    scheduledReport.SourceID = scheduledReportsConfig.GetValue(ReportsConfigSourceIdFieldName) ?? string.Empty;

                    Log.Info("Getting scheduled report targets");
                    scheduledReport.Targets = GetTargets(scheduledReportsConfig);
                    scheduledReport.TargetFilterID = scheduledReportsConfig.TargetFilterID;

                    Log.Info("Getting scheduled report recurrence");
                    scheduledReport.Recurrence = GetRecurrenceData(scheduledReportsConfig);

                    Log.Info("Getting export & saving settings");
                    scheduledReport.ExportToFile =
                        (scheduledReportsConfig.GetValue(ReportsConfigExportToFileFieldName) ?? "0") == "1";
                    scheduledReport.TargetFolder = scheduledReportsConfig.GetValue(ReportsConfigTargetFolderFieldName) ?? string.Empty;
                    // An absent format makes Enum.Parse throw. The fields set before it are kept
                    // and the rest stay at their defaults.
                    scheduledReport.TargetFormat =
                        (FileFormat)
                        Enum.Parse(typeof(FileFormat), scheduledReportsConfig.GetValue(ReportsConfigTargetFormatFieldName));
                    scheduledReport.OverrideExportSettings =
                        (scheduledReportsConfig.GetValue(ReportsConfigOverrideExportSettingsFieldName) ?? "0") == "1";
                    scheduledReport.OverridenMail = scheduledReportsConfig.GetValue(ReportsConfigOverridenMailFieldName);
                    scheduledReport.SendMail =
                        (scheduledReportsConfig.GetValue(ReportsConfigSendMailFieldName) ?? "0") == "1";
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
            return scheduledReport;
        }

        /// <summary>
        /// Each save creates a new report under a fresh "SRID.&lt;guid&gt;" ID. Existing reports go
        /// through Update instead.
        /// </summary>
        public bool Save(ScheduledReport scheduledReport, out string scheduledReportId)
        {
            Log.Debug(">>");
            scheduledReportId = string.Empty;
            try
            {
                if(scheduledReport == null)
                {
                    throw new ArgumentNullException("scheduledReport");
                }

                var scheduledReportsConfig = new ScheduledReportsConfigClass();

                scheduledReportId = string.Format("{0}{1}", ReportsConfigReportIdPrefix, Guid.NewGuid());
                // The entry is added and its name fields written before Targets is checked, so a
                // null Targets still leaves a partial entry while returning false.
                scheduledReportsConfig.Add(scheduledReportId);
                scheduledReportsConfig.SetValue(ReportsConfigNameFieldName, scheduledReport.Name ?? string.Empty);
                scheduledReportsConfig.SetValue(ReportsConfigDescriptionFieldName, scheduledReport.Description ?? string.Empty);
                scheduledReportsConfig.SetValue(ReportsConfigSourceIdFieldName, scheduledReport.SourceID ?? string.Empty);

                Log.Info("Setting scheduled report targets");
                if(scheduledReport.Targets == null)
                {
                    Log.Warn("No target to save for the given scheduled scan. considering this scheduled scan invalid. Save operation aborted");
                    return false;
                }

                SetScheduledReportsConfigTargets(scheduledReport, scheduledReportsConfig);
                SetScheduledReportsConfigBasics(scheduledReport, scheduledReportsConfig);
                SetScheduledReportsConfigExportSettings(scheduledReport, scheduledReportsConfig);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            Log.Debug("<<");
            return true;
        }

        public bool Update(ScheduledReport scheduledReport)
        {
            Log.Debug(">>");
            try
            {
                if(scheduledReport == null)
                {
                    throw new ArgumentNullException("scheduledReport");
                }

                var scheduledReportsConfig = new ScheduledReportsConfigClass();

                // Update needs a report that already exists. It never creates one.
                if(!scheduledReportsConfig.Open(scheduledReport.ID))
                {
                    Log.InfoFormat("Could not locate scheduled report with id:'{0}'", scheduledReport.ID);
                    return false;
                }
                Log.Info("Report located. saving report data");

                scheduledReportsConfig.SetValue(ReportsConfigNameFieldName, scheduledReport.Name ?? string.Empty);
                scheduledReportsConfig.SetValue(ReportsConfigDescriptionFieldName, scheduledReport.Description ?? string.Empty);
                scheduledReportsConfig.SetValue(ReportsConfigSourceIdFieldName, scheduledReport.SourceID ?? string.Empty);
                if(scheduledReport.Targets == null)
                {
                    Log.Warn("No target to save for the given scheduled scan. Considering this scheduled scan invalid. Save operation aborted");
                    return false;
                }

                Log.Info("Setting scheduled report targets. clearing old list");
                string target;
                // The first target is fetched again after each delete, because deleting
                // invalidates any iteration position.
                scheduledReportsConfig.FirstTarget(out target);
                while (!string.IsNullOrWhiteSpace(target))
                {
                    scheduledReportsConfig.DeleteTarget(target);
                    scheduledReportsConfig.FirstTarget(out target);
                }
                Log.Info("Targets list cleared");

                SetScheduledReportsConfigTargets(scheduledReport, scheduledReportsConfig);
                SetScheduledReportsConfigBasics(scheduledReport, scheduledReportsConfig);
                // Only Update writes ForceOccurNow. Save leaves it at the store's default.
                scheduledReportsConfig.RecurrenceForcedOccurNow = scheduledReport.Recurrence.ForceOccurNow;
                SetScheduledReportsConfigExportSettings(scheduledReport, scheduledReportsConfig);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            Log.Debug("<<");
            return true;
        }

        public bool Delete(ScheduledReport rep)
        {
            Log.Debug(">>");

            try
            {
                var scheduledReportsConfig = new ScheduledReportsConfigClass();
                scheduledReportsConfig.Delete(rep.ID);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            Log.Debug("<<");
            return true;
        }

        #endregion

        #region Helpers

        private static void SetScheduledReportsConfigTargets(ScheduledReport scheduledReport, IScheduledReportsConfig reportsConfig)
        {
            if(scheduledReport == null)
            {
                throw new ArgumentNullException("scheduledReport");
            }

            if(reportsConfig == null)
            {
                throw new ArgumentNullException("reportsConfig");
            }

            // Every later SetTargetValue writes to the target just added by AddTarget, so the
            // Add/Set order matters.
            foreach (var singleTarget in scheduledReport.Targets)
            {
                reportsConfig.AddTarget(singleTarget.ID);
                reportsConfig.SetTargetValue(ReportsConfigNameFieldName, singleTarget.Name ?? string.Empty);
                reportsConfig.SetTargetValue(ReportsConfigTypeFieldName, singleTarget.Type.ToString());
                reportsConfig.SetTargetValue(ReportsConfigComputerIdFieldName, singleTarget.ComputerID.ToString());
                reportsConfig.SetTargetValue(ReportsConfigIsDefaultGroupingFieldName,
                                             singleTarget.IsDefaultGrouping.ToString());
                reportsConfig.SetTargetValue(ReportsConfigGroupingAttributeFieldName,
                                             singleTarget.GroupingAttribute ?? string.Empty);
            }
        }

        private static void SetScheduledReportsConfigBasics(ScheduledReport scheduledReport, IScheduledReportsConfig reportsConfig)
        {
            if(scheduledReport == null)
            {
                throw new ArgumentNullException("scheduledReport");
            }

            if(reportsConfig == null)
            {
                throw new ArgumentNullException("reportsConfig");
            }

            reportsConfig.TargetFilterID = scheduledReport.TargetFilterID;

            Log.Info("Setting scheduled report recurrence");
            // Recurrence and all of its sub-objects must be non-null, because nothing here checks
            // them.
            var recurrence = scheduledReport.Recurrence;
            reportsConfig.RecurrenceEnabled = recurrence.Enabled;
            reportsConfig.RecurrenceTime = recurrence.Time;
            reportsConfig.RecurrenceType = recurrence.Type;
            reportsConfig.RecurrenceLastDate = recurrence.LastDate;

            // Every recurrence kind is stored whatever the type, so switching type keeps the other
            // settings.
            reportsConfig.SetRecurrenceDaily(recurrence.Daily.period);
            reportsConfig.SetRecurrenceWeekly(recurrence.Weekly.period, recurrence.Weekly.days);
            reportsConfig.SetRecurrenceMonthlyExactDay(recurrence.MonthlyExactDay.day, recurrence.MonthlyExactDay.period);
            reportsConfig.SetRecurrenceMonthlyOrdinalDay(recurrence.MonthlyOrdinalDay.ordinal, recurrence.MonthlyOrdinalDay.dayName, recurrence.MonthlyOrdinalDay.period);
            reportsConfig.SetRecurrenceRunOnce(recurrence.RunOnce.date);
        }

        private static void SetScheduledReportsConfigExportSettings(ScheduledReport scheduledReport, IScheduledReportsConfig reportsConfig)
        {
            if(scheduledReport == null)
            {
                throw new ArgumentNullException("scheduledReport");
            }

            if(reportsConfig == null)
            {
                throw new ArgumentNullException("reportsConfig");
            }

            // Boolean.GetHashCode returns 1 for true and 0 for false, so the values are stored as
            // "1" and "0".
            Func<bool, string> booleanConverter = (b) => b.GetHashCode().ToString();

            Log.Info("Setting export & saving settings");

            reportsConfig.SetValue(ReportsConfigExportToFileFieldName, booleanConverter(scheduledReport.ExportToFile));
            reportsConfig.SetValue(ReportsConfigTargetFolderFieldName, scheduledReport.TargetFolder ?? string.Empty);
            reportsConfig.SetValue(ReportsConfigTargetFormatFieldName, scheduledReport.TargetFormat.ToString());
            reportsConfig.SetValue(ReportsConfigOverrideExportSettingsFieldName,
                                         booleanConverter(scheduledReport.OverrideExportSettings));
            // Unlike the other strings, this is passed through as is, even when it is null.
            reportsConfig.SetValue(ReportsConfigOverridenMailFieldName, scheduledReport.OverridenMail);
            reportsConfig.SetValue(ReportsConfigSendMailFieldName, booleanConverter(scheduledReport.SendMail));
        }

        private static ScheduledReportsConfigClass CreateScheduledReportsConfig()
        {
            return new ScheduledReportsConfigClass();
        }

        private static RecurrenceData GetRecurrenceData(IScheduledReportsConfig reportsConfig)
        {
            if(reportsConfig == null)
            {
                throw new ArgumentNullException("reportsConfig");
            }

            int weeklyPeriod;
            string weeklyDays;
            reportsConfig.GetRecurrenceWeekly(out weeklyPeriod, out weeklyDays);

            int monthlyExactDay;
            int monthlyExactDayPeriod;
            reportsConfig.GetRecurrenceMonthlyExactDay(out monthlyExactDay, out monthlyExactDayPeriod);

            int monthlyOrdinal;
            int monthlyOrdinalDayName;
            int monthlyOrdinalPeriod;
            reportsConfig.GetRecurrenceMonthlyOrdinalDay(out monthlyOrdinal, out monthlyOrdinalDayName, out monthlyOrdinalPeriod);

            return new RecurrenceData
                       {
                           Enabled = reportsConfig.RecurrenceEnabled,
                           Type = reportsConfig.RecurrenceType,
                           Time = reportsConfig.RecurrenceTime,
                           LastDate = reportsConfig.RecurrenceLastDate,
                           Daily = new DailyData { period = reportsConfig.GetRecurrenceDaily() },
                           Weekly = new WeeklyData { period = weeklyPeriod, days = weeklyDays },
                           MonthlyExactDay = new MonthlyExactDayData { day = monthlyExactDay, period = monthlyExactDayPeriod },
                           MonthlyOrdinalDay = new MonthlyOrdinalDayData
                                                   {
                                                       ordinal = monthlyOrdinal,
                                                       dayName = monthlyOrdinalDayName,
                                                       period = monthlyOrdinalPeriod
                                                   },
                           RunOnce = new RunOnceData { date = reportsConfig.GetRecurrenceRunOnce() }
                       };
        }

        private List<SingleTarget> GetTargets(IScheduledReportsConfig reportsConfig)
        {
            if(reportsConfig == null)
            {
                throw new ArgumentNullException("reportsConfig");
            }

            // The old-to-new ID map is loaded once for each call and is used only by entries that
            // lack a valid ComputerID.
            var pkList = GetOldToNewPkList();
            var targets = new List<SingleTarget>();
            string target;

            reportsConfig.FirstTarget(out target);
            while (!string.IsNullOrWhiteSpace(target))
            {
                var singleTarget = new SingleTarget
                                       {
                                           ID = target,
                                           Type = (TargetType)Enum.Parse(typeof(TargetType), reportsConfig.GetTargetValue(ReportsConfigTypeFieldName), true),
                                           Name = reportsConfig.GetTargetValue(ReportsConfigNameFieldName ) ?? string.Empty,
                                           IsDefaultGrouping = reportsConfig.GetTargetValue(ReportsConfigIsDefaultGroupingFieldName) == bool.TrueString,
                                           GroupingAttribute =
                                               reportsConfig.GetTargetValue(ReportsConfigGroupingAttributeFieldName ) ?? string.Empty
                                       };

                long computerID;
                // Fallback order: first ComputerID, then the legacy CompID translated through the
                // map. If neither parses, the value is 0.
                if(!long.TryParse(reportsConfig.GetTargetValue(ReportsConfigComputerIdFieldName ) ?? string.Empty, out computerID))
                {
                    Log.Info("Failed to parse ComputerID into a valid id");
                    if(long.TryParse(reportsConfig.GetTargetValue("CompID") ?? string.Empty, out computerID))
                    {
                        Log.Info("Received ComputerID from upgrading xml");
                        if(pkList.Count == 0)
                        {
                            // The legacy ID is kept untranslated when no map is available.
                            Log.Warn("We need to upgrade database to know the correct computer ids");
                        }
                        else
                        {
                            var item = pkList.Find(x => x.Item1 == computerID);
                            // A legacy ID that is not in the map becomes 0.
                            computerID = item != null ? item.Item2 : 0;
                        }
                    }
                }

                singleTarget.ComputerID = computerID;

                targets.Add(singleTarget);

                reportsConfig.NextTarget(ref target);
            }

            return targets;
        }


        /// <summary>
        /// Each valid line holds "old new" separated by one space, for example "12 3456". Malformed
        /// lines are skipped and a missing file gives an empty list.
        /// </summary>
        private List<Tuple<int, long>> GetOldToNewPkList()
        {
            var cachePath = branding.GetString(Branding.BrandingID.CrmiInstallationPath) + @"Cache\OldToNewPK.txt";
            var item12List = new List<Tuple<int, long>>();

            if (File.Exists(cachePath))
            {
                var lines = File.ReadAllLines(cachePath);
                
                foreach (var line in lines)
                {
                    var lineSplit = line.Split(new[]{' '});
                    int id1;
                    long id2;
                    if (lineSplit.Length == 2 &&
                        int.TryParse(lineSplit[0], out id1) &&
                        long.TryParse(lineSplit[1], out id2))
                    {
                        item12List.Add(new Tuple<int, long>(id1, id2));
                    }

                }
            }
            return item12List;
        }

        #endregion Helpers
    }
}
