/*
 * Builds the data behind the scheduled-reports pages: grid column sets, the current user's list of
 * scheduled reports, and each report's activity log with its icon and type label. It also deletes
 * activity records and the published report files they name, and zips those files for download.
 * Each file path is formed as root folder, the Users folder, the current user's folder from
 * GetCurrentUsersDirectory, then the name that GetFileNameFromActivityDescription takes from the
 * record's description. The target helpers edit the caller's target list in place and also return
 * that same list. Every raw SQL query goes through one static database context shared by all
 * calls.
 */
using Configuration;
using DevExpress.Web.Mvc;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using ScanResultsDatabase.EntityFramework;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Web.UI.WebControls;
using WebApp.Areas.Dashboard.Helpers;
using WebApp.Areas.Reports.ReportsResources;
using WebApp.Helpers;
using WebApp.Models;
using EntityType = WebApp.Models.EntityType;
using RecurranceType = HubBetweenProducts.Interfaces.RecurrenceType;
using ReportActivityTypeList = HubBetweenProducts.Interfaces.ScheduledActivityType;

namespace WebApp.Areas.Reports.Helpers
{
    /// <summary>
    /// All members are static, so the class holds no per-instance state; besides constants, the
    /// logger and the database context are the only shared fields.
    /// </summary>
    public class ScheduledReportsHelpers
    {
        /// <summary>
        /// Icon shown in the report list when a schedule's recurrence is enabled; the next constant
        /// is used when it is disabled.
        /// </summary>
        private const string IDS_RepEnabledImage = "/Content/Images/Reports/ScheduledReports/repEnabled.png";
        private const string IDS_RepDisabledImage = "/Content/Images/Reports/ScheduledReports/repDisabled.png";
        /// <summary>
        /// Icons for activity log rows, chosen by activity type in GetScheduleReportsActivityLogs.
        /// </summary>
        private const string IDS_InfoImage = "/Content/Images/info.png";
        private const string IDS_WarningImage = "/Content/Images/warning.png";
        private const string IDS_ErrorImage = "/Content/Images/error.png";
        private const string IDS_SuccessImage = "/Content/Images/success.png";

        /// <summary>
        /// Folder name segments used when building report file paths; IDS_UsersDir sits between the
        /// root and the per-user folder.
        /// </summary>
        public static readonly string IDS_ReportsDir = "Reports";
        public static readonly string IDS_UsersDir = "Users";
        /// <summary>
        /// Public icons for each kind of target, assigned when targets are added to a selection.
        /// </summary>
        public static readonly string IDS_TargetMobileDeviceImage = "/Content/Images/Reports/ScheduledReports/mobiledevices.png";
        public static readonly string IDS_TargetEntireNetworkImage = "/Content/Images/Reports/ScheduledReports/network.png";
        public static readonly string IDS_TargetMobileDevicesImage = "/Content/Images/Reports/ScheduledReports/mobiledevicesgroup.png";
        public static readonly string IDS_TargetGroupImage = "/Content/Images/Reports/ScheduledReports/group.png";
        public static readonly string IDS_TargetComputerImage = "/Content/Images/Reports/ScheduledReports/computer.png";

        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Created once, when the class is first used, and shared by every query method here, so
        /// all callers use this one context.
        /// </summary>
        private static readonly ScanResultsEntities ScanResultsContext = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();

