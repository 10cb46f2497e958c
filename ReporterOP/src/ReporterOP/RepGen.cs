/*
 * Runs unattended report jobs of three kinds: a daily digest for the entire network, a scheduled
 * report built for its saved targets, and a post-scan report for one scan. The digest and
 * scheduled paths write this run's targets into the [Selection] table under a session ID made from
 * the current tick count, ask the shared RepOP instance to build the report for that session, and
 * then delete the session's rows with the same ID. The post-scan path writes no rows; it points
 * the report's first filter at the scan instead. Each finished report may be exported to a folder
 * and also exported to the temp folder, mailed as an attachment, and deleted. Helpers report
 * failure by logging and returning false, and the public methods catch and log every exception
 * instead of throwing.
 */
using System;
using System.Data;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using NorveRio;
using Utils;

namespace ReporterOP
{
    /// <summary>
    /// Object that is used to generate reports
    /// </summary>
    public class RepGen
    {
        /// <summary>
        /// Created and loaded once by the constructor and then used by all three Generate methods
        /// for report configs and report building. If the constructor's load throws, later calls
        /// still run and reach this field inside their own try blocks, so any resulting exception
        /// is logged there.
        /// </summary>
        private RepOP _repOP;

        /// <summary>
        /// RepGen constructor
        /// </summary>
        public RepGen()
        {
            // Any failure while creating or loading the report data is only logged, so the
            // constructor always completes. Callers cannot tell from the object whether the report
            // data loaded.
            try
            {
                _repOP = new RepOP();
                _repOP.LoadReportsData();
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
        }

        /// <summary>
        /// Try to delete a file with up to 5 retries
        /// </summary>
        /// <param name="fileName">The file to be deleted</param>
        /// <returns>True, if file was deleted, false otherwise</returns>
        private bool TryDeleteFile(string fileName)
        {
            bool bResult = false;
            int iCount = 0;

            while ((!bResult) && (iCount < 5))
            {
                try
                {
                    // File.Delete does not throw when the file is already gone, so a missing file
                    // counts as deleted on the first attempt. An empty or invalid path throws
                    // every time and uses up all five attempts.
                    System.IO.File.Delete(fileName);
                    bResult = true;
                }
                catch (Exception)
                {
                    iCount++;
                    bResult = false;
                    // Each failed attempt pauses 200 ms, including the fifth, so a file that
                    // cannot be deleted costs five attempts and one second of waiting before false
                    // is returned.
                    System.Threading.Thread.Sleep(200);
                }
            }

            // Every caller in this class ignores this result, so a leftover temp file is only
            // visible through the lack of an exception, not through a log line.
            return bResult;
        }
        /// <summary>
        /// Generate daily digest report, export (if options are selected) and send by email (if options are set)
        /// </summary>
        public void GenerateDailyDigest()
        {
            // Sequence: load options, find the digest report config, insert an Entire Network
            // target for a new session, build the report (null when empty), export to the temp
            // folder, mail it, delete the temp file, and finally delete the session's target rows.
            LANDETROLog.LogInfo(">>");
            try
            {
                LsapiDotnet.LoadStringsLsapi lstrLSAPI = new LsapiDotnet.LoadStringsLsapi();
                lstrLSAPI.Initialize("Reporter");

                // The digest always uses this fixed report ID; the report config must exist in the
                // data loaded by the constructor, or the run stops below.
                string sDailyDigestReportID = "HID_DailyDigest";

                LANDETROLog.LogInfo("Loading scheduled reports settings");
                Scheduling.ScheduledOptions opSchedOptions = new Scheduling.ScheduledOptions();
                // Options are loaded before anything touches the database, so aborting here leaves
                // no target rows behind.
                if (!opSchedOptions.LoadSchedulingOptions())
                {
                    LANDETROLog.LogWarning("Failed to retrive general scheduling options. Aborting scheduled operation.");
                    return;
                }

                LANDETROLog.LogInfo("Retrieving daily digest report data for ID:'{0}'", sDailyDigestReportID);
                ReportData opSourceReport = _repOP.ReportsDatas.GetReportConfig(sDailyDigestReportID);
                if (opSourceReport == null)
                {
                    LANDETROLog.LogWarning("Failed to locate source report with id:'{0}'. Aborting scheduled operation.", sDailyDigestReportID);
                    return;
                }

                LANDETROLog.LogInfo("Creating a database connection");
                // One connection object serves the target insert, the report build and the
                // cleanup, so all three see the same session's rows.
                CommonUtils.GenericDbConnection dbConn = new CommonUtils.GenericDbConnection(null);

                //entire network
                LANDETROLog.LogInfo("Setting target table as Entire Network");
                // The install ID only feeds the cleanup query's format arguments; the insert
                // helpers do not receive it in their SQL.
                string sInstallID = LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.BrandingLsapi.BrandingOptions.IDS_PRODUCTSESSIONID);
                // Ticks give an 18-or-so digit decimal string that becomes the key for this run's
                // [Selection] rows and is handed to both the generator and the cleanup. Two runs
                // get distinct IDs only if they start at different ticks.
                string sSessionID = DateTime.Now.Ticks.ToString();
                DateTime dtSessionDate = DateTime.Now;
                // A failed insert returns here, before generation, so the cleanup call further
                // down is not reached on this path.
                if (!InsertEntireNetwork(dbConn, sInstallID, sSessionID, dtSessionDate))
                {
                    LANDETROLog.LogWarning("Failed to insert target as Entire Network in database");
                    return;
                }

                LANDETROLog.LogInfo("Generating daily digest");
                System.Collections.Generic.List<Scheduling.SingleTarget> sInMemoryTargets = new System.Collections.Generic.List<Scheduling.SingleTarget>(0);
                // A single Entire Network target is passed in memory alongside the database rows;
                // the label comes from the string table and the number 1 is passed as given.
                sInMemoryTargets.Add(new Scheduling.SingleTarget(lstrLSAPI.LoadStringFromLSAPI("IDS_EntireNewtork"), 1, FrameworkLib.Utils.Enums.EntityType.EntireNetwork));
                //end entire network

                XtraReport xrResultedReport = _repOP.GenerateDailyDigestReportOPIfNotEmpty(dbConn, opSourceReport, sInMemoryTargets, true, sSessionID);
                // Null covers both a failed build and an empty report. The session's target rows
                // were already inserted, so they are cleaned up before returning.
                if (xrResultedReport == null)
                {
                    LANDETROLog.LogWarning("Failed to generate daily digest report or the report is empty.");
                    if (!CleanUpSchedSelTable(dbConn, sInstallID, sSessionID))
                    {
                        LANDETROLog.LogWarning("Failed to properly clean up the target table. Possible target conflicts may appear in future daily digest reports");
                    }
                    return;
                }
                LANDETROLog.LogInfo("Daily digest report generated succesfully");

                LANDETROLog.LogInfo("Running post daily digest report generation actions");
                bool bResult = true;
                string sResultedTargetFileFormatted = "";

                // export daily digest to temp path
                LANDETROLog.LogInfo("exporting daily digest report to temp path");
                // Export goes to the system temp folder in the digest format from the options. The
                // export log flag is false, so no activity-log entry is written for this temporary
                // file, and the empty ID fills the scheduled-report ID argument.
                bResult = ExportToFile(xrResultedReport,
                                        false, /*not post report type */
                                        null, /* no scan details */
                                        "",
                                        lstrLSAPI.LoadStringFromLSAPI("IDS_DailyDigest"),
                                        opSourceReport.Name,
                                        System.IO.Path.GetTempPath(),
                                        opSchedOptions.DailyDigestReportFormat,
                                        false,
                                        out sResultedTargetFileFormatted);

                // send email with daily digest
                if (bResult)
                {
                    LANDETROLog.LogInfo("Sending Daily Digest mail with resulted {0} report attached", opSchedOptions.DailyDigestReportFormat.ToString());

                    LANDETROLog.LogInfo("Getting data from CRMI");
                    // get settings from db
                    CRMIMODULELib.ScheduleScanConfig crmiMSettings = new CRMIMODULELib.ScheduleScanConfigClass();
                    
                    // dtNextRun only feeds the NEXT_RUN text of the mail body. The options value
                    // is first tried as a 14-digit stamp in year-month-day-hour-minute-second
                    // order.
                    DateTime dtNextRun = DateTime.Now;
                    // TryParseExact writes DateTime.MinValue to its out argument on failure, so
                    // when neither format matches, dtNextRun ends up as DateTime.MinValue rather
                    // than any date computed from the last run.
                    if (!DateTime.TryParseExact(opSchedOptions.DailyDigestTime, "yyyyMMddHHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dtNextRun))
                    {
                        LANDETROLog.LogWarning("Failed to parse Daily digest time to a valid date time value. using as next time the current date+1 and the daily digest time");
                        DateTime dtStartTime;
                        if (DateTime.TryParseExact(opSchedOptions.DailyDigestTime, "HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dtStartTime))
                        {
                            DateTime date = DateTime.Now.AddDays(1);
                            // Builds tomorrow's date with the parsed time of day; for example a
                            // setting of "08:30:00" gives tomorrow at 08:30:00 whatever the
                            // current hour.
                            dtNextRun = new DateTime(date.Year, date.Month, date.Day, dtStartTime.Hour, dtStartTime.Minute, dtStartTime.Second);
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Failed to parse daily digest time to a valid time. Using last generate date & time + 1 day");
                        }
                    }
                    else
                    {
                        // Reached when the full stamp parsed; dtNextRun keeps that parsed value
                        // unchanged.
                        LANDETROLog.LogWarning("Failed to parse daily digest date into a valid time. Using last generate date & time + 1 day");
                    }

                    // Mail server, addresses and credentials come from the ScheduleScanConfig
                    // object; the attachment list receives the temp file path that the export just
                    // produced.
                    MailSettings opMailSettings = new MailSettings(crmiMSettings);
                    opMailSettings.Attachments.Add(sResultedTargetFileFormatted);

                    // send email
                    bResult = SendScheduledEmail(    MailBodyFormat.DailyDigest,
                                                                "", /* no scan ID*/
                                                                lstrLSAPI.LoadStringFromLSAPI("IDS_DailyDigest"),
                                                                lstrLSAPI.LoadStringFromLSAPI("IDS_DailyDigestDescr"),
                                                                lstrLSAPI.LoadStringFromLSAPI("IDS_EntireNewtork"),
                                                                dtNextRun.ToString(),
                                                                opMailSettings,
                                                                false,
                                                                null);


                    //delete temporary exported file
                    LANDETROLog.LogInfo("deleting temporarly created report");
                    // Deleting after the send works because SendScheduledEmail disposes its
                    // message, which releases the attachment's file handle. The delete is
                    // attempted even when the send failed.
                    TryDeleteFile(sResultedTargetFileFormatted);
                }

                // bResult is true here only when both the export and the send succeeded; a failed
                // export skips the mail block entirely.
                if (bResult)
                {
                    LANDETROLog.LogInfo("Daily Digest report succesfully generated and sent by email!");
                }


                LANDETROLog.LogInfo("Cleaning target table");
                // Cleanup runs whether or not the mail went out, so the next digest starts without
                // this session's rows.
                if (!CleanUpSchedSelTable(dbConn, sInstallID, sSessionID))
                {
                    LANDETROLog.LogWarning("failed to properly clean up the target table. Possible target conflicts may appear in future daily digest reports");
                }

                LANDETROLog.LogInfo("Closing database connection");
            }
            catch (Exception e)
            {
                // An exception thrown after the target insert skips the cleanup call above, so
                // that session's rows remain in [Selection].
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// As GenerateScheduled(schedRepID), skipped once the service stopping the run has
        /// cancelled it.
        /// </summary>
        public void GenerateScheduled(string schedRepID, System.Threading.CancellationTokenSource cancelToken)
        {
            // A null token means no cancellation is possible and the report always runs. The token
            // is checked only once, before the run starts; cancelling during the run does not stop
            // it.
            if (cancelToken == null || !cancelToken.IsCancellationRequested)
            {
                GenerateScheduled(schedRepID);
            }
        }

        /// <summary>
        /// Generates a report from a scheduled context
        /// </summary>
        /// <param name="schedRepID">The ID of the scheduled report to generate (from db)</param>
        public void GenerateScheduled(string schedRepID)
        {
            // Sequence: validate the ID, load the scheduled report, post a Started log, load
            // options and source config, insert targets, build, adjust the export format,
            // optionally export to a folder, optionally mail a temp export, post an Ended log on
            // success, then delete the session's rows.
            LANDETROLog.LogInfo(">>");
            try
            {
                LsapiDotnet.LoadStringsLsapi lstrLSAPI = new LsapiDotnet.LoadStringsLsapi();
                lstrLSAPI.Initialize("Reporter");

                // A null or empty ID aborts before any activity log is posted, so no Started entry
                // exists for such a call.
                if (string.IsNullOrEmpty(schedRepID))
                {
                    LANDETROLog.LogWarning("Scheduled report id received is invalid. Aborting scheduled operation.");
                    return;
                }

                LANDETROLog.LogInfo("Locating scheduled report with id:'{0}'", schedRepID);
                Scheduling.ScheduledReport schedRep = new Scheduling.ScheduledReport();
                // The scheduled report supplies its source report ID, targets, format override,
                // folders, mail flag and recurrence used below.
                if (!schedRep.LoadScheduledReportWithID(schedRepID))
                {
                    LANDETROLog.LogWarning("Failed to locate scheduled report with id:'{0}'. Aborting scheduled operation.", schedRepID);
                    return;
                }

                //Post log that a scheduled report has started
                Scheduling.ScheduledActivityLogs.PostInfoLog(Scheduling.ScheduledActivityEventType.Started,
                                                            schedRep.ID,
                                                            schedRep.Name,
                                                            lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepStarted"));
                

                // From the Started log onward, each early abort posts an Ended error log so the
                // activity history shows a closed run.
                Scheduling.ScheduledOptions opSchedOptions = new Scheduling.ScheduledOptions();
                if (!opSchedOptions.LoadSchedulingOptions())
                {
                    LANDETROLog.LogWarning("Failed to retrive general scheduling options. Aborting scheduled operation.");

                    //Post log that a scheduled report has stopped after an error
                    Scheduling.ScheduledActivityLogs.PostErrorLog(Scheduling.ScheduledActivityEventType.Ended,
                                                                schedRep.ID,
                                                                schedRep.Name,
                                                                lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepError"));
                    return;
                }

                LANDETROLog.LogInfo("Retrieving source report data for ID:'{0}'", schedRep.SourceID);
                // SourceID names the report config to build; the scheduled report only wraps it
                // with targets and delivery settings.
                ReportData opSourceReport = _repOP.ReportsDatas.GetReportConfig(schedRep.SourceID);
                if (opSourceReport == null)
                {
                    LANDETROLog.LogWarning("Failed to locate source report with id:'{0}'. Aborting scheduled operation.", schedRep.SourceID);
                   
                    //Post log that a scheduled report has stopped after an error
                    Scheduling.ScheduledActivityLogs.PostErrorLog(Scheduling.ScheduledActivityEventType.Ended,
                                                                schedRep.ID,
                                                                schedRep.Name,
                                                                lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepError"));
                    return;
                }

                LANDETROLog.LogInfo("Creating a database connection");
                CommonUtils.GenericDbConnection dbConn = new CommonUtils.GenericDbConnection(null);

                LANDETROLog.LogInfo("Setting ScheduledSelection table with current scheduled report target");
                // Install and session IDs are built the same way as for the daily digest, so each
                // run's rows are keyed by its own tick string.
                string sInstallID = LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.BrandingLsapi.BrandingOptions.IDS_PRODUCTSESSIONID);
                string sSessionID = DateTime.Now.Ticks.ToString();
                DateTime dtSessionDate = DateTime.Now;
                // InsertTargetsInDB returns false for a null or empty target list, so a scheduled
                // report with no targets stops here.
                if (!InsertTargetsInDB(dbConn, schedRep.Targets, sInstallID, sSessionID, dtSessionDate))
                {
                    LANDETROLog.LogWarning("Failed to insert target in database. Aborting scheduled operation.");
                    
                    //Post log that a scheduled report has stopped after an error
                    Scheduling.ScheduledActivityLogs.PostErrorLog(Scheduling.ScheduledActivityEventType.Ended,
                                                                schedRep.ID,
                                                                schedRep.Name,
                                                                lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepError"));
                    return;
                }
                
                LANDETROLog.LogInfo("Generating scheduled report");
                // The saved targets are passed both as a list and through the session's database
                // rows.
                XtraReport xrResultedReport = _repOP.GenerateReportOP(dbConn, opSourceReport, schedRep.Targets, true, sSessionID);
                if (xrResultedReport == null)
                {
                    LANDETROLog.LogWarning("Failed to generate report.{0}", schedRep.SourceID);

                    //Post log that a scheduled report has stopped after an error
                    Scheduling.ScheduledActivityLogs.PostErrorLog(Scheduling.ScheduledActivityEventType.Ended,
                                                                schedRep.ID,
                                                                schedRep.Name,
                                                                lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepError"));

                    // The build failed after targets were inserted, so the rows are removed before
                    // returning.
                    if (!CleanUpSchedSelTable(dbConn, sInstallID, sSessionID))
                    {
                        LANDETROLog.LogWarning("Failed to properly clean up the target table. Possible target conflicts may appear in future scheduled reports");
                    }
                    return;
                }
                LANDETROLog.LogInfo("Scheduled report generated succesfully");

                LANDETROLog.LogInfo("Running post scheduled report generation actions");

                //check source report is restricted export formats
                if (opSourceReport.ParentReport != null)
                {
                    // This block only logs; the actual restriction test follows below and compares
                    // both the report's own ID and its parent's ID.
                    LANDETROLog.LogInfo("Verifying if report '{0}' (or its parent '{1}') is restricted for some export formats", opSourceReport.ID, opSourceReport.ParentReport.ID);
                }
                else
                {
                    LANDETROLog.LogInfo("Verifying if report '{0}' is restricted for some export formats", opSourceReport.ID);
                }

                // convert export type (source or custom format)
                Scheduling.FileFormat vTargetExportType = schedRep.OverrideExportSettings ? schedRep.TargetFormat : opSchedOptions.TargetFormat;

                // The format starts as the scheduled report's own TargetFormat when it overrides
                // export settings, otherwise the general options' format. The IDs are compared
                // ignoring case. Example: an override of XLS on a report whose parent ID is
                // r01_NetworkSecurityOverview falls into the restricted branch.
                if ( string.Compare(opSourceReport.ID, "r01_NetworkSecurityOverview", true) == 0 
                    || string.Compare(opSourceReport.ID, "r01_ComputerSecurityOverview", true) == 0 
                    || ( opSourceReport.ParentReport != null && 
                        ( string.Compare(opSourceReport.ParentReport.ID, "r01_NetworkSecurityOverview", true) == 0 || string.Compare(opSourceReport.ParentReport.ID, "r01_ComputerSecurityOverview", true) == 0) ) )
                {
                    LANDETROLog.LogInfo("Report '{0}' has export restrictions. Checking if selected export format is supported.", opSourceReport.Name);
                    // For restricted reports HTML, MHT, XLS and XLSX are replaced by PDF, while
                    // PDF, RTF and IMG are kept. The replaced format is used for both the disk
                    // export and the mail export.
                    if (vTargetExportType == Scheduling.FileFormat.HTML || vTargetExportType == Scheduling.FileFormat.MHT || vTargetExportType == Scheduling.FileFormat.XLS || vTargetExportType == Scheduling.FileFormat.XLSX)
                    {
                        LANDETROLog.LogInfo("Export format {0} is not supported for this report. Defaulting to {1}", vTargetExportType.ToString(), Scheduling.FileFormat.PDF);
                        vTargetExportType = Scheduling.FileFormat.PDF;
                    }
                    else
                    {
                        LANDETROLog.LogInfo("Export format {0} is supported for this report. Using it.", vTargetExportType.ToString());
                    }
                }
                else
                {
                    LANDETROLog.LogInfo("Report '{0} ({1})' has no export restrictions", opSourceReport.Name, opSourceReport.ID);
                }

                //Exporting scheduled report to file if options are set
                string sResultedTargetFileFormatted = "";
                // The disk export's return value is not stored, so a failed folder export does not
                // change bResult or the success log below. ExportToFile posts its own activity
                // entries for it.
                if (schedRep.ExportToFile)
                {
                    LANDETROLog.LogInfo("Analyzing export options");
                    // Both branches use the same adjusted format and differ only in the target
                    // folder: the scheduled report's own folder when it overrides settings, else
                    // the general options' folder.
                    if (schedRep.OverrideExportSettings)
                    {
                        LANDETROLog.LogInfo("exporting report to customized path in customized file format");
                        ExportToFile(   xrResultedReport, 
                                        false, /*not post report type */
                                        null, /* no scan details */
                                        schedRep.ID, schedRep.Name, opSourceReport.Name,
                                        schedRep.TargetFolder, 
                                        vTargetExportType,
                                        true,
                                        out sResultedTargetFileFormatted);
                    }
                    else
                    {
                        LANDETROLog.LogInfo("exporting report to general options path in general options file format");
                        ExportToFile(   xrResultedReport, 
                                        false, /*not post report type */
                                        null, /* no scan details */
                                        schedRep.ID, schedRep.Name, opSourceReport.Name, 
                                        opSchedOptions.TargetFolder, 
                                        vTargetExportType,
                                        true,
                                        out sResultedTargetFileFormatted);
                    }
                }
                else
                {
                    LANDETROLog.LogInfo("No export to perform");
                }

                // Starts true so that a run with no mail still posts the Ended success log.
                bool bResult = true;

                // send email if options are selected
                if (schedRep.SendMail)
                {
                    // HTML becomes MHT only for the attachment. This happens after the disk
                    // export, so the copy saved to the folder keeps the HTML format; moving this
                    // above the export would change the saved file too.
                    if (vTargetExportType == Scheduling.FileFormat.HTML)
                    {
                        LANDETROLog.LogInfo("Changing file format from HTML to MHT only for email attchment");
                        vTargetExportType = Scheduling.FileFormat.MHT;
                    }
                    LANDETROLog.LogInfo("Sending email with resulted report '{0}' attached using format {1}", opSourceReport.Name, vTargetExportType.ToString());

                    // export first, save to a temporary path
                    LANDETROLog.LogInfo("Exporting report to be send by email to a temporary location");
                    // The temp export passes false for logging so the activity history gets no
                    // second exported entry for the throwaway file; its result gates the mail.
                    bResult = ExportToFile(xrResultedReport,
                                            false, /*not post report type */
                                            null, /* no scan details */
                                            schedRep.ID, 
                                            schedRep.Name, 
                                            opSourceReport.Name, 
                                            System.IO.Path.GetTempPath(), 
                                            vTargetExportType,
                                            false,
                                            out sResultedTargetFileFormatted);

                    // When the temp export fails, no mail is sent and no Ended entry is posted by
                    // either helper, because this export was made with logging off.
                    if (bResult)
                    {
                        //get settings from db
                        CRMIMODULELib.ScheduleScanConfig crmiMSettings = new CRMIMODULELib.ScheduleScanConfigClass();
                        // Mail settings come from a fresh ScheduleScanConfig object; the temp file
                        // path is the only attachment added here.
                        MailSettings opMailSettings = new MailSettings(crmiMSettings);
                        opMailSettings.Attachments.Add(sResultedTargetFileFormatted);

                        // send email
                        bResult = SendScheduledEmail(MailBodyFormat.Scheduled,
                                                    schedRep.ID,
                                                    schedRep.Name,
                                                    schedRep.Description,
                                                    UtilsOP.GetTargetInFriendlyFormat(schedRep.Targets),
                                                    schedRep.Recurrence.GetNextOccurrence().ToString(),
                                                    opMailSettings,
                                                    true,
                                                    null);

                        // delete temporary exported file
                        try
                        {
                            LANDETROLog.LogInfo("deleting temporarly created report");
                            // TryDeleteFile already catches its own exceptions, so this catch only
                            // sees failures from the logging call.
                            TryDeleteFile(sResultedTargetFileFormatted);
                        }
                        catch (Exception e)
                        {
                            LANDETROLog.LogWarning("Could not delete temporary file. Error returned:{0}", e.Message);
                        }
                    }
                }
                else
                {
                    LANDETROLog.LogInfo("No email to send");
                }

                // The Ended success entry is posted only when the mail step, if any, succeeded. A
                // failed send has already posted its own Ended error entry.
                if (bResult)
                {
                    //Post log that a scheduled report has ended
                    Scheduling.ScheduledActivityLogs.PostSuccessLog(Scheduling.ScheduledActivityEventType.Ended,
                                                                schedRep.ID,
                                                                schedRep.Name,
                                                                lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepEnded"));
                }
                LANDETROLog.LogInfo("Cleaning target table");
                // Cleanup runs on both success and mail failure, removing this session's rows from
                // [Selection].
                if (!CleanUpSchedSelTable(dbConn, sInstallID, sSessionID))
                {
                    LANDETROLog.LogWarning("failed to properly clean up the target table. Possible target conflicts may appear in future scheduled reports");
                }
            }
            catch (Exception e)
            {
                // An exception after the target insert skips the cleanup call, leaving this
                // session's rows in place.
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Generate a post-scan report, export (if options are selected) and send by email (if options are set)
        /// </summary>
        /// <param name="scansID">The scan's scansID for which to generate report</param>
        /// <param name="IncludeComparisonData">True, if comparison data (if exist) to be included; false otherwise</param>
        /// <param name="IncludeFullListing">True, if report to be generated for whole network; false if report to be genrated only for specific computers/group/domain</param>
        /// <param name="SendByEmail">True to sendy by email; false otherwise</param>
        /// <param name="SaveToDisk">True, if report should be save to disk; false otherwise</param>
        /// <param name="RepsStoragePath">Report storage path</param>
        public void GeneratePostScanReport(string scansID, bool IncludeComparisonData, bool IncludeFullListing, bool SendByEmail, bool SaveToDisk, string RepsStoragePath)
        {
            // Unlike the other two runs, this one never writes [Selection] rows: it narrows the
            // report through its first filter set to scansID and passes no targets or session ID.
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("Called for: scansID:'{0}'. IncludeComparisonData:{1}. IncludeFullListinng:'{2}'. SaveToDisk:'{3}'. StoragePath:'{4}'.",
                                scansID, IncludeComparisonData.ToString(), IncludeFullListing.ToString(), SaveToDisk.ToString(), RepsStoragePath);

                LANDETROLog.LogInfo("Getting scan details for scansID:'{0}'", scansID);

                LANDETROLog.LogInfo("Connecting to database");
                CommonUtils.GenericDbConnection dbConn = new CommonUtils.GenericDbConnection(null);
                // Scan details drive the report choice, the file names and the mail body; null
                // sends control straight to the warning at the end.
                ScansElementData seData = ScansElementData.LoadDetails(dbConn, scansID);
                if (seData != null)
                {
                    LsapiDotnet.LoadStringsLsapi lstrLSAPI = new LsapiDotnet.LoadStringsLsapi();
                    lstrLSAPI.Initialize("Reporter");

                    // This default is always replaced by one of the branches below.
                    string sPostScanReportID = "HID_SFRFull";

                    LANDETROLog.LogInfo("checking report exporting name to comply with LANSS9 saving name");
                    // Four report IDs are chosen from the flags. Comparison on and full listing on
                    // gives HID_SFRFull when any of the three auto-remediation flags is set, else
                    // HID_SFRFullNoAutoRemed. Comparison off gives HID_SFRFullNoHist or
                    // HID_SFRFullNoAutoRemNoHist by the same flags, whatever IncludeFullListing
                    // says. Comparison on with full listing off gives HID_SFROnlyHist and ignores
                    // the flags.
                    if (IncludeComparisonData && IncludeFullListing)
                    {
                        if (   seData.AutoRemedEnabled_MissingPatches   
                            || seData.AutoRemedEnabled_MissingServicePacks 
                            || seData.AutoRemedEnabled_UninstallApplications)
                        {
                            LANDETROLog.LogInfo("Post scheduled scan report to be generated:  HID_SFRFull");
                            sPostScanReportID = "HID_SFRFull";
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Post scheduled scan report to be generated:  HID_SFRFullNoAutoRemed");
                            sPostScanReportID = "HID_SFRFullNoAutoRemed";
                        }
                    }
                    else if (!IncludeComparisonData)
                    {
                        if (seData.AutoRemedEnabled_MissingPatches   
                            || seData.AutoRemedEnabled_MissingServicePacks 
                            || seData.AutoRemedEnabled_UninstallApplications)
                        {
                            LANDETROLog.LogInfo("Post scheduled scan report to be generated:  HID_SFRFullNoHist");
                            sPostScanReportID = "HID_SFRFullNoHist";
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Post scheduled scan report to be generated:  HID_SFRFullNoAutoRemNoHist");
                            sPostScanReportID = "HID_SFRFullNoAutoRemNoHist";
                        }
                    }
                    else
                    {
                        LANDETROLog.LogInfo("Post scheduled scan report to be generated:  HID_SFROnlyHist");
                        sPostScanReportID = "HID_SFROnlyHist";
                    }

                    LANDETROLog.LogInfo("Loading scheduled reports settings");
                    Scheduling.ScheduledOptions opSchedOptions = new Scheduling.ScheduledOptions();
                    // Options are needed for the general target folder and for the mail attachment
                    // format.
                    if (!opSchedOptions.LoadSchedulingOptions())
                    {
                        LANDETROLog.LogWarning("Failed to retrive general scheduling options. Aborting scheduled operation.");
                        return;
                    }

                    LANDETROLog.LogInfo("Retrieving post scan report data for ID:'{0}'", sPostScanReportID);
                    ReportData opSourceReport = _repOP.ReportsDatas.GetReportConfig(sPostScanReportID);
                    if (opSourceReport == null)
                    {
                        LANDETROLog.LogWarning("Failed to locate source report with id:'{0}'. Aborting scheduled operation.", sPostScanReportID);
                        return;
                    }

                    LANDETROLog.LogInfo("Setting SCANS ID filter to received scansID:'{0}'", scansID);
                    // The first filter of the loaded config is taken to be the scan filter and
                    // receives scansID. A config with no filters throws here, and the outer catch
                    // logs it.
                    opSourceReport.Filters[0].Value = scansID;

                    LANDETROLog.LogInfo("Generating post scan report");
                    // Null targets and an empty session ID mean the report relies only on the scan
                    // filter, which is why this method has no cleanup step.
                    XtraReport xrResultedReport = _repOP.GenerateReportOP(dbConn, opSourceReport, null, true, "");
                    if (xrResultedReport == null)
                    {
                        LANDETROLog.LogWarning("Failed to generate post scheduled scan report.");
                        return;
                    }

                    LANDETROLog.LogInfo("Post scheduled scan report generated succesfully");

                    LANDETROLog.LogInfo("Running post scheduled scan report generation actions");
                    bool bResult = true;
                    string sResultedTargetFileFormatted = "";

                    // export the report to pdf on disk if save to disk options is set
                    if (SaveToDisk)
                    {
                        LANDETROLog.LogInfo("Analyzing export options");
                        // An explicit storage path wins; an empty or null one falls back to the
                        // general options folder. Both branches always export PDF and use the
                        // post-scan file name, which contains the scan's SessionID.
                        if (!string.IsNullOrEmpty(RepsStoragePath))
                        {
                            LANDETROLog.LogInfo("exporting report to customized path: '{0}' in pdf file format", RepsStoragePath);
                            // The report ID and name fill the scheduled-report arguments, so the
                            // activity log entries for this export are filed under the report's
                            // own ID.
                            bResult = ExportToFile(xrResultedReport,
                                                    true,
                                                    seData,
                                                    opSourceReport.ID,
                                                    opSourceReport.Name,
                                                    opSourceReport.Name,
                                                    RepsStoragePath,
                                                    Scheduling.FileFormat.PDF,
                                                    true,
                                                    out sResultedTargetFileFormatted);
                        }
                        else
                        {
                            LANDETROLog.LogInfo("exporting report to general options path in pdf file format");
                            bResult = ExportToFile(xrResultedReport,
                                                    true,
                                                    seData,
                                                    opSourceReport.ID,
                                                    opSourceReport.Name,
                                                    opSourceReport.Name,
                                                    opSchedOptions.TargetFolder,
                                                    Scheduling.FileFormat.PDF,
                                                    true,
                                                    out sResultedTargetFileFormatted);
                        }
                    }
                    else
                    {
                        LANDETROLog.LogInfo("No export to perform");
                    }

                    // Mailing reuses bResult, so a failed disk export is overwritten by the result
                    // of the temp export below.
                    if (SendByEmail)
                    {
                        // A separate variable keeps the disk export's path intact, although
                        // nothing later reads that path.
                        string sResultedTargetFileFormattedTemp = "";

                        // export to temp path first
                        LANDETROLog.LogInfo("Exporting post scan report to temp path");
                        // The attachment uses the daily digest format from the options and the
                        // post-scan name pattern, written to the temp folder with logging off.
                        bResult = ExportToFile(    xrResultedReport,
                                                    true,
                                                    seData,
                                                    "",
                                                    lstrLSAPI.LoadStringFromLSAPI("IDS_DailyDigest"),
                                                    opSourceReport.Name,
                                                    System.IO.Path.GetTempPath(),
                                                    opSchedOptions.DailyDigestReportFormat,
                                                    false,
                                                    out sResultedTargetFileFormattedTemp);
                        //end export to temp path first

                        // send email with report created on temp path
                        if (bResult)
                        {
                            LANDETROLog.LogInfo("Sending post scan report mail with resulted pdf report attached");
                        
                            LANDETROLog.LogInfo("Getting data from CRMI");
                            // get settings from db
                            CRMIMODULELib.ScheduleScanConfig crmiMSettings = new CRMIMODULELib.ScheduleScanConfigClass();
                            MailSettings opMailSettings = new MailSettings(crmiMSettings);
                            // The PostScan mail body takes target, profile, times and counts from
                            // seData, which is why the target and next-run arguments are passed as
                            // empty strings.
                            opMailSettings.Attachments.Add(sResultedTargetFileFormattedTemp);

                            // send email
                            bResult = SendScheduledEmail(MailBodyFormat.PostScan,
                                                            "", /* no scan ID */
                                                            lstrLSAPI.LoadStringFromLSAPI("IDS_PostScanReportSched"),
                                                            lstrLSAPI.LoadStringFromLSAPI("IDS_PostScanReportDescrSched"),
                                                            "",/* no target */
                                                            "",/* no date time */
                                                            opMailSettings,
                                                            false,
                                                            seData);

                            // delete temporary file
                            LANDETROLog.LogInfo("deleting temporarly created report");
                            // The temp attachment is deleted after the send; SendScheduledEmail
                            // has already disposed the message and released the file.
                            TryDeleteFile(sResultedTargetFileFormattedTemp);
                        }

                        if (bResult)
                        {
                            LANDETROLog.LogInfo("Post Scan report sent by email!");
                        }
                    }
                    else
                    {
                        LANDETROLog.LogInfo("No mail to send");
                    }
                }
                else
                {
                    // Nothing was exported or mailed; no activity log is posted for this case.
                    LANDETROLog.LogWarning("Could not load scan details for scans entry with ScansID:'{0}'", scansID);
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Inserts the received target into db.
        /// </summary>
        /// <param name="targets">The targets to insert in db</param>
        /// <returns>True if insert succesful. False otherwise</returns>
        private bool InsertTargetsInDB(CommonUtils.GenericDbConnection dbConn, System.Collections.Generic.List<Scheduling.SingleTarget> targets, string sInstallID, string sSessionID, DateTime dtSessionDate)
        {
            // Writes one run's targets into [Selection] under the given session ID and date. An
            // Entire Network target replaces all others; otherwise computers go in batches and
            // each group, local domain or other-computers entry gets its own insert.
            LANDETROLog.LogInfo(">>");
            bool bResult = true;
            try
            {
                // A null or empty list logs a warning and returns false without touching the
                // database.
                if (targets != null && targets.Count > 0)
                {
                    bool bStop = false;
                    for (int i = 0; i < targets.Count; i++)
                    {
                        // The first pass looks only for Entire Network; if any entry has that
                        // type, it alone is inserted and all other targets in the list are
                        // ignored.
                        if (targets[i].Type == FrameworkLib.Utils.Enums.EntityType.EntireNetwork)
                        {
                            //from here we add entire network and no more targets (if more than one exist)
                            LANDETROLog.LogInfo("Adding as scheduled report target the entire network");
                            bResult = InsertEntireNetwork(dbConn, sInstallID, sSessionID, dtSessionDate);
                            bStop = true;
                            break;
                        }
                    }

                    if (!bStop)
                    {
                        //no entire network as target - go to each other type of target
                        System.Collections.Generic.List<int> compIDsToGenerateReport = new System.Collections.Generic.List<int>(0);

                        // Second pass, used only when no Entire Network target exists; order of
                        // entries is kept.
                        for (int i = 0; i < targets.Count; i++)
                        {
                            switch (targets[i].Type)
                            {
                                case FrameworkLib.Utils.Enums.EntityType.Computer:
                                    {
                                        // Computer IDs are batched ten at a time. Example with 23
                                        // computers: the eleventh flushes IDs one to ten, the
                                        // twenty-first flushes IDs eleven to twenty, and the last
                                        // three are flushed after the loop.
                                        if (compIDsToGenerateReport.Count < 10)
                                        {
                                            compIDsToGenerateReport.Add(targets[i].CompID);
                                        }
                                        else
                                        {
                                            // Each insert overwrites bResult, so the method's
                                            // return value reflects only the last insert
                                            // performed; an earlier failed batch or group does not
                                            // stop the loop.
                                            bResult = InsertComputersInDB(dbConn, compIDsToGenerateReport, sInstallID, sSessionID, dtSessionDate);
                                            compIDsToGenerateReport.Clear();
                                            compIDsToGenerateReport.Add(targets[i].CompID);
                                        }
                                    }
                                    break;
                                case FrameworkLib.Utils.Enums.EntityType.Group:
                                    {
                                        // Groups are inserted by name; InsertGroupInDB resolves
                                        // the name to a group ID inside the SQL.
                                        bResult = InsertGroupInDB(dbConn, targets[i].Name, sInstallID, sSessionID, dtSessionDate);
                                    }
                                    break;
                                case FrameworkLib.Utils.Enums.EntityType.LocalDomain:
                                    {
                                        // The name may be empty, in which case the local domain is
                                        // resolved on the machine and matched against stored group
                                        // names.
                                        bResult = InsertLocalDomainInDB(dbConn, targets[i].Name, sInstallID, sSessionID, dtSessionDate);
                                    }
                                    break;
                                case FrameworkLib.Utils.Enums.EntityType.OtherComputersGroup:
                                    {
                                        // This entry carries no name; one insert covers all
                                        // computers outside any group.
                                        bResult = InsertOtherComputersInDB(dbConn, sInstallID, sSessionID, dtSessionDate);
                                    }
                                    break;
                                // Entity types not listed are skipped without logging and do not
                                // affect bResult.
                                default:
                                    break;
                            }
                        }

                        // Flushes the final batch of up to ten IDs; the list is never empty when
                        // passed, because both flush points hold at least one ID.
                        if (compIDsToGenerateReport.Count > 0)
                        {
                            LANDETROLog.LogInfo("Some computers were not added yet");
                            bResult = InsertComputersInDB(dbConn, compIDsToGenerateReport, sInstallID, sSessionID, dtSessionDate);
                            compIDsToGenerateReport.Clear();
                        }
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("No target to insert into db");
                    bResult = false;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                // Any exception returns false, even if earlier inserts already succeeded and wrote
                // rows.
                return false;
            }

            LANDETROLog.LogInfo("<<");
            return bResult;
        }

        /// <summary>
        /// The QRY_TRG_ inserts mark this run's [Selection] rows with the session ID and date (the
        /// two parameters) and skip computers the session already holds (the condition).
        /// </summary>
        private static string SessionCondition(string sSessionID)
        {
            // Single quotes are doubled so the ID stays one SQL string literal, for example a'b
            // becomes [SessionID] = 'a''b'. A null ID throws here, and every caller's catch turns
            // that into false.
            return string.Format("[SessionID] = '{0}'", sSessionID.Replace("'", "''"));
        }

        private static System.Data.OleDb.OleDbParameter[] SessionParameters(string sSessionID, DateTime dtSessionDate)
        {
            // OLE DB binds parameters by position, not by name, so this array's order (session ID,
            // then timestamp) must match the order of the placeholders in the QRY_TRG_ insert
            // queries.
            return new[] { new System.Data.OleDb.OleDbParameter("@paramSessionID", sSessionID) { DbType = DbType.String },
                           new System.Data.OleDb.OleDbParameter("@paramTimestamp", dtSessionDate) { DbType = DbType.DateTime } };
        }

        /// <summary>
        /// Cleans the targets table to avoid any remnants from past scheduled reports or recurrent jobs.
        /// </summary>
        /// <returns>True if succesful; false otherwise</returns>
        private bool CleanUpSchedSelTable(CommonUtils.GenericDbConnection dbConn, string sInstallID, string sSessionID)
        {
            // Deletes the session's rows from [Selection]; called by both the digest and scheduled
            // runs on their normal and build-failure paths.
            LANDETROLog.LogInfo(">>");
            bool bResult = false;
            try
            {
                int iCount = 0;
                // The session ID picks this run's rows; [Selection] does not store the install ID.
                string sDel = string.Format(QueriesStrings.QRY_TRG_CleanUp, "[Selection]", sInstallID, sSessionID);

                // QRY_TRG_CleanUp is formatted with the table name, the install ID and the session
                // ID as arguments zero to two.
                LANDETROLog.LogInfo("Deleting targets using query: '{0}'", sDel);
                // Success means at least one row was deleted. A session that inserted nothing
                // therefore gets five immediate attempts with no pause between them and returns
                // false. An exception ends the loop at once through the catch.
                while (!bResult && (iCount < 5) )
                {
                    bResult = dbConn.ExecuteNonQuery(sDel) > 0;
                    if (bResult)
                    {
                        LANDETROLog.LogInfo("Targets deleted succesfully");
                    }
                    else
                    {
                        iCount++;
                        if (iCount < 5)
                        {
                            LANDETROLog.LogInfo("Targets were not deleted. Attempting a new delete {0}", iCount + 1);
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Targets were not deleted even after {0} attempts", iCount);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }

            LANDETROLog.LogInfo("<<");
            return bResult;
        }

        /// <summary>
        /// Inserts the entire network target into db
        /// </summary>
        /// <returns>True if succesful, false otherwise</returns>
        private bool InsertEntireNetwork(CommonUtils.GenericDbConnection dbConn, string sInstallID, string sSessionID, DateTime dtSessionDate)
        {
            LANDETROLog.LogInfo(">>");
            bool bResult = true;
            try
            {
                // The session date goes in as a parameter, so regional settings do not matter.
                string sQry = string.Format(QueriesStrings.QRY_TRG_AddEntireNetwork, SessionCondition(sSessionID));

                LANDETROLog.LogInfo("Adding EntireNetwork to targets using query: '{0}'", sQry);
                // Success means the insert affected at least one row; a query that inserts nothing
                // counts as failure.
                if (dbConn.ExecuteNonQuery(sQry, SessionParameters(sSessionID, dtSessionDate)) > 0)
                {
                    LANDETROLog.LogInfo("EntireNetwork added as target");
                    bResult = true;
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to add EntireNetwork as target");
                    bResult = false;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return bResult;
        }

        /// <summary>
        /// Inserts computers in db, that will be used within report
        /// </summary>
        /// <param name="compIDs">List of computer IDs</param>
        /// <returns>True if succesful; false otherwise</returns>
        private bool InsertComputersInDB(CommonUtils.GenericDbConnection dbConn, System.Collections.Generic.List<int> compIDs, string sInstallID, string sSessionID, DateTime dtSessionDate )
        {
            // Inserts one batch of computers by ID; callers send between one and ten IDs per
            // batch.
            LANDETROLog.LogInfo(">>");
            bool bResult = true;
            try
            {
                string sCondition = "";
                // Builds an OR chain, e.g. IDs 5 and 9 give "([Computer].[ComputerID]=5) OR
                // ([Computer].[ComputerID]=9)". IDs are integers, so no quoting is needed. An
                // empty list would leave the condition empty.
                for (int i = 0; i < compIDs.Count; i++)
                {
                    if (string.IsNullOrEmpty(sCondition))
                    {
                        sCondition = string.Format("([Computer].[ComputerID]={0})", compIDs[i]);
                    }
                    else
                    {
                        sCondition = string.Format("{0} OR ([Computer].[ComputerID]={1})", sCondition, compIDs[i]);
                    }
                }

                // The ID condition fills placeholder zero and the session condition placeholder
                // one, while the session values themselves travel as parameters.
                string sQry = string.Format(QueriesStrings.QRY_TRG_AddComputer, sCondition, SessionCondition(sSessionID));
                LANDETROLog.LogInfo("Adding computers to targets using query: '{0}'", sQry);
                if (dbConn.ExecuteNonQuery(sQry, SessionParameters(sSessionID, dtSessionDate)) > 0)
                {
                    LANDETROLog.LogInfo("Computers list added as targets");
                    bResult = true;
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to add the computers list as targets");
                    bResult = false;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return bResult;
        }

        /// <summary>
        /// The local domain name
        /// </summary>
        private static string _localDomainName = "";
        /// <summary>
        /// Get the system local domain name
        /// </summary>
        /// <returns>The local domain name for this system. If non-domain, the name of workgroup</returns>
        private static string GetLocalDomainName()
        {
            // The cached name is static, shared by all instances. An empty or null result is not
            // treated as cached, so the lookup runs again on the next call.
            if (!string.IsNullOrEmpty(_localDomainName))
            {
                return _localDomainName;
            }

            string sName = "";
            try
            {
                // Queries the Win32_ComputerSystem class; its domain property holds the domain, or
                // the workgroup name on machines outside a domain.
                System.Management.SelectQuery osQry = new System.Management.SelectQuery("Win32_ComputerSystem");

                System.Management.ManagementObjectSearcher srchr = new System.Management.ManagementObjectSearcher(osQry);

                foreach (System.Management.ManagementObject moi in srchr.Get())
                {
                    // With several instances the last one wins; a non-string value becomes null
                    // through the as cast.
                    sName = moi["domain"] as string;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }

            // On failure sName is still empty, so the cache stays empty and a later call retries
            // the query.
            _localDomainName = sName;
            return sName;
        }

        /// <summary>
        /// Compare strings for equality (ignore whitespaces) ignoring case.
        /// </summary>
        /// <param name="domain1">First string to check</param>
        /// <param name="domain2">Second string to check</param>
        /// <returns>True if strings are the same; false otherwise</returns>
        private static bool AreSameDomains(string domain1, string domain2)
        {
            try
            {
                // Two checks in order: whole names equal ignoring case, then first dot-separated
                // labels equal ignoring case. Example: "SALES.LOCAL" and "sales" match on the
                // second check. A null argument throws and the catch returns false.
                if (domain1.ToLower() == domain2.ToLower())
                {
                    return true;
                }

                string[] s1 = domain1.Split('.');
                string[] s2 = domain2.Split('.');

                // Split on a non-null string always returns at least one element, so only an empty
                // first label can make this comparison trivial.
                if (s1.Length > 0 && s2.Length > 0)
                {
                    if (s1[0].ToLower() == s2[0].ToLower())
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Insert local domain in db. Will check if local domain name match a group name or not. i.e. DOMAIN.com = DOMAIN
        /// </summary>
        /// <param name="groupName">The group to insert</param>
        /// <returns>True if insert succeded; false otherwise</returns>
        private bool InsertLocalDomainInDB(CommonUtils.GenericDbConnection dbConn, string groupName, string sInstallID, string sSessionID, DateTime dtSessionDate)
        {
            LANDETROLog.LogInfo(">>");
            bool bResult = true;
            try
            {
                // An empty name triggers a lookup: the machine's domain is compared with every
                // stored group name, and the first match is inserted as a group.
                if (string.IsNullOrEmpty(groupName))
                {
                    LANDETROLog.LogInfo("local domain saved as target was not used at the saving time.");
                    LANDETROLog.LogInfo("Detecting system local domain name");
                    string sLocalDomain = GetLocalDomainName();

                    LANDETROLog.LogInfo("retrieving available domain names from database");
                    string sQry = QueriesStrings.QRY_GetGroups;

                    LANDETROLog.LogInfo("Getting groups from db using query: '{0}'", sQry);
                    // Only the first table of the result is read; an empty result set leads to the
                    // warning branch.
                    System.Data.DataSet dsRecords = dbConn.GetDataSet(sQry);
                    if (dsRecords.Tables.Count > 0 && dsRecords.Tables[0].Rows.Count > 0)
                    {
                        bool bFound = false;
                        string sDomainName = "";
                        foreach (System.Data.DataRow dr in dsRecords.Tables[0].Rows)
                        {
                            // A null or missing value is passed with an empty-string default
                            // before comparison.
                            sDomainName = Converter.ToString(dr.Field<object>("Name"), "");
                            if (AreSameDomains(sLocalDomain, sDomainName))
                            {
                                bFound = true;
                                LANDETROLog.LogInfo("Local domain was found in database. Target group to be used:'{0}'", sDomainName);
                                bResult = InsertGroupInDB(dbConn, sDomainName, sInstallID, sSessionID, dtSessionDate);
                                break;
                            }
                        }

                        // No match is logged as information only; bResult stays true, so the
                        // target set silently gets no rows from this entry.
                        if (!bFound)
                        {
                            LANDETROLog.LogInfo("Local domain was not found in database (probably the local domain has changed - or computers from local domain were removed from database) thus no computer will be added to database'");
                        }
                    }
                    else
                    {
                        // This path also leaves bResult true, even though nothing was inserted.
                        LANDETROLog.LogWarning("no group retrieved from database thus no computer will be inserted as target into db");
                    }
                }
                else
                {
                    LANDETROLog.LogInfo("Local domain saved as target was valid. inserting it as group named:'{0}' into db.", groupName);
                    // A non-empty saved name is trusted as a group name and inserted directly
                    // without a domain comparison.
                    bResult = InsertGroupInDB(dbConn, groupName, sInstallID, sSessionID, dtSessionDate);
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }

            LANDETROLog.LogInfo("<<");
            return bResult;
        }

        /// <summary>
        /// Inserts the received group in db
        /// </summary>
        /// <param name="groupName">The group to insert</param>
        /// <returns>True if insert succeded; false otherwise</returns>
        private bool InsertGroupInDB(CommonUtils.GenericDbConnection dbConn, string groupName, string sInstallID, string sSessionID, DateTime dtSessionDate)
        {
            LANDETROLog.LogInfo(">>");
            bool bResult = true;
            try
            {
                // The subquery picks the first group ID with that exact name; the name's quotes
                // are doubled and null becomes empty, e.g. Lab 'A' becomes 'Lab ''A'''. Without
                // ORDER BY, which of two same-named groups is picked is not defined by SQL.
                string sQry = string.Format(QueriesStrings.QRY_TRG_AddGroup, string.Format("(SELECT TOP 1 [ComputerGroupID] FROM [ComputerGroup] WHERE [Name] = '{0}')", (groupName ?? "").Replace("'", "''")), SessionCondition(sSessionID));

                LANDETROLog.LogInfo("Adding group:'{0}' to targets using query: '{1}'", groupName, sQry);
                // Zero affected rows, for example when no group has that name or it has no
                // computers to add, returns false.
                if (dbConn.ExecuteNonQuery(sQry, SessionParameters(sSessionID, dtSessionDate)) > 0)
                {
                    LANDETROLog.LogInfo("Group '{0}' added as target", groupName);
                    bResult = true;
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to add group '{0}' as target", groupName);
                    bResult = false;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return bResult;
        }

        /// <summary>
        /// Inserts the computers that are not part of a group in db
        /// </summary>
        /// <returns>True if insert succeded; false otherwise</returns>
        private bool InsertOtherComputersInDB(CommonUtils.GenericDbConnection dbConn, string sInstallID, string sSessionID, DateTime dtSessionDate)
        {
            LANDETROLog.LogInfo(">>");
            bool bResult = true;
            try
            {
                // The only format argument is the session condition; the session ID and date go in
                // as parameters.
                string sQry = string.Format(QueriesStrings.QRY_TRG_OtherComputers, SessionCondition(sSessionID));
                LANDETROLog.LogInfo("Adding other computers (not into a group) to targets using query: '{0}'", sQry);
                if (dbConn.ExecuteNonQuery(sQry, SessionParameters(sSessionID, dtSessionDate)) > 0)
                {
                    LANDETROLog.LogWarning("Other computers list added as targets");
                    bResult = true;
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to add the other computers list as targets");
                    bResult = false;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return false;
            }
            LANDETROLog.LogInfo("<<");
            return bResult;
        }
        
        /// <summary>
        /// Export the resulted report to file in specified path and using specified format
        /// </summary>
        /// <param name="xrReport">The resulted report</param>
        /// <param name="seData">The scan details</param>
        /// <param name="schedRepID">The scheduled report ID</param>
        /// <param name="schedRepName">The scheduled report name</param>
        /// <param name="repName">The report name</param>
        /// <param name="targetFolder">The target folder for report storage</param>
        /// <param name="targetFormat">The file format to use</param>
        /// <returns>True if successful, false otherwise</returns>
        private bool ExportToFile(  XtraReport xrReport,
                                    bool bUsePostScanReportFormat,
                                    ScansElementData seData,
                                    string schedRepID, string schedRepName, string repName,
                                    string targetFolder,
                                    Scheduling.FileFormat targetFormat,
                                    bool bLogExport,
                                    out string targetFile)
        {
            // Builds a time-stamped file name in the given folder, exports in the chosen format,
            // and optionally posts an activity-log entry. targetFile is set before exporting, so
            // on an export failure the caller still receives the attempted path.
            bool bResult = true;
            targetFile = "";

            LsapiDotnet.LoadStringsLsapi lstrLSAPI = new LsapiDotnet.LoadStringsLsapi();
            lstrLSAPI.Initialize("Reporter");

            try
            {
                // IMG files get a png extension; every other format uses its enum name, lowercased
                // later, so PDF becomes .pdf.
                string sFormatExtention = targetFormat == Scheduling.FileFormat.IMG ? "PNG" : targetFormat.ToString();

                if (!bUsePostScanReportFormat)
                {
                    // Scheduled pattern: folder, backslash, timestamp with hundredths of a second,
                    // _Sched_, and the report name with spaces turned to underscores. Example: at
                    // 14:05:09.37, report "Network Summary" as PDF gives
                    // "<folder>\<yyyy.MM.dd>_140509_37_Sched_Network_Summary.pdf".
                    targetFile = string.Format("{0}\\{1}_Sched_{2}.{3}", targetFolder, DateTime.Now.ToString("yyyy.MM.dd_HHmmss_ff"), repName.Replace(' ', '_'), sFormatExtention.ToLower());
                }
                else
                {
                    // The post-scan pattern replaces "Sched" with the scan's SessionID; seData
                    // must not be null here, or the exception path returns false.
                    targetFile = string.Format("{0}\\{1}_{2}_{3}.{4}", targetFolder, DateTime.Now.ToString("yyyy.MM.dd_HHmmss_ff"), seData.SessionID, repName.Replace(' ', '_'), sFormatExtention.ToLower());
                }

                // A format not listed below writes no file, yet the method still returns true and
                // the logging step reports targetFile as exported.
                switch (targetFormat)
                {
                    case Scheduling.FileFormat.HTML:
                        LANDETROLog.LogInfo("Exporting resulted report as HTML file: '{0}'", targetFile);
                        // Single-file mode puts the whole report in one HTML file, so the one path
                        // returned can be attached or deleted on its own.
                        xrReport.ExportOptions.Html.ExportMode = HtmlExportMode.SingleFile;
                        xrReport.ExportToHtml(targetFile);
                        break;
                    case Scheduling.FileFormat.IMG:
                        LANDETROLog.LogInfo("Exporting resulted report as PNG file: '{0}'", targetFile);
                        xrReport.ExportOptions.Image.ExportMode = ImageExportMode.SingleFile;
                        // Single-file mode with PNG makes one image for the whole report, matching
                        // the png extension chosen above.
                        xrReport.ExportOptions.Image.Format = System.Drawing.Imaging.ImageFormat.Png;
                        xrReport.ExportToImage(targetFile);
                        break;
                    case Scheduling.FileFormat.MHT:
                        LANDETROLog.LogInfo("Exporting resulted report as MHT file: '{0}'", targetFile);
                        xrReport.ExportToMht(targetFile);
                        break;
                    case Scheduling.FileFormat.PDF:
                        LANDETROLog.LogInfo("Exporting resulted report as PDF file: '{0}'", targetFile);
                        xrReport.ExportToPdf(targetFile);
                        break;
                    case Scheduling.FileFormat.RTF:
                        LANDETROLog.LogInfo("Exporting resulted report as RTF file: '{0}'", targetFile);
                        xrReport.ExportToRtf(targetFile);
                        break;
                    case Scheduling.FileFormat.XLS:
                        LANDETROLog.LogInfo("Exporting resulted report as XLS file: '{0}'", targetFile);
                        xrReport.ExportToXls(targetFile);
                        break;
                    case Scheduling.FileFormat.XLSX:
                        LANDETROLog.LogInfo("Exporting resulted report as XLSX file: '{0}'", targetFile);
                        // XLSX options are set on the report before exporting because they are
                        // read at export time.
                        xrReport.ExportOptions.Xlsx.ExportMode = XlsxExportMode.SingleFile;
                        xrReport.ExportOptions.Xlsx.TextExportMode = TextExportMode.Value;
                        xrReport.ExportOptions.Xlsx.ShowGridLines = false;
                        xrReport.ExportOptions.Xlsx.ExportHyperlinks = true;
                        xrReport.ExportToXls(targetFile);
                        xrReport.ExportToXlsx(targetFile);
                        break;
                    default:
                        break;
                }

                // Callers pass false for temp-folder exports, so only exports to a real
                // destination appear in the activity history.
                if (bLogExport)
                {
                    //Post an activity log that report has been exported
                    LANDETROLog.LogInfo("Adding activity log");
                    Scheduling.ScheduledActivityLogs.PostInfoLog(Scheduling.ScheduledActivityEventType.InProgress,
                                                                schedRepID,
                                                                schedRepName,
                                                                string.Format(lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepExportedFormatted"), targetFile) );
                }
            }
            catch (Exception e)
            {
                // A failure is recorded as an Ended error entry for the scheduled report when
                // logging is on; the caller still decides whether to continue.
                if (bLogExport)
                {
                    Scheduling.ScheduledActivityLogs.PostErrorLog(Scheduling.ScheduledActivityEventType.Ended,
                                                                schedRepID,
                                                                schedRepName,
                                                                string.Format(lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepExportFailedFormatted"), e.Message) );
                }

                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                // Returning false here while targetFile may already hold a path means callers
                // should rely on the return value, not on the path being set.
                return false;
            }

            return bResult;
        }

        /// <summary>
        /// Send a scheduled email using the specified mail server
        /// </summary>
        /// <param name="schedRepName">The report name</param>
        /// <param name="schedRepDescr">The report description</param>
        /// <param name="mailSettings">The mail settings, including the report to attach</param>
        /// <returns>True if successful, false otherwise</returns>
        private bool SendScheduledEmail(MailBodyFormat mbFormat, string schedRepID, string schedRepName, string schedRepDescr, string schedRepTarget, string schedRepNextRun, MailSettings mailSettings, bool bLogEmail, ScansElementData seData)
        {
            // Builds an HTML mail from the template for the given body format, attaches each
            // non-empty path, sends it over SMTP with the stored server, port and credentials, and
            // disposes the message in all cases.
            LANDETROLog.LogInfo(">>");
            bool bResult = true;

            LsapiDotnet.LoadStringsLsapi lstrLSAPI = new LsapiDotnet.LoadStringsLsapi();
            lstrLSAPI.Initialize("Reporter");

            MailMessage outlookMessage = null;
            try
            {
                LANDETROLog.LogInfo("Sending mail for report: '{0}'. to:'{1}'.cc:'{2}'", schedRepName, mailSettings.MailServer, mailSettings.MailTo, mailSettings.MailCc);

                LANDETROLog.LogInfo("Preparing mail");
                outlookMessage = new MailMessage();
                outlookMessage.IsBodyHtml = true;

                // An empty or malformed sender address throws here, and the catch turns it into a
                // false result.
                outlookMessage.From = new MailAddress(mailSettings.MailFrom);

                if (!string.IsNullOrEmpty(mailSettings.MailTo))
                {
                    // MailAddressCollection.Add accepts a comma-separated list, so one setting can
                    // hold several recipients.
                    outlookMessage.To.Add(mailSettings.MailTo);
                }

                if (!string.IsNullOrEmpty(mailSettings.MailCc))
                {
                    outlookMessage.CC.Add(mailSettings.MailCc);
                }

                //Configure the subject of email
                string sSubject = string.Format("{0} : {1}", LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.BrandingLsapi.BrandingOptions.IDS_PRODUCTNAME),
                                                             schedRepName);
                // Subject is the product name from branding, a colon, and the report name, e.g.
                // "<product> : Daily Digest".
                outlookMessage.Subject = sSubject;
                LANDETROLog.LogInfo("Formatiing mail body");
                // The current time is passed as the last-run value and formatted with the current
                // culture; for the PostScan format it is not used, since that body takes times
                // from seData.
                string sMessage = FormatMailBody(   mbFormat,
                                                    schedRepName,
                                                    schedRepDescr,
                                                    schedRepTarget,
                                                    DateTime.Now.ToString(),
                                                    schedRepNextRun,
                                                    seData);

                outlookMessage.Body = sMessage;

                // Attachments are added in list order; each run in this class adds exactly one
                // path.
                if (mailSettings.Attachments != null)
                {
                    for (int i = 0; i < mailSettings.Attachments.Count; i++)
                    {
                        // Empty paths are skipped, so a failed export that left targetFile empty
                        // does not stop the mail.
                        if (!string.IsNullOrEmpty(mailSettings.Attachments[i]))
                        {
                            // The Attachment constructor opens the file, so a missing file throws
                            // here and the mail is not sent.
                            Attachment attachment = new Attachment(mailSettings.Attachments[i]);
                            outlookMessage.Attachments.Add(attachment);
                        }
                    }
                }
                
                //Send mail using credentials
                System.Net.Mail.SmtpClient smClient = new System.Net.Mail.SmtpClient();
                // Without authentication the client keeps its default credential settings.
                if (mailSettings.MailAuthentication)
                {
                    smClient.UseDefaultCredentials = false;
                    smClient.Credentials = new System.Net.NetworkCredential(mailSettings.MailUser, mailSettings.MailPassword);
                }
                smClient.Timeout = 1800000; //30 minutes
                // Host and port come from the stored settings; an empty host makes Send throw,
                // which the catch turns into false.
                smClient.Host = mailSettings.MailServer;
                smClient.Port = mailSettings.MailPort;

                // Send blocks until the server accepts the message or the timeout expires.
                smClient.Send(outlookMessage);

                // Only scheduled runs pass true, so the digest and post-scan mails leave no
                // activity-log entry.
                if (bLogEmail)
                {
                    //Post an activity log that report was emailed
                    LANDETROLog.LogInfo("Adding activity log");
                    Scheduling.ScheduledActivityLogs.PostInfoLog(Scheduling.ScheduledActivityEventType.InProgress,
                                                                schedRepID,
                                                                schedRepName,
                                                                string.Format(lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepSendMailFormatted"), mailSettings.MailTo) );
                }
            }
            catch (Exception e)
            {
                // The failure entry records the exception text through the formatted string table
                // entry.
                if (bLogEmail)
                {
                    Scheduling.ScheduledActivityLogs.PostErrorLog(Scheduling.ScheduledActivityEventType.Ended,
                                                                schedRepID,
                                                                schedRepName,
                                                                string.Format(lstrLSAPI.LoadStringFromLSAPI("IDS_Log_SchedRepSendMailFailedFormatted"), e.Message) );
                }

                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                bResult = false;
            }
            finally
            {
                // Disposing the message also disposes its attachments, which releases the exported
                // files so callers can delete them right after this returns.
                if (outlookMessage != null)
                {
                    outlookMessage.Dispose();
                }
            }

            LANDETROLog.LogInfo("<<");
            return bResult;
        }

        /// <summary>
        /// Load an XML file without resolving DTDs or external entities
        /// </summary>
        /// <param name="fileName">The XML file to load</param>
        /// <returns>The root element of the file</returns>
        private static System.Xml.Linq.XElement LoadTemplateXml(string fileName)
        {
            // DTDs are refused and no resolver is set, so loading the template never fetches
            // external entities or documents.
            System.Xml.XmlReaderSettings xrSettings = new System.Xml.XmlReaderSettings();
            xrSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            xrSettings.XmlResolver = null;

            // The using block disposes the reader only after Load has read the whole tree; a
            // missing file throws to the caller.
            using (System.Xml.XmlReader xrReader = System.Xml.XmlReader.Create(fileName, xrSettings))
            {
                return System.Xml.Linq.XElement.Load(xrReader);
            }
        }

        /// <summary>
        /// Read email body template from file
        /// </summary>
        /// <returns>The mail body template; empty if it could not be loaded</returns>
        private string LoadMailBodyTemplate(MailBodyFormat mbFormat)
        {
            string sTemplate = "";
            // The relative template path is appended to the data directory as it is returned,
            // without inserting a separator.
            string sTemplateFile = ProductDirectories.GetDataDir() + @"Templates\template_mailbody.xml";

            try
            {
                // The file is reloaded on every call. A missing child element makes Element return
                // null and .Value throw, which the catch turns into an empty template.
                switch (mbFormat)
                {
                    case MailBodyFormat.DailyDigest:
                        LANDETROLog.LogInfo("Loading Daily Digest mail body template");
                        sTemplate = LoadTemplateXml(sTemplateFile).Element("DailyDigestTemplate").Value;
                        break;
                    case MailBodyFormat.Scheduled:
                        LANDETROLog.LogInfo("Loading Scheduled Report mail body template");
                        sTemplate = LoadTemplateXml(sTemplateFile).Element("ScheduledReportTemplate").Value;
                        break;
                    case MailBodyFormat.PostScan:
                        LANDETROLog.LogInfo("Loading Post Scan Report mail body template");
                        sTemplate = LoadTemplateXml(sTemplateFile).Element("PostScanReportTemplate").Value;
                        break;
                    // An unknown format leaves the template empty, which FormatMailBody treats as
                    // a failed load.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogWarning("Failed to load mail body template from file '{0}'. Error returned: '{1}'", sTemplateFile, e.Message);
                // An empty result tells FormatMailBody to send an empty body rather than stop the
                // mail.
                return "";
            }

            return sTemplate;
        }

        /// <summary>
        /// Format the mail body by replacing the template tags with the report details
        /// </summary>
        /// <returns>The formatted mail body; empty if the template could not be used</returns>
        private string FormatMailBody(MailBodyFormat mbFormat, string repName, string repDescr, string repTarget, string repLastRun, string repNextRun, ScansElementData seData)
        {
            // Fills the template's percent-delimited tags with report or scan details. Any
            // failure, including a null seData for PostScan, yields an empty body rather than an
            // exception.
            LsapiDotnet.LoadStringsLsapi lstrLSAPI = new LsapiDotnet.LoadStringsLsapi();
            lstrLSAPI.Initialize("Reporter");

            string sTemplate = "";
            try
            {
                LANDETROLog.LogInfo("Loading mail body template");
                // An empty template is returned as is, so the mail is still sent with an empty
                // body.
                sTemplate = LoadMailBodyTemplate(mbFormat);
                if (string.IsNullOrEmpty(sTemplate))
                {
                    LANDETROLog.LogWarning("Mail body template could not be loaded. Sending empty email");
                }
                else
                {
                    // DailyDigest and Scheduled fill the same tags from the arguments; PostScan
                    // fills more tags from seData and ignores the target and run-time arguments.
                    switch (mbFormat)
                    {
                        case MailBodyFormat.DailyDigest:
                            {
                                LANDETROLog.LogInfo("Replacing Daily Digest specific TAGS");
                                // The title tag goes first; replacements run in order, so a value
                                // that itself contains a later tag, such as a name holding
                                // %TARGET%, has that text replaced too.
                                sTemplate = sTemplate.Replace("%TITLE%",
                                                            string.Format(lstrLSAPI.LoadStringFromLSAPI("IDS_SchedRepTitleFormatted"),
                                                                            LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.BrandingLsapi.BrandingOptions.IDS_PRODUCTNAME)));
                                // String.Replace with a null new value removes the tag, so a null
                                // description or name leaves that spot empty.
                                sTemplate = sTemplate.Replace("%NAME%", repName);
                                sTemplate = sTemplate.Replace("%DESCRIPTION%", repDescr);
                                sTemplate = sTemplate.Replace("%TARGET%", repTarget);
                                sTemplate = sTemplate.Replace("%LAST_RUN%", repLastRun);
                                sTemplate = sTemplate.Replace("%NEXT_RUN%", repNextRun);
                                break;
                            }
                        case MailBodyFormat.Scheduled:
                            {
                                LANDETROLog.LogInfo("Replacing Scheduled Report specific TAGS");
                                sTemplate = sTemplate.Replace("%TITLE%", 
                                                            string.Format(lstrLSAPI.LoadStringFromLSAPI("IDS_SchedRepTitleFormatted"),
                                                                            LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.BrandingLsapi.BrandingOptions.IDS_PRODUCTNAME)));
                                sTemplate = sTemplate.Replace("%NAME%", repName);
                                sTemplate = sTemplate.Replace("%DESCRIPTION%", repDescr);
                                sTemplate = sTemplate.Replace("%TARGET%", repTarget);
                                sTemplate = sTemplate.Replace("%LAST_RUN%", repLastRun);
                                sTemplate = sTemplate.Replace("%NEXT_RUN%", repNextRun);
                                break;
                            }
                        case MailBodyFormat.PostScan:
                            {
                                LANDETROLog.LogInfo("Replacing Post Scan Report specific TAGS");
                                // The post-scan title uses its own string table entry but the same
                                // branding product name.
                                sTemplate = sTemplate.Replace("%TITLE%",
                                                            string.Format(lstrLSAPI.LoadStringFromLSAPI("IDS_SchedPostScanRepTitleFormatted"),
                                                                            LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.BrandingLsapi.BrandingOptions.IDS_PRODUCTNAME)));
                                sTemplate = sTemplate.Replace("%NAME%", repName);
                                sTemplate = sTemplate.Replace("%DESCRIPTION%", repDescr);
                                // Target, profile, creation time, duration and item count all come
                                // from the loaded scan details; their text uses each value's
                                // default ToString form.
                                sTemplate = sTemplate.Replace("%TARGET%", seData.Target);
                                sTemplate = sTemplate.Replace("%PROFILE%", seData.Profile);
                                // CreatedOn is formatted with the current culture, like the
                                // last-run value for the other formats.
                                sTemplate = sTemplate.Replace("%LAST_RUN%", seData.CreatedOn.ToString());
                                sTemplate = sTemplate.Replace("%DURATION%", seData.ScanDuration.ToString());
                                sTemplate = sTemplate.Replace("%ITEMS_COUNT%", seData.ScannedItems.ToString());
                                // Each auto-remediation flag becomes the localized Enabled or
                                // Disabled text.
                                sTemplate = sTemplate.Replace("%AUTOREMED_MISSINGPATCHES%", seData.AutoRemedEnabled_MissingPatches ? lstrLSAPI.LoadStringFromLSAPI("IDS_Enabled") : lstrLSAPI.LoadStringFromLSAPI("IDS_Disabled"));
                                sTemplate = sTemplate.Replace("%AUTOREMED_MISSINGSPS%", seData.AutoRemedEnabled_MissingServicePacks ? lstrLSAPI.LoadStringFromLSAPI("IDS_Enabled") : lstrLSAPI.LoadStringFromLSAPI("IDS_Disabled"));
                                sTemplate = sTemplate.Replace("%AUTOREMED_UNINSTAPPS%", seData.AutoRemedEnabled_UninstallApplications ? lstrLSAPI.LoadStringFromLSAPI("IDS_Enabled") : lstrLSAPI.LoadStringFromLSAPI("IDS_Disabled"));

                                break;
                            }
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Returning empty on an exception means the body is dropped entirely; the send
                // itself still goes ahead.
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return "";
            }

            return sTemplate;
        }
    }
}
