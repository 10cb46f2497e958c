/*
 * Moves scheduled report definitions between in-memory objects and a ScheduledReportsConfig store,
 * where every value is held as a string, flags as "1" or "0" and enums by name. ScheduledReport
 * reads one entry, either by ID or from the store's current cursor, and can write it as a new
 * entry, rewrite an existing one, or delete it. ScheduledReports walks the store with First and
 * Next to build its list, then keeps that list and the store in step on add, update and remove.
 * ScheduledOptions reads the general options, filling in defaults, and ScheduledActivityLog is an
 * XML-serializable event record. Every bool-returning method catches exceptions, logs the message
 * and returns false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using NorveRio;
using CRMIMODULELib;
using FrameworkLib.Utils.Enums;
using CommonUtils.Recurrency;
using Utils;

namespace ReporterOP.Scheduling
{
    /// <summary>
    /// One scheduled report definition: its identity, the targets it covers, when it recurs and how
    /// its output is exported or mailed.
    /// </summary>
    public class ScheduledReport
    {
        /// <summary>
        /// Holds "" until the report is loaded or until AddScheduledReport copies in the ID that
        /// Save generated; Update and Delete use it to find the stored entry.
        /// </summary>
        public string ID { set; get; }
        public string Name { set; get; }
        public string Description { set; get; }
        public string SourceID { set; get; }
        /// <summary>
        /// Each SingleTarget is stored as a target sub-entry keyed by its ID, holding Name, Type
        /// and CompID.
        /// </summary>
        public List<SingleTarget> Targets { set; get; }
        public RecurrenceData Recurrence { set; get; }
        /// <summary>
        /// ExportToFile, OverrideExportSettings and SendMail are stored as "1" or "0", and only an
        /// exact "1" reads back as true.
        /// </summary>
        public bool ExportToFile { set; get; }
        public string TargetFolder { set; get; }
        /// <summary>
        /// Stored by enum name and parsed back case-sensitively, so a stored name must match a
        /// FileFormat member exactly.
        /// </summary>
        public FileFormat TargetFormat { set; get; }
        public bool OverrideExportSettings { set; get; }
        public bool SendMail { set; get; }

        /// <summary>
        /// Starts with no targets and a fresh recurrence, so Save and Update can run on a new
        /// object; ID "" marks it as not yet stored.
        /// </summary>
        public ScheduledReport()
        {
            this.Targets = new List<SingleTarget>(0);
            this.Recurrence = new RecurrenceData();
            this.ID = "";
        }

        /// <summary>
        /// Opens its own store handle, seeks the entry with the given ID and fills every property
        /// from it; returns false if the entry is missing or any read or parse throws.
        /// </summary>
        public bool LoadScheduledReportWithID(string schedRepID)
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            LANDETROLog.LogInfo("called for report with id:'{0}'", schedRepID);
            try
            {
                ScheduledReportsConfig schedRepsConfig = new ScheduledReportsConfig();
                // The GetValue and target reads below take no ID, so they act on the entry that
                // Open made current.
                if (!schedRepsConfig.Open(schedRepID))
                {
                    LANDETROLog.LogInfo("Could not locate scheduled report with id:'{0}'", schedRepID);
                    return false;
                }
                LANDETROLog.LogInfo("Report located. getting report data");
                ID = schedRepsConfig.GetValue("ID") ?? "";
                Name = schedRepsConfig.GetValue("Name") ?? "";
                Description = schedRepsConfig.GetValue("Description") ?? "";
                SourceID = schedRepsConfig.GetValue("SourceID") ?? "";
                LANDETROLog.LogInfo("Getting scheduled report targets");
                Targets = new List<SingleTarget>(0);
                string targetID = "";
                // FirstTarget yields the first target ID and NextTarget the next one; an empty or
                // null ID ends the walk, so an entry with no targets gives an empty list.
                schedRepsConfig.FirstTarget(out targetID);
                while (!String.IsNullOrEmpty(targetID))
                {
                    SingleTarget target = new SingleTarget();
                    target.ID = targetID;
                    // Type is parsed ignoring case; a missing or unknown type throws, which ends
                    // the whole load in the catch below.
                    target.Type = (EntityType)Enum.Parse(typeof(EntityType), schedRepsConfig.GetTargetValue("Type"), true);
                    target.Name = schedRepsConfig.GetTargetValue("Name") ?? "";
                    int compID = -1;
                    // TryParse sets compID to 0 when it fails, so it is put back to -1 to keep
                    // that value apart from a real ID 0; for example "42" gives 42, while "" or
                    // "abc" gives -1.
                    if (!int.TryParse(schedRepsConfig.GetTargetValue("CompID") ?? "", out compID))
                    {
                        LANDETROLog.LogWarning("failed to parse ComputerID into a valid id");
                        compID = -1;
                    }
                    target.CompID = compID;
                    Targets.Add(target);
                    schedRepsConfig.NextTarget(ref targetID);
                }

                LANDETROLog.LogInfo("Getting scheduled report recurrence");
                Recurrence = new RecurrenceData();
                Recurrence.Enabled = schedRepsConfig.RecurrenceEnabled;
                Recurrence.type = schedRepsConfig.RecurrenceType;
                Recurrence.Time = schedRepsConfig.RecurrenceTime;
                Recurrence.LastDate = schedRepsConfig.RecurrenceLastDate;
                Recurrence.Daily = new DailyData();
                Recurrence.Daily.period = schedRepsConfig.GetRecurrenceDaily();
                Recurrence.Weekly = new WeeklyData();
                int weeklyPeriod = 0;
                string weeklyDays = "";
                // All recurrence sections are read, whatever Recurrence.type is, so each
                // sub-object holds whatever the store keeps for it.
                schedRepsConfig.GetRecurrenceWeekly(ref weeklyPeriod, ref weeklyDays);
                Recurrence.Weekly.period = weeklyPeriod;
                Recurrence.Weekly.days = weeklyDays;
                Recurrence.MonthlyExactDay = new MonthlyExactDayData();
                int exactdayday = 0;
                // weeklyPeriod is reused as the buffer for the monthly period and enters this call
                // holding the weekly period; it was copied into Weekly.period first, so that value
                // is already kept.
                schedRepsConfig.GetRecurrenceMonthlyExactDay(ref exactdayday, ref weeklyPeriod);
                Recurrence.MonthlyExactDay.day = exactdayday;
                Recurrence.MonthlyExactDay.period = weeklyPeriod;
                Recurrence.MonthlyOrdinalDay = new MonthlyOrdinalDayData();
                int ordinaldayordinal = 0;
                // exactdayday and weeklyPeriod go in holding the exact-day values and come back
                // holding the ordinal day name and period, which were read after MonthlyExactDay
                // had already been filled.
                schedRepsConfig.GetRecurrenceMonthlyOrdinalDay(ref ordinaldayordinal, ref exactdayday, ref weeklyPeriod);
                Recurrence.MonthlyOrdinalDay.ordinal = ordinaldayordinal;
                Recurrence.MonthlyOrdinalDay.dayName = exactdayday;
                Recurrence.MonthlyOrdinalDay.period = weeklyPeriod;
                Recurrence.RunOnce = new RunOnceData();
                Recurrence.RunOnce.date = schedRepsConfig.GetRecurrenceRunOnce();

                LANDETROLog.LogInfo("Getting export & saving settings");
                // A missing value defaults to "0", so an absent flag and any text other than "1",
                // such as "true", both read as false.
                ExportToFile = ((schedRepsConfig.GetValue("ExportToFile") ?? "0") == "1") ? true : false;
                TargetFolder = schedRepsConfig.GetValue("TargetFolder") ?? "";
                // No default is given here, so a missing or unknown format throws and the load
                // returns false.
                TargetFormat = (FileFormat)Enum.Parse(typeof(FileFormat), schedRepsConfig.GetValue("TargetFormat"));
                OverrideExportSettings = ((schedRepsConfig.GetValue("OverrideExportSettings") ?? "0") == "1") ? true : false;
                SendMail = ((schedRepsConfig.GetValue("SendMail") ?? "0") == "1") ? true : false;
            }
            catch (Exception e)
            {
                // Properties set before the failure keep their new values; nothing is rolled back,
                // so the object may be only partly loaded.
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Does the same reads as LoadScheduledReportWithID but does not open an entry; the caller
        /// must already have moved the given store to a report, as LoadScheduledReports does with
        /// First and Next.
        /// </summary>
        public bool LoadScheduledReportFromCurrentPosition(ScheduledReportsConfig schedRepsConfig)
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            try
            {
                ID = schedRepsConfig.GetValue("ID") ?? "";
                Name = schedRepsConfig.GetValue("Name") ?? "";
                Description = schedRepsConfig.GetValue("Description") ?? "";
                SourceID = schedRepsConfig.GetValue("SourceID") ?? "";
                LANDETROLog.LogInfo("Getting scheduled report targets");
                Targets = new List<SingleTarget>(0);
                string targetID = "";
                // The target walk runs inside the report the caller has positioned on.
                schedRepsConfig.FirstTarget(out targetID);
                while (!String.IsNullOrEmpty(targetID))
                {
                    SingleTarget target = new SingleTarget();
                    target.ID = targetID;
                    target.Type = (EntityType)Enum.Parse(typeof(EntityType), schedRepsConfig.GetTargetValue("Type"), true);
                    target.Name = schedRepsConfig.GetTargetValue("Name") ?? "";
                    int compID = -1;
                    if (!int.TryParse(schedRepsConfig.GetTargetValue("CompID") ?? "", out compID))
                    {
                        LANDETROLog.LogWarning("failed to parse ComputerID into a valid id");
                        compID = -1;
                    }
                    target.CompID = compID;
                    Targets.Add(target);
                    schedRepsConfig.NextTarget(ref targetID);
                }

                LANDETROLog.LogInfo("Getting scheduled report recurrence");
                Recurrence = new RecurrenceData();
                Recurrence.Enabled = schedRepsConfig.RecurrenceEnabled;
                Recurrence.type = schedRepsConfig.RecurrenceType;
                Recurrence.Time = schedRepsConfig.RecurrenceTime;
                Recurrence.LastDate = schedRepsConfig.RecurrenceLastDate;
                Recurrence.Daily = new DailyData();
                Recurrence.Daily.period = schedRepsConfig.GetRecurrenceDaily();
                Recurrence.Weekly = new WeeklyData();
                int weeklyPeriod = 0;
                string weeklyDays = "";
                schedRepsConfig.GetRecurrenceWeekly(ref weeklyPeriod, ref weeklyDays);
                Recurrence.Weekly.period = weeklyPeriod;
                Recurrence.Weekly.days = weeklyDays;
                Recurrence.MonthlyExactDay = new MonthlyExactDayData();
                int exactdayday = 0;
                schedRepsConfig.GetRecurrenceMonthlyExactDay(ref exactdayday, ref weeklyPeriod);
                Recurrence.MonthlyExactDay.day = exactdayday;
                Recurrence.MonthlyExactDay.period = weeklyPeriod;
                Recurrence.MonthlyOrdinalDay = new MonthlyOrdinalDayData();
                int ordinaldayordinal = 0;
                schedRepsConfig.GetRecurrenceMonthlyOrdinalDay(ref ordinaldayordinal, ref exactdayday, ref weeklyPeriod);
                Recurrence.MonthlyOrdinalDay.ordinal = ordinaldayordinal;
                Recurrence.MonthlyOrdinalDay.dayName = exactdayday;
                Recurrence.MonthlyOrdinalDay.period = weeklyPeriod;
                Recurrence.RunOnce = new RunOnceData();
                Recurrence.RunOnce.date = schedRepsConfig.GetRecurrenceRunOnce();

                LANDETROLog.LogInfo("Getting export & saving settings");
                ExportToFile = ((schedRepsConfig.GetValue("ExportToFile") ?? "0") == "1") ? true : false;
                TargetFolder = schedRepsConfig.GetValue("TargetFolder");
                TargetFormat = (FileFormat)Enum.Parse(typeof(FileFormat), schedRepsConfig.GetValue("TargetFormat"));
                OverrideExportSettings = ((schedRepsConfig.GetValue("OverrideExportSettings") ?? "0") == "1") ? true : false;
                SendMail = ((schedRepsConfig.GetValue("SendMail") ?? "0") == "1") ? true : false;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Writes this report as a new store entry and returns its generated ID through schedRepID;
        /// it does not set the ID property itself, which AddScheduledReport does.
        /// </summary>
        public bool Save(out string schedRepID)
        {
            LANDETROLog.LogInfo(">>");
            schedRepID = "";
            bool result = true;
            try
            {
                ScheduledReportsConfig schedRepsConfig = new ScheduledReportsConfig();
                
                // The ID comes from the current tick count, so a tick count of 638000000000000000
                // gives "SRID.638000000000000000".
                schedRepID = String.Format("SRID.{0}", DateTime.Now.Ticks.ToString());
                // SetValue and SetTargetValue take no ID, so Add must come first to make the new
                // entry current, and each AddTarget must come before its SetTargetValue calls.
                schedRepsConfig.Add(schedRepID);
                schedRepsConfig.SetValue("Name", Name ?? "");
                schedRepsConfig.SetValue("Description", Description ?? "");
                schedRepsConfig.SetValue("SourceID", SourceID ?? "");
                LANDETROLog.LogInfo("Setting scheduled report targets");
                if (Targets == null)
                {
                    LANDETROLog.LogWarning("No target to save for the given scheduled scan. considerring this scheduled scan invalid. Save operation aborted");
                    return false;
                }
                for (int tCount = 0; tCount < Targets.Count; tCount++)
                {
                    schedRepsConfig.AddTarget(Targets[tCount].ID);
                    schedRepsConfig.SetTargetValue("Name", Targets[tCount].Name ?? "");
                    schedRepsConfig.SetTargetValue("Type", Targets[tCount].Type.ToString());
                    // CompID -1 is written as "-1", which reads back as -1.
                    schedRepsConfig.SetTargetValue("CompID", Targets[tCount].CompID.ToString() ?? "");
                }

                LANDETROLog.LogInfo("Setting scheduled report recurrence");
                schedRepsConfig.RecurrenceEnabled = Recurrence.Enabled;
                schedRepsConfig.RecurrenceTime = Recurrence.Time;
                schedRepsConfig.RecurrenceType = Recurrence.type;
                schedRepsConfig.RecurrenceLastDate = Recurrence.LastDate;
                // Every recurrence section is written whatever the type, so Daily, Weekly,
                // MonthlyExactDay, MonthlyOrdinalDay and RunOnce must all be non-null; a null one
                // throws and the catch returns false.
                schedRepsConfig.SetRecurrenceDaily(Recurrence.Daily.period);
                schedRepsConfig.SetRecurrenceWeekly(Recurrence.Weekly.period, Recurrence.Weekly.days);
                schedRepsConfig.SetRecurrenceMonthlyExactDay(Recurrence.MonthlyExactDay.day, Recurrence.MonthlyExactDay.period);
                schedRepsConfig.SetRecurrenceMonthlyOrdinalDay(Recurrence.MonthlyOrdinalDay.ordinal, Recurrence.MonthlyOrdinalDay.dayName, Recurrence.MonthlyOrdinalDay.period);
                schedRepsConfig.SetRecurrenceRunOnce(Recurrence.RunOnce.date);

                LANDETROLog.LogInfo("Setting export & saving settings");
                schedRepsConfig.SetValue("ExportToFile", ((ExportToFile == true) ? "1" : "0"));
                schedRepsConfig.SetValue("TargetFolder", TargetFolder ?? "");
                schedRepsConfig.SetValue("TargetFormat", TargetFormat.ToString());
                schedRepsConfig.SetValue("OverrideExportSettings", ((OverrideExportSettings == true) ? "1" : "0"));
                schedRepsConfig.SetValue("SendMail", ((SendMail == true) ? "1" : "0"));
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Rewrites the existing entry found by ID with the current property values; if Open cannot
        /// find it, nothing is written and false is returned.
        /// </summary>
        public bool Update()
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            try
            {
                ScheduledReportsConfig schedRepsConfig = new ScheduledReportsConfig();
                if (!schedRepsConfig.Open(ID))
                {
                    LANDETROLog.LogInfo("Could not locate scheduled report with id:'{0}'", ID);
                    return false;
                }
                LANDETROLog.LogInfo("Report located. saving report data");
                schedRepsConfig.SetValue("Name", Name ?? "");
                schedRepsConfig.SetValue("Description", Description ?? "");
                schedRepsConfig.SetValue("SourceID", SourceID ?? "");
                if (Targets == null)
                {
                    LANDETROLog.LogWarning("No target to save for the given scheduled scan. considerring this scheduled scan invalid. Save operation aborted");
                    return false;
                }
                LANDETROLog.LogInfo("Setting scheduled report targets. clearing old list");
                string targetID = "";
                // Deletes the first target and then asks again for the first one until none is
                // left, so the store's target list ends up holding exactly the in-memory Targets.
                schedRepsConfig.FirstTarget(out targetID);
                while (!String.IsNullOrEmpty(targetID))
                {
                    schedRepsConfig.DeleteTarget(targetID);
                    schedRepsConfig.FirstTarget(out targetID);
                }
                LANDETROLog.LogInfo("Targets list cleared");
                for (int tCount = 0; tCount < Targets.Count; tCount++)
                {
                    schedRepsConfig.AddTarget(Targets[tCount].ID);
                    schedRepsConfig.SetTargetValue("Name", Targets[tCount].Name ?? "");
                    schedRepsConfig.SetTargetValue("Type", Targets[tCount].Type.ToString());
                    schedRepsConfig.SetTargetValue("CompID", Targets[tCount].CompID.ToString() ?? "");
                }

                LANDETROLog.LogInfo("Setting scheduled report recurrence");
                schedRepsConfig.RecurrenceEnabled = Recurrence.Enabled;
                schedRepsConfig.RecurrenceTime = Recurrence.Time;
                schedRepsConfig.RecurrenceType = Recurrence.type;
                schedRepsConfig.RecurrenceLastDate = Recurrence.LastDate;
                schedRepsConfig.SetRecurrenceDaily(Recurrence.Daily.period);
                schedRepsConfig.SetRecurrenceWeekly(Recurrence.Weekly.period, Recurrence.Weekly.days);
                schedRepsConfig.SetRecurrenceMonthlyExactDay(Recurrence.MonthlyExactDay.day, Recurrence.MonthlyExactDay.period);
                schedRepsConfig.SetRecurrenceMonthlyOrdinalDay(Recurrence.MonthlyOrdinalDay.ordinal, Recurrence.MonthlyOrdinalDay.dayName, Recurrence.MonthlyOrdinalDay.period);
                schedRepsConfig.SetRecurrenceRunOnce(Recurrence.RunOnce.date);

                LANDETROLog.LogInfo("Setting export & saving settings");
                schedRepsConfig.SetValue("ExportToFile", ((ExportToFile == true) ? "1" : "0"));
                schedRepsConfig.SetValue("TargetFolder", TargetFolder ?? "");
                schedRepsConfig.SetValue("TargetFormat", TargetFormat.ToString());
                schedRepsConfig.SetValue("OverrideExportSettings", ((OverrideExportSettings == true) ? "1" : "0"));
                schedRepsConfig.SetValue("SendMail", ((SendMail == true) ? "1" : "0"));
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Removes the entry with this report's ID from the store; the result of the store's Delete
        /// is not read, so only an exception makes this return false.
        /// </summary>
        public bool Delete()
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            try
            {
                ScheduledReportsConfig schedRepsConfig = new ScheduledReportsConfig();
                schedRepsConfig.Delete(ID);
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }
    }

    /// <summary>
    /// General scheduling options shared by all scheduled reports, loaded from the same store.
    /// </summary>
    public class ScheduledOptions
    {
        /// <summary>
        /// Gives 14-digit timestamps, with year, month, day, hour, minute and second and no
        /// separators.
        /// </summary>
        public const string DATEFORMAT = "yyyyMMddHHmmss";

        public string TargetFolder { set; get; }
        public FileFormat TargetFormat { set; get; }
        /// <summary>
        /// Read from the DailyDigest option; 0 when the value is missing or not a number.
        /// </summary>
        public int DailyDigest { set; get; }
        public string DailyDigestTime { set; get; }
        public FileFormat DailyDigestReportFormat { set; get; }
        /// <summary>
        /// Kept as the raw stored string; no date parsing is done on load.
        /// </summary>
        public string DailyDigestLastDate { set; get; }

        /// <summary>
        /// Fills the options from the store's general section with defaults for digest, digest
        /// format and folder; fields set before a failure keep their values when it returns false.
        /// </summary>
        public bool LoadSchedulingOptions()
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            try
            {
                ScheduledReportsConfig schedRepsConfig = new ScheduledReportsConfig();
                int temp = 0;
                // "7" gives 7, while "" or "x" gives 0.
                this.DailyDigest = int.TryParse(schedRepsConfig.GetGeneralOption("DailyDigest"), out temp) ? temp : 0;
                this.DailyDigestLastDate = schedRepsConfig.GetGeneralOption("DailyDigestLastDate");
                string formatTemp = schedRepsConfig.GetGeneralOption("DailyDigestReportFormat");
                // An empty or missing format defaults to PDF; a non-empty name that is not a
                // FileFormat member throws.
                this.DailyDigestReportFormat = (FileFormat)Enum.Parse(typeof(FileFormat), !String.IsNullOrEmpty(formatTemp) ? formatTemp : FileFormat.PDF.ToString());
                this.DailyDigestTime = schedRepsConfig.GetGeneralOption("DailyDigestTime");

                this.TargetFolder = schedRepsConfig.GetGeneralOption("TargetFolder");
                // An empty or missing folder falls back to the product's data reports directory.
                this.TargetFolder = !String.IsNullOrEmpty(this.TargetFolder) ? this.TargetFolder : ProductDirectories.GetDataReportsDir();
                // This format has no default, so a missing value throws and the method returns
                // false after the digest and folder fields are already set.
                this.TargetFormat = (FileFormat)Enum.Parse(typeof(FileFormat), schedRepsConfig.GetGeneralOption("TargetFormat"));
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }
    }

    /// <summary>
    /// In-memory list of scheduled reports that mirrors the store; each add, update and remove
    /// writes to the store as well.
    /// </summary>
    public class ScheduledReports
    {

        /// <summary>
        /// Has a public setter, so the methods below recreate the list when it has been set to
        /// null.
        /// </summary>
        public List<ScheduledReport> Reports { set; get; }

        public ScheduledReports()
        {
            this.Reports = new List<ScheduledReport>(0);
        }

        /// <summary>
        /// Appends every stored report to Reports without clearing it first, so a second call adds
        /// the same reports again.
        /// </summary>
        public bool LoadScheduledReports()
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            try
            {
                LANDETROLog.LogInfo("Loading reports from configuration file");
                ScheduledReportsConfig schedRepsConfig = new ScheduledReportsConfig();
                string schedRepID = "";
                if(this.Reports == null)
                {
                    this.Reports = new List<ScheduledReport>(0);
                }
                // First moves the store to the first report and yields its ID; an empty store
                // gives "" and leaves the list unchanged.
                schedRepsConfig.First(ref schedRepID);
                while (!String.IsNullOrEmpty(schedRepID))
                {
                    ScheduledReport rep = new ScheduledReport();
                    // The load result is not checked, so a report that fails part way is still
                    // added with the fields read before the failure.
                    rep.LoadScheduledReportFromCurrentPosition(schedRepsConfig);
                    this.Reports.Add(rep);
                    schedRepsConfig.Next(ref schedRepID);
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Saves the report as a new store entry and adds it to the list only if the save succeeds;
        /// a failed save is logged while the method still returns true, and only an exception makes
        /// it return false.
        /// </summary>
        public bool AddScheduledReport(ScheduledReport schedRep)
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            try
            {
                if(this.Reports == null)
                {
                    this.Reports = new List<ScheduledReport>(0);
                }
                string schedRepID;
                if (schedRep.Save(out schedRepID))
                {
                    // Save only returns the generated ID, so it is copied here to let later Update
                    // or Delete calls find the entry.
                    schedRep.ID = schedRepID;
                    this.Reports.Add(schedRep);
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to save scheduled report");
                }

            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                result = false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Puts newSchedRep at position index and rewrites its store entry through Update, which
        /// finds the entry by newSchedRep.ID, not by the ID of the report it replaces.
        /// </summary>
        public bool UpdateScheduledReport(int index, ScheduledReport newSchedRep )
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            try
            {
                // An index the guard lets through but that is at or past Count makes the indexer
                // below throw, and the catch turns that into false as well.
                if (this.Reports == null || this.Reports.Count < index-1)
                {
                    LANDETROLog.LogWarning("could not update the given scheduled report");
                    result = false;
                }
                else
                {
                    // The list entry is replaced before the store is written, and the previous
                    // entry is put back if the store cannot be updated.
                    ScheduledReport oldSchedRep = Reports[index];
                    Reports[index] = newSchedRep;
                    if (!newSchedRep.Update())
                    {
                        Reports[index] = oldSchedRep;
                        result = false;
                    }
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                result = false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

        /// <summary>
        /// Removes the report from the list by reference, since ScheduledReport does not override
        /// Equals, and then deletes its store entry by ID.
        /// </summary>
        public bool RemoveScheduledReport(ScheduledReport schedRep)
        {
            LANDETROLog.LogInfo(">>");
            bool result = true;
            try
            {
                this.Reports.Remove(schedRep);
                // Delete returns false instead of throwing, so its failure does not reach the
                // catch here and the method still returns true.
                schedRep.Delete();
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return result;
        }

    }

    /// <summary>
    /// One scheduled activity event for XmlSerializer; properties marked XmlAttribute become
    /// attributes and the other two are written as child elements.
    /// </summary>
    [Serializable()]
    public class ScheduledActivityLog
    {
        [XmlAttribute]
        public string SAEventType { get; set; }
        [XmlAttribute]
        public string SARepID { get; set; }
        /// <summary>
        /// With no XmlAttribute, the name is written as a child element, so it may hold text that
        /// is awkward inside an attribute.
        /// </summary>
        public string SARepName { get; set; }
        [XmlAttribute]
        public string SADate { get; set; }
        [XmlAttribute]
        public string SAType { get; set; }
        public string SADescr { get; set; }

        /// <summary>
        /// XmlSerializer calls this constructor before it reads an object, so a stored SADate
        /// attribute replaces the timestamp set here, while a record with no SADate keeps the time
        /// it was deserialized.
        /// </summary>
        public ScheduledActivityLog()
        {
            // Formatted with the current culture's default pattern, so the text differs between
            // machines with different regional settings.
            SADate = DateTime.Now.ToString();
        }
    }
}