        /// <summary>
        /// Generates the scheduled reports list grid view columns.
        /// </summary>
        /// <returns>List - Scheduled Reports List Grid Columns</returns>
        public static List<MVCxGridViewColumn> GenerateScheduledReportsListGridViewColumns()
        {
            List<MVCxGridViewColumn> gridColumns = new List<MVCxGridViewColumn>();

            // The actions column is marked unbound with a string type, so the grid does not take
            // its cell values from an item property of that name.
            MVCxGridViewColumn dashboardActionsColumn = GridViewColumnGenerator.Generate("colIDashboardItemActions", "ActionsColumn", " ");
            dashboardActionsColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gridColumns.Add(dashboardActionsColumn);
            // Column for each row's enabled or disabled icon, from ScheduledReportItemUI.ImageUrl.
            gridColumns.Add(GridViewColumnGenerator.Generate("colApplicationsListImage", "ImageUrl", " "));
            // Each text column passes field name, localized caption, width in pixels, left
            // alignment and text box type, in that order.
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn("ScheduleName", ReportFrameworkResources.IDS_ScheduledReportsList_ScheduleName, 300, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, true));
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn("ReportName", ReportFrameworkResources.IDS_ScheduledReportsList_ReportName, 200, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, true));
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn("TargetComputers", ReportFrameworkResources.IDS_ScheduledReportsList_TargetComputers, 150, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, true));
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn("LastGeneration", ReportFrameworkResources.IDS_ScheduledReportsList_LastGeneration, 150, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, true));
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn("NextGeneration", ReportFrameworkResources.IDS_ScheduledReportsList_NextGeneration, 150, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, true));
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn("Description", ReportFrameworkResources.IDS_ScheduledReportsList_Description, 300, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, true));

            return gridColumns;
        }

        /// <summary>
        /// Generates the scheduled reports list.
        /// </summary>
        /// <returns>List of Scheduled Report Items</returns>
        public static List<Models.ScheduledReportItemUI> GetScheduleReportsList()
        {
            // Stays empty when the user has no schedules, so the grid gets an empty list rather
            // than null.
            List<Models.ScheduledReportItemUI> gridItemSource = new List<Models.ScheduledReportItemUI>();
            // Only schedules owned by the signed-in principal are shown; the principal is read
            // from session and refreshed when needed.
            AuthorizationPrincipal authorizationPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            string userName = authorizationPrincipal.Name;
            // Loads every scheduled report and then keeps those whose User equals the principal
            // name with ordinary case-sensitive string equality.
            var scheduledReports = IocContainer.Resolve<IScheduledReportsAccessor>().LoadScheduledReports().Where(x => x.User == userName).ToList();
            // Loaded once per call and reused in the loop to look up each report's display name by
            // its SourceID.
            ReporterOP.Data reportConfigData = ReporterOP.Data.LoadFromXML();

            foreach (var scheduledReport in scheduledReports)
            {
                var sri = new Models.ScheduledReportItemUI
                {
                    ReportID = scheduledReport.ID,
                    ImageUrl = scheduledReport.Recurrence.Enabled ? IDS_RepEnabledImage : IDS_RepDisabledImage,
                    ScheduleName = scheduledReport.Name,
                    ReportName = reportConfigData.GetReportConfig(scheduledReport.SourceID).Name,
                    TargetComputers = ScheduledReportsUtils.GetTargetAsString(scheduledReport.Targets, scheduledReport.TargetFilterID),
                    IsRecurrenceEnabled = scheduledReport.Recurrence.Enabled,
                };

                DateTime parsedDate;
                // LastDate must be exactly fourteen digits in the yyyyMMddHHmmss layout; any other
                // text, or a failed parse, shows the N/A resource instead, and a parsed date is
                // formatted with the current culture.
                sri.LastGeneration = DateTime.TryParseExact(scheduledReport.Recurrence.LastDate, "yyyyMMddHHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo,
                        System.Globalization.DateTimeStyles.None, out parsedDate)
                    ? parsedDate.ToString()
                    : ReportFrameworkResources.IDS_NA;

                RecurrenceDataParser dataParser = new RecurrenceDataParser();
                // A one-off schedule that has already run shows N/A for its next run; a one-off
                // that has never run, and every recurring schedule, ask the parser for the next
                // occurrence.
                if (!sri.LastGeneration.Equals(ReportFrameworkResources.IDS_NA) && scheduledReport.Recurrence.RecType == RecurranceType.NoRecurrence)
                {
                    sri.NextGeneration = ReportFrameworkResources.IDS_NA;
                }
                else
                {
                    sri.NextGeneration = dataParser.GetNextOccurrence(scheduledReport.Recurrence).ToString();
                }

                sri.Description = scheduledReport.Description;

                gridItemSource.Add(sri);
            }

            return gridItemSource;
        }

        /// <summary>
        /// Generates the scheduled reports activity logs grid view columns.
        /// </summary>
        /// <returns>List - Scheduled Reports Activity Logs Grid Columns</returns>
        public static List<MVCxGridViewColumn> GenerateScheduledReportsActivityLogsGridViewColumns()
        {
            List<MVCxGridViewColumn> gridColumns = new List<MVCxGridViewColumn>();

            // The image column is bound to the CssClass field, not ImageUrl, and has a fixed width
            // and minimum width of 32.
            MVCxGridViewColumn activityLogImage = new MVCxGridViewColumn("CssClass", " ", MVCxGridViewColumnType.Image)
            {
                Width = 32,
                MinWidth = 32,
                Name = "colScheduledReportsActivityLogsImage"
            };
            gridColumns.Add(activityLogImage);
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn("Date", ReportFrameworkResources.IDS_ScheduledReportsList_Date, 150, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, true));
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn("Type", ReportFrameworkResources.IDS_ScheduledReportsList_Type, 100, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, false));
            // The description column uses the combo box column type, unlike the other text
            // columns.
            MVCxGridViewColumn descriptionColumn = GridViewItemGenerationHelper.CreateGridColumn("Description", ReportFrameworkResources.IDS_ScheduledReportsList_Description, 400, HorizontalAlign.Left, MVCxGridViewColumnType.ComboBox, true);
            gridColumns.Add(descriptionColumn);
            // A trailing column with no field and no caption, 150 pixels wide.
            gridColumns.Add(GridViewItemGenerationHelper.CreateGridColumn(string.Empty, string.Empty, 150, HorizontalAlign.Left, MVCxGridViewColumnType.TextBox, true));

            return gridColumns;
        }

        /// <summary>
        /// Generates the scheduled reports activity logs.
        /// </summary>
        /// <returns>List of Scheduled Report Activity Log Items</returns>
        public static List<Models.ScheduledReportActivityLogItemUI> GetScheduleReportsActivityLogs(string reportJobUid)
        {
            // Returned as it stands if the query or the loop fails, so callers get an empty or
            // partly filled list, never an exception.
            List<Models.ScheduledReportActivityLogItemUI> gridItemSource = new List<Models.ScheduledReportActivityLogItemUI>();

            try 
            {
                // The job UID is sent as a SQL parameter rather than placed in the query text.
                var reportActivityList = ScanResultsContext.Database.SqlQuery<ReportActivity>(
                    ReportFrameworkQueries.SQL_GetReportActivity,  
                    new System.Data.SqlClient.SqlParameter("@paramReportJobUid", reportJobUid)).ToList();

                foreach (var item in reportActivityList)
                {
                    var sri = new Models.ScheduledReportActivityLogItemUI
                    {
                        ReportID = item.ReportJobUid,
                        ReportActivityID = item.ReportActivityID,
                        Date = item.Timestamp.ToString(),
                        Type = item.Type.Value,
                        Description = item.Description
                    };

                    // The nullable type is compared with the integer values of the activity type
                    // enum; two error kinds share one style and two success kinds share another.
                    switch (item.Type)
                    {
                        case (int)ReportActivityTypeList.Information:
                            sri.ImageUrl = IDS_InfoImage;
                            sri.CssClass = "scheduled-report-activity-log icon icon-pictos-593 info";
                            sri.TypeString = ReportFrameworkResources.IDS_Info;
                            break;
                        case (int)ReportActivityTypeList.Warning:
                            sri.ImageUrl = IDS_WarningImage;
                            sri.CssClass = "scheduled-report-activity-log icon icon-pictos-637 warning";
                            sri.TypeString = ReportFrameworkResources.IDS_Warning;
                            break;
                        case (int)ReportActivityTypeList.GenerateError:
                        case (int)ReportActivityTypeList.PublishError:
                            sri.ImageUrl = IDS_ErrorImage;
                            sri.CssClass = "scheduled-report-activity-log icon icon-pictos-610 error";
                            sri.TypeString = ReportFrameworkResources.IDS_Error;
                            break;
                        case (int)ReportActivityTypeList.GenerateSuccess:
                        case (int)ReportActivityTypeList.PublishSuccess:
                            sri.ImageUrl = IDS_SuccessImage;
                            sri.CssClass = "scheduled-report-activity-log icon icon-pictos-446 success";
                            sri.TypeString = ReportFrameworkResources.IDS_Success;
                            break;
                        // Any other type leaves ImageUrl, CssClass and TypeString unset, and the
                        // row is still added.
                        default:
                            break;
                    }

                    gridItemSource.Add(sri);
                }
            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
            
            return gridItemSource;
        }

        /// <summary>
        /// Deletes the report activity log.
        /// </summary>
        /// <param name="reportActivityID">The report activity ID.</param>
        public static void DeleteReportActivityLog(int reportActivityID)
        {
            // Resolved outside the try, so a failure to resolve is not caught by this method's
            // handler.
            var reportActivityLogAccessor = IocContainer.Resolve<IReportActivityLog>();

            try
            {
                // Cast with as, so a result that is not a ReportActivity is treated like a missing
                // record and nothing is deleted.
                ReportActivity item = reportActivityLogAccessor.GetActivityLogById(reportActivityID) as ReportActivity;
                       
                if (item != null)
                {                    
                    // The file is looked up only when the description holds a file name tag; an
                    // empty name skips straight to deleting the record.
                    string fileName = GetFileNameFromActivityDescription(item.Description);

                    if (!string.IsNullOrEmpty(fileName))
                    {
                        string rootPath = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.ScanResults);
                        // The path is root, Users, the current user's folder, then the file name;
                        // GetCurrentUsersDirectory already begins with a backslash, so two
                        // backslashes end up before the user folder.
                        string filePath = string.Format("{0}\\{1}\\{2}\\{3}", rootPath, ScheduledReportsHelpers.IDS_UsersDir, ScheduledReportsHelpers.GetCurrentUsersDirectory(), fileName);

                        if (System.IO.File.Exists(filePath)) 
                        {
                            try
                            {
                                // A failed file delete is only logged as a warning, and the record
                                // below is deleted anyway.
                                System.IO.File.Delete(filePath);
                            }
                            catch (Exception ex)
                            {
                                Log.Warn(string.Empty, ex);
                            }
                        }
                    }
                    // The record is removed after its file step, whether or not the file existed
                    // or was deleted.
                    reportActivityLogAccessor.DeleteActivityLog(reportActivityID);
                }
            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Deletes the multiple report activity logs.
        /// </summary>
        /// <param name="selectedKeys">The selected keys.</param>
        /// <returns>True if successful; False otherwise</returns>
        public static bool DeleteMultipleReportActivityLogs(string selectedKeys)
        {
            // Stays false only when an exception reaches the outer handler; file delete failures
            // inside the loop do not change it.
            bool bRet = false;
            var reportActivityLogAccessor = IocContainer.Resolve<IReportActivityLog>();

            try
            {
                // The WHERE clause is appended to the base query text; the IDs pass through
                // ToSafeIdList first, so only numeric entries are written into the SQL.
                var activityItems = ScanResultsContext.Database.SqlQuery<ReportActivity>(
                    string.Concat(ReportFrameworkQueries.SQL_GetReportActivityByIds, string.Format("Where ([Type] = 4 OR [Type] = 5) AND [ReportActivityID] in ({0})", ToSafeIdList(selectedKeys)))).ToList();

                // Read once before the loop, since every file path shares the same root.
                string rootPath = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.ScanResults);

                foreach (var item in activityItems)
                {
                    // Only publish error and publish success records carry a file worth removing;
                    // all other rows are skipped.
                    if (!item.Type.Equals((int)ReportActivityTypeList.PublishError) && !item.Type.Equals((int)ReportActivityTypeList.PublishSuccess))
                    {
                        continue;
                    }

                    string fileName = GetFileNameFromActivityDescription(item.Description);

                    if (!string.IsNullOrEmpty(fileName))
                    {
                        string filePath = string.Format("{0}\\{1}\\{2}\\{3}", rootPath, ScheduledReportsHelpers.IDS_UsersDir, ScheduledReportsHelpers.GetCurrentUsersDirectory(), fileName);
                        if (System.IO.File.Exists(filePath))
                        {
                            try
                            {
                                System.IO.File.Delete(filePath);
                            }
                            catch (Exception ex)
                            {
                                Log.Warn(string.Empty, ex);
                            }
                        }
                    }
                }

                // Deletes the records for the whole original key string, including rows whose
                // files were skipped or could not be deleted.
                reportActivityLogAccessor.DeleteMultipleActivityLogs(selectedKeys);
                bRet = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return bRet;
        }

        /// <summary>
        /// Clear Scheduled Report Activity Logs.
        /// </summary>
        /// <param name="reportJobUid">The report job UID.</param>
        /// <returns>True if Activity Logs were Cleared; False otherwise.</returns>
        public static bool ClearScheduleReportActivityLogs(string reportJobUid)
        {
            bool bRet = false;
            var reportActivityLogAccessor = IocContainer.Resolve<IReportActivityLog>();

            try
            {
                // Reads every activity row of the job through the same parameterized query that
                // the log grid uses.
                var activityItems = ScanResultsContext.Database.SqlQuery<ReportActivity>(
                    ReportFrameworkQueries.SQL_GetReportActivity, new System.Data.SqlClient.SqlParameter("@paramReportJobUid", reportJobUid)).ToList();

                string rootPath = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.ScanResults);

                foreach (var item in activityItems)
                {
                    // As in the multiple delete, only publish-type rows have their files removed.
                    if (!item.Type.Equals((int)ReportActivityTypeList.PublishError) && !item.Type.Equals((int)ReportActivityTypeList.PublishSuccess))
                    {
                        continue;
                    }

                    string fileName = GetFileNameFromActivityDescription(item.Description);

                    if (!string.IsNullOrEmpty(fileName))
                    {
                        string filePath = string.Format("{0}\\{1}\\{2}\\{3}", rootPath, ScheduledReportsHelpers.IDS_UsersDir, ScheduledReportsHelpers.GetCurrentUsersDirectory(), fileName);
                     
                        if (System.IO.File.Exists(filePath))
                        {
                            try
                            {
                                System.IO.File.Delete(filePath);
                            }
                            catch (Exception ex)
                            {
                                Log.Warn(string.Empty, ex);
                            }
                        }
                    }
                }

                // Removes all activity records of the job once the file pass is complete.
                reportActivityLogAccessor.DeleteActivityLogsByReportId(reportJobUid);
                bRet = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return bRet;
        }

        /// <summary>
        /// Compresses the selected report files.
        /// </summary>
        /// <param name="activityKeys">The activity keys.</param>
        /// <param name="zipName">The zip name.</param>
        /// <returns>A Stream with the Zipped Report Files</returns>
        public static System.IO.MemoryStream CompressSelectedReportFiles(string activityKeys, out string zipName)
        {
            // Stays null if anything fails before the archive is copied out; zipName starts empty
            // for the same reason.
            System.IO.MemoryStream archiveFile = null;
            zipName = string.Empty;

            try
            {
                var reportActivityLogAccessor = IocContainer.Resolve<IReportActivityLog>();
                // Uses the same ID filtering and the same type restriction in the SQL as
                // DeleteMultipleReportActivityLogs.
                var activityItems = ScanResultsContext.Database.SqlQuery<ReportActivity>(
                    string.Concat(ReportFrameworkQueries.SQL_GetReportActivityByIds, string.Format("Where ([Type] = 4 OR [Type] = 5) AND [ReportActivityID] in ({0})", ToSafeIdList(activityKeys)))).ToList();

                string rootPath = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.ScanResults);
                using (var ms = new System.IO.MemoryStream())
                {
                    // The archive writes into ms and must be disposed before ms is read, because
                    // the zip directory is only written on dispose.
                    using (System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Create))
                    {
                        foreach (var item in activityItems)
                        {
                            // Rows other than publish error or publish success are left out of the
                            // archive.
                            if (!item.Type.Equals((int)ReportActivityTypeList.PublishError) && !item.Type.Equals((int)ReportActivityTypeList.PublishSuccess))
                            {
                                continue;
                            }

                            string fileName = GetFileNameFromActivityDescription(item.Description);

                            if (!string.IsNullOrEmpty(fileName))
                            {
                                string filePath = string.Format("{0}\\{1}\\{2}\\{3}", rootPath, ScheduledReportsHelpers.IDS_UsersDir, ScheduledReportsHelpers.GetCurrentUsersDirectory(), fileName);
                                if (System.IO.File.Exists(filePath))
                                {
                                    // Each entry is named by the bare file name, without folders,
                                    // and missing files are skipped without any log entry.
                                    archive.CreateEntryFromFile(filePath, fileName, System.IO.Compression.CompressionLevel.Optimal);
                                }
                            }
                        }
                    }
                    // The bytes are copied into a new stream so the returned stream outlives the
                    // disposed ms.
                    archiveFile = new System.IO.MemoryStream(ms.ToArray());
                    // The zip is named after the scheduled report of the first selected row, with
                    // an empty string as the second argument.
                    var scheduleReportItem = IocContainer.Resolve<IScheduledReportAccessor>().LoadScheduledReportWithID(activityItems[0].ReportJobUid, "");
                    // Apostrophes are dropped and spaces become underscores, e.g. a report named
                    // "Weekly Audit's" gives "Weekly_Audits.zip".
                    zipName = scheduleReportItem.Name.Replace("'", string.Empty).Replace(" ", "_") + ".zip";
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return archiveFile;
        }

        /// <summary>
        /// Gets the file name from an activity description.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <returns>The a File Name if found; Empty string otherwise</returns>
        public static string GetFileNameFromActivityDescription(string description)
        {
            // Returned empty when the description has no opening file tag, which callers treat as
            // no file to handle.
            string fileName = string.Empty;
            if (description.IndexOf("<file>", StringComparison.Ordinal) >= 0)
            {
                fileName = description.Substring(description.IndexOf("<file>", StringComparison.Ordinal) + 6, description.IndexOf("</file>", StringComparison.Ordinal) - description.IndexOf("<file>", StringComparison.Ordinal) - 6);
            }
            
            return fileName;
        }

        /// <summary>
        /// Generates the scheduled report targets.
        /// </summary>
        /// <returns>List - Scheduled Report Targets</returns>
        public static List<SingleTarget> GenerateScheduledReportTargets()
        {
            // Builds a new list holding one Entire Network target with a fixed ID, name and
            // network icon.
            List<SingleTarget> currentTargets = new List<SingleTarget>();
            var targetEntity = new SingleTarget()
            {
                Type = TargetType.EntireNetwork,
                ID = "1234",
                Name = "Entire Network",
                ImageUrl = ScheduledReportsHelpers.IDS_TargetEntireNetworkImage
            };
            currentTargets.Add(targetEntity);
            return currentTargets;
        }
        
        /// <summary>
        /// Adds the current selection of targets.
        /// </summary>
        /// <param name="selectionTargets">The selection targets.</param>
        /// <param name="currentTargets">The current targets.</param>
        /// <returns>The Current Targets with the New Selection</returns>
        public static List<SingleTarget> AddCurrentSelectionToTargets(List<TargetEntity> selectionTargets, List<SingleTarget> currentTargets, GlobalEnums.ComputerGrouping grouping)
        {
            // Same list object as currentTargets, so every add or remove below changes the
            // caller's list as well.
            var newCurrentItems = currentTargets;
            try
            {
                // Selections that duplicate an existing target, judged by IsTargetAlreadyInList,
                // are only logged and skipped.
                foreach (var target in selectionTargets)
                {
                    if (IsTargetAlreadyInList(target, newCurrentItems) == false)
                    {
                        // The display name is the node text, or the IP when the text is empty; the
                        // type comes from ToTargetType.
                        var singleTarget = new SingleTarget(string.IsNullOrEmpty(target.text) ? target.IP : target.text, 1, ToTargetType(target.Type));

                        long lIDValue;
                        // The numeric ID is the last underscore-separated part of the node ID,
                        // e.g. "n_3_42" gives 42; a part that does not parse leaves 0.
                        string[] nodeID = target.id.Split(new[] {'_'});
                        long.TryParse(nodeID[nodeID.Length - 1], out lIDValue);

                        switch (target.Type)
                        {
                            case EntityType.ComputerGroup:
                                // With domain grouping, the second part of the node ID is also
                                // parsed as the site ID, e.g. "n_3_42" gives site 3 and ID 42.
                                if (grouping == GlobalEnums.ComputerGrouping.ByDomain)
                                {
                                    int siteID;
                                    int.TryParse(nodeID[1], out siteID);
                                    singleTarget.ImageUrl = ScheduledReportsHelpers.IDS_TargetGroupImage;
                                    singleTarget.ComputerID = lIDValue;
                                    singleTarget.SiteID = siteID;
                                }
                                else
                                {
                                    singleTarget.ImageUrl = ScheduledReportsHelpers.IDS_TargetGroupImage;
                                    singleTarget.ComputerID = lIDValue;
                                }
                                break;
                            case EntityType.EntireNetwork:
                                //remove specific targets if entire network is selected
                                newCurrentItems.RemoveAll(t => !IsMobileDevice(t));
                                singleTarget.ImageUrl = ScheduledReportsHelpers.IDS_TargetEntireNetworkImage;
                                break;
                            case EntityType.AllMobileDevices:
                                //remove specific device targets (from All Devices)
                                newCurrentItems.RemoveAll(t => IsMobileDevice(t));
                                singleTarget.ImageUrl = ScheduledReportsHelpers.IDS_TargetMobileDevicesImage;
                                break;
                            case EntityType.UnitaryComputer:
                                singleTarget.ImageUrl = ScheduledReportsHelpers.IDS_TargetComputerImage;
                                singleTarget.ComputerID = lIDValue;
                                break;
                            case EntityType.Device:
                                singleTarget.ImageUrl = ScheduledReportsHelpers.IDS_TargetMobileDeviceImage;
                                singleTarget.ComputerID = lIDValue;
                                break;
                            case EntityType.Domain:
                                // A domain target always gets the local domain resource name,
                                // whatever the node text was.
                                singleTarget.Name = ReportFrameworkResources.IDS_LocalDomain;
                                singleTarget.ImageUrl = ScheduledReportsHelpers.IDS_TargetGroupImage;
                                singleTarget.ComputerID = lIDValue;
                                break;
                            case EntityType.SecurityGroups:
                                singleTarget.ImageUrl = ScheduledReportsHelpers.IDS_TargetGroupImage;
                                singleTarget.ComputerID = lIDValue;
                                break;
                            default:
                                break;
                        }


                        // Custom and custom group selections go through the steps above but are
                        // never added to the list.
                        if (target.Type != EntityType.CustomGroup && target.Type != EntityType.Custom)
                        {
                            newCurrentItems.Add(singleTarget);
                        }
                    }
                    else
                    {
                        Log.InfoFormat("Target '{0}' is already in the targets list", target.text);
                    }
                }                
            }
            catch (Exception ex)
            {
                // On error the loop stops and the list is returned with whatever changes were made
                // before the failure.
                Log.Error(ex);
            }
            
            return newCurrentItems;
        }
        
        /// <summary>
        /// Removes the given list of targets.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="currentTargets">The current targets.</param>
        /// <returns>The Current Targets without the Removed Items</returns>
        public static List<SingleTarget> RemoveTargets(List<string> values, List<SingleTarget> currentTargets)
        {
            // Same list as currentTargets, so removals change the caller's list.
            var newCurrentItems = currentTargets;
            foreach (var value in values)
            {
                // Removes every target whose ID equals the value, ignoring case; values that match
                // nothing are ignored.
                newCurrentItems.RemoveAll(t => string.Compare(t.ID, value, StringComparison.OrdinalIgnoreCase) == 0);
            }
            
            return newCurrentItems;
        }

        /// <summary>
        /// Adds the IP Range target.
        /// </summary>
        /// <param name="range">The IP Range.</param>
        /// <param name="isCIDR">if set to true the range is in CIDR format; otherwise not.</param>
        /// <param name="currentTargets">The current targets.</param>
        /// <returns>The list of Current selected Targets</returns>
        public static List<SingleTarget> AddIPRangeTarget(string range, bool isCIDR, List<SingleTarget> currentTargets)
        {
            var newCurrentItems = currentTargets;

            // A range counts as present when an existing target's name equals the range text,
            // ignoring case; only a warning is logged then.
            if (!newCurrentItems.Exists(t => string.Compare(t.Name, range, StringComparison.OrdinalIgnoreCase) == 0))
            {
                // The range text becomes the target name, and the type is CIDR or plain range
                // depending on isCIDR.
                var singleTarget = new SingleTarget(range, 1, isCIDR ? TargetType.CidrIpRange : TargetType.IPRange)
                {
                    ImageUrl = ScheduledReportsHelpers.IDS_TargetEntireNetworkImage
                };
                newCurrentItems.Add(singleTarget);
            }
            else
            {
                Log.WarnFormat("Target {0} is already added.", range);
            }

            return newCurrentItems;
        }

        /// <summary>
        /// Gets the report formats.
        /// </summary>
        /// <returns>List - Report Formats</returns>
        public static List<string> GetReportFormats()
        {
            // Seven formats in a fixed order, each a localized resource string.
            return new List<string> 
            { 
                ReportFrameworkResources.IDS_FormatPDF, ReportFrameworkResources.IDS_FormatRTF, ReportFrameworkResources.IDS_FormatXLS, ReportFrameworkResources.IDS_FormatXLSX, 
                ReportFrameworkResources.IDS_FormatHTML, ReportFrameworkResources.IDS_FormatMHT, ReportFrameworkResources.IDS_FormatIMG
            };
        }

        /// <summary>
        /// Gets the current users directory.
        /// </summary>
        /// <returns>Current User's Directory</returns>
        public static string GetCurrentUsersDirectory()
        {
            string userDir;
            var authorizationPrincipal = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            // Splits the principal name into logon and domain parts; a missing principal passes an
            // empty string.
            ADAndSecurityPrincipal.DomainNameAndLogonName domainAndName = ADAndSecurityPrincipal.ADNaming.CrackLegacyAuthenticationFormatOrUserPrincipalName(authorizationPrincipal != null ? authorizationPrincipal.Name : string.Empty);

            // The folder is a backslash, the logon name, an underscore and the domain name, e.g.
            // logon admin in domain LAB gives "\admin_LAB".
            userDir = string.Format(@"\" + domainAndName.LogonName + "_" + domainAndName.DomainName);
            return userDir;
        }

        #region Private
        /// <summary>
        /// Determines whether the given target is a mobile device.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>
        ///   <c>true</c> if mobile device; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsMobileDevice(SingleTarget target)
        { 
            // Four target types count as mobile; AddCurrentSelectionToTargets uses this to decide
            // which targets to drop.
            return target.Type == TargetType.AndroidDevices || target.Type == TargetType.IosDevices || target.Type == TargetType.Device || target.Type == TargetType.AllMobileDevices;
        }

        /// <summary>
        /// Determines whether the target in the list.
        /// </summary>
        /// <param name="selectionTarget">The currently selected target.</param>
        /// <param name="currentTargets">The current targets.</param>
        /// <returns><c>true</c> if the target is in the list already; otherwise, <c>false</c>.</returns>
        private static bool IsTargetAlreadyInList(TargetEntity selectionTarget, List<SingleTarget> currentTargets)
        {
            bool bTargetAlreadyInList = false;

            try
            {
                // A null or empty list means nothing can be a duplicate, so the result stays
                // false.
                if (currentTargets != null && currentTargets.Count() > 0)
                {
                    int lIDValue;
                    // Parsed as int here, from the last underscore-separated part of the node ID,
                    // and compared with each target's ComputerID.
                    string[] nodeID = selectionTarget.id.Split(new[] { '_' });
                    int.TryParse(nodeID[nodeID.Length - 1], out lIDValue);

                    foreach (SingleTarget target in currentTargets)
                    {
                        if (target != null)
                        {
                            if (String.Compare(target.Name, selectionTarget.text, System.StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                // A name match counts as a duplicate only when the type and the
                                // parsed numeric ID also agree.
                                if (target.Type == ToTargetType(selectionTarget.Type) && lIDValue == target.ComputerID)
                                {
                                    bTargetAlreadyInList = true;
                                    break;
                                }
                            }
                            else
                            {
                                // When names differ, a Domain selection still counts as a
                                // duplicate if any Domain target is already present, so at most
                                // one is kept.
                                if (target.Type == TargetType.Domain && selectionTarget.Type == EntityType.Domain)//only one Domain Target
                                {
                                    bTargetAlreadyInList = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Null entries are logged and skipped, and the search goes on.
                            Log.Warn("Target tag is invalid");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // Any error reports the target as not present, so the caller will add it.
                return false;
            }

            return bTargetAlreadyInList;
        }

        /// <summary>
        /// The target kind of a node of the computer tree; a node of another kind is a group.
        /// </summary>
        private static TargetType ToTargetType(EntityType type)
        {
            switch (type)
            {
                case EntityType.EntireNetwork: return TargetType.EntireNetwork;
                case EntityType.Computer: return TargetType.Computer;
                case EntityType.Domain: return TargetType.LocalDomain;
                case EntityType.Site: return TargetType.Site;
                case EntityType.OtherComputers: return TargetType.OtherComputersGroup;
                case EntityType.MobileDevice: return TargetType.MobileDevice;
                case EntityType.MobileDevicesGroup: return TargetType.MobileDevices;
                case EntityType.OtherMobileDevices: return TargetType.OtherMobileDevicesGroup;
                default: return TargetType.Group;
            }
        }

        /// <summary>
        /// Keeps only the numeric entries of a comma separated list of IDs.
        /// </summary>
        /// <param name="keys">The comma separated IDs.</param>
        /// <returns>The numeric IDs joined by commas.</returns>
        private static string ToSafeIdList(string keys)
        {
            // Null or empty input gives an empty list.
            if (string.IsNullOrEmpty(keys))
            {
                return string.Empty;
            }

            // Entries are trimmed and kept only when they parse as a long, then rewritten in
            // invariant form, e.g. "3, x,07" gives "3,7".
            return string.Join(",", keys.Split(',')
                .Select(k =>
                {
                    long id;
                    return long.TryParse(k.Trim(), out id) ? id.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
                })
                .Where(k => k != null));
        }
        #endregion
    }
}
