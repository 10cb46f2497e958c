/*
 * Builds and drives the DevExpress MVC grid that lists scanned computers on the dashboard.
 * CreateGridViewSettings assembles the grid settings and calls GenerateViewColumns, which lays out
 * two shared bands plus one band for the chosen view option. It also attaches the export and
 * cell-rendering handlers. GetComputers runs the query that matches the same option and user
 * session, and its rows feed the columns by field name. The event handlers color cells and rewrite
 * display text from status strings, counts and hidden row fields, and GridViewRenderBrick repeats
 * most of the on-screen color rules for exported documents. The Attributes option is the one case
 * where both the columns and the query parameters depend on attribute names read from the database
 * at request time.
 */
#region Using Directives

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Web;
using DevExpress.Web.Mvc;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Logging;
using Newtonsoft.Json;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Web.UI.WebControls;
using WebApp.Areas.Dashboard.DashboardResources.Computers;
using WebApp.Areas.Dashboard.Models.Computers;
using Computer = WebApp.Areas.Dashboard.Models.Computers.Computer;
using WebApp.Models;
using Branding;

#endregion

namespace WebApp.Areas.Dashboard.Helpers
{
    public static class DashboardComputersHelper
    {
        #region Fields

        /// <summary>
        /// A static class has no instance type to pass, so the logger is keyed by reflecting on the
        /// declaring type of the running static initializer, which resolves to
        /// DashboardComputersHelper.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Each access creates a new context, so concurrent requests never share one.
        /// </summary>
        private static ScanResultsEntities ScanResultsContext
        {
            get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the columns view options.
        /// </summary>
        /// <returns></returns>
        public static List<ColumnsViewOptionLookup> GetColumnsViewOptions()
        {
            // Returns a fresh list on every call with nine entries, in alphabetical order of
            // option name. These are the same options that GetComputers and GenerateViewColumns
            // switch on.
            return new List<ColumnsViewOptionLookup>
                       {
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.AgentDetails),
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.Attributes),
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.Hardware),
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.MobileDevices),
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.OpenPorts), 
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.PatchingStatus),
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.Software),
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.SystemInformation),
                           new ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions.Vulnerabilities)
                       };
        }

        /// <summary>
        /// Gets the computers that will be feeded into the Grid view.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="applicationUserSessionID">The application user session ID.</param>
        /// <returns></returns>
        public static List<Computer> GetComputers(DashboardComputersEnums.ViewOptions option, int applicationUserSessionID)
        {
            // Starts empty, so an option with no case, or a query that throws before assignment,
            // still yields an empty list rather than null.
            var list = new List<Computer>();

            try
            {
                // Each case passes the same session parameter to a different query.
                // GenerateViewColumns adds a band for the same option whose columns bind to
                // Computer properties by field name, such as TCPPorts for OpenPorts, so each query
                // is paired with that band.
                switch (option)
                {
                    // The basic data query serves AgentDetails and is also the fallback in the
                    // Attributes case when no attribute slots exist.
                    case DashboardComputersEnums.ViewOptions.AgentDetails:
                        list = DBGetter.GetList<Computer>(ScanResultsContext, ComputersQueries.QRY_BasicData, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID));
                        break;
                    case DashboardComputersEnums.ViewOptions.Hardware:
                        list = DBGetter.GetList<Computer>(ScanResultsContext, ComputersQueries.QRY_Extra_Hard, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID));
                        break;
                    case DashboardComputersEnums.ViewOptions.OpenPorts:
                        list = DBGetter.GetList<Computer>(ScanResultsContext, ComputersQueries.QRY_Extra_Ports, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID));
                        break;
                    case DashboardComputersEnums.ViewOptions.PatchingStatus:
                        list = DBGetter.GetList<Computer>(ScanResultsContext, ComputersQueries.QRY_Extra_Patches, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID));
                        break;
                    case DashboardComputersEnums.ViewOptions.Vulnerabilities:
                        list = DBGetter.GetList<Computer>(ScanResultsContext, ComputersQueries.QRY_Extra_Vulns, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID));
                        break;
                    case DashboardComputersEnums.ViewOptions.SystemInformation:
                        list = DBGetter.GetList<Computer>(ScanResultsContext, ComputersQueries.QRY_Extra_SysInfo, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID));
                        break;
                    case DashboardComputersEnums.ViewOptions.Software:
                        list = DBGetter.GetList<Computer>(ScanResultsContext, ComputersQueries.QRY_Extra_Software, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID));
                        break;
                    case DashboardComputersEnums.ViewOptions.MobileDevices:
                        list = DBGetter.GetList<Computer>(ScanResultsContext, ComputersQueries.QRY_Extra_MobileDevices, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID));
                        break;
                    case DashboardComputersEnums.ViewOptions.Attributes:

                        // Attribute names are read first, through a separate context created by
                        // ScanResultsContext. Their order decides which name lands in which
                        // @paramAttributeN slot. GenerateAttributesInfoColumns captions its
                        // columns from the same query, so both rely on it returning the names in
                        // the same order.
                        var attributes = DBGetter.GetList<string>(ScanResultsContext, ComputersQueries.QRY_GetAttributeList).ToList();

                        // The session ID is always the first parameter, and the attribute slots
                        // follow it.
                        List<SqlParameter> listOfParameters = new List<SqlParameter>()
                                                              {
                                                                  new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                                                              };

                        // One parameter is added per allowed slot whether or not an attribute
                        // fills it, so the SQL always receives the full set from @paramAttribute1
                        // upward. For example, with a limit of 5 and two attribute names, slots 1
                        // and 2 carry the names and slots 3 to 5 carry empty strings. Names beyond
                        // the limit are dropped.
                        for (int i = 0; i < DashboardComputersEnums.CONST_MAX_Allowed_Attributes; i++)
                        {
                            // Unused slots get an empty string, so every slot carries a value.
                            var paramValue = string.Empty;
                            if (i < attributes.Count)
                            {
                                paramValue = attributes[i];
                            }

                            // Slot names are one-based: index 0 becomes @paramAttribute1, matching
                            // the AttributeValue1 column field built for the same position.
                            listOfParameters.Add(new SqlParameter(string.Format("@paramAttribute{0}", i + 1), paramValue));
                        }

                        // The count is one plus the slot limit, so the attributes query is chosen
                        // whenever the limit is at least one. With a limit of zero only the
                        // session parameter exists and the basic query is used.
                        list = DBGetter.GetList<Computer>(ScanResultsContext, listOfParameters.Count > 1 ? ComputersQueries.QRY_Extra_Attributes : ComputersQueries.QRY_BasicData, listOfParameters.ToArray());

                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed. The caller gets whatever the list held at
                // that point, usually the initial empty list, and cannot tell an error from a
                // session with no computers.
                Log.Error(ex);
            }

            return list;
        }

        /// <summary>
        /// Generates the view columns.
        /// </summary>
        /// <param name="gridColumns">The grid columns.</param>
        /// <param name="option">The option.</param>
        /// <param name="applicationUserSessionID">The application user session ID.</param>
        /// <returns></returns>
        public static List<MVCxGridViewBandColumn> GenerateViewColumns(MVCxGridViewColumnCollection gridColumns, DashboardComputersEnums.ViewOptions option, int applicationUserSessionID)
        {
            List<MVCxGridViewBandColumn> bands = new List<MVCxGridViewBandColumn>();
            // Clearing first lets the same collection be rebuilt for another option without
            // keeping the previous option's bands.
            gridColumns.Clear();

            try
            {
                // The computer and general bands are always added before the option band. Every
                // view therefore starts with the same pinned and general columns, and the option's
                // band comes last.
                GenerateDefaultViewColumns(gridColumns);

                // An option without a case here gets only the two default bands.
                switch (option)
                {
                    case DashboardComputersEnums.ViewOptions.AgentDetails:
                        GenerateAgentInfoColumns(gridColumns);
                        break;
                    case DashboardComputersEnums.ViewOptions.Hardware:
                        GenerateHardwareInfoColumns(gridColumns);
                        break;
                    case DashboardComputersEnums.ViewOptions.OpenPorts:
                        GeneratePortsInfoColumns(gridColumns);
                        break;
                    case DashboardComputersEnums.ViewOptions.PatchingStatus:
                        GeneratePatchesInfoColumns(gridColumns);
                        break;
                    case DashboardComputersEnums.ViewOptions.Vulnerabilities:
                        GenerateVulnsInfoColumns(gridColumns);
                        break;
                    case DashboardComputersEnums.ViewOptions.SystemInformation:
                        GenerateSystemInfoColumns(gridColumns);
                        break;
                    case DashboardComputersEnums.ViewOptions.Software:
                        GenerateSoftwareInfoColumns(gridColumns);
                        break;
                    case DashboardComputersEnums.ViewOptions.MobileDevices:
                        GenerateMobileDevicesInfoColumns(gridColumns);
                        break;
                    case DashboardComputersEnums.ViewOptions.Attributes:
                        GenerateAttributesInfoColumns(gridColumns, applicationUserSessionID);
                        break;
                }


            }
            catch (Exception ex)
            {
                // A failure is logged and leaves whatever bands were already added to the
                // collection, so the grid can render with only part of the expected columns.
                Log.Error(ex);
            }

            return bands;
        }

        /// <summary>
        /// Gets the credentials image URL.
        /// </summary>
        /// <param name="credStatus">The cred status.</param>
        /// <returns></returns>
        public static string GetCredentialsImageUrl(string credStatus)
        {
            // Text that matches none of the six status strings, including null, returns an empty
            // URL.
            string returnValue = string.Empty;

            // The three error variants share the issues icon whether credentials are not set, set,
            // or inherited.
            if (credStatus == ComputersResources.IDS_NotSet_ErrorsEncountered ||
                credStatus == ComputersResources.IDS_Set_ErrorsEncountered ||
                credStatus == ComputersResources.IDS_Set_Inherited_ErrorsEncountered)
            {
                returnValue = "~/Content/Images/Dashboard/Computers/CredentialsIssues_16x16.png";
            }
            else if (
                credStatus == ComputersResources.IDS_NotSet ||
                credStatus == ComputersResources.IDS_Set ||
                credStatus == ComputersResources.IDS_Set_Inherited)
            {
                returnValue = "~/Content/Images/Dashboard/Computers/NoCredentialsIssues_16x16.png";
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the credentials CSS class.
        /// </summary>
        /// <param name="credStatus">The cred status.</param>
        /// <returns></returns>
        public static string GetCredentialsCssClass(string credStatus)
        {
            // Uses the same six status strings as GetCredentialsImageUrl but returns icon CSS
            // classes instead of image paths. Unknown text returns an empty class.
            string returnValue = string.Empty;

            if (credStatus == ComputersResources.IDS_NotSet_ErrorsEncountered ||
                credStatus == ComputersResources.IDS_Set_ErrorsEncountered ||
                credStatus == ComputersResources.IDS_Set_Inherited_ErrorsEncountered)
            {
                returnValue = "ico ico-credential-issues";
            }
            else if (
                credStatus == ComputersResources.IDS_NotSet ||
                credStatus == ComputersResources.IDS_Set ||
                credStatus == ComputersResources.IDS_Set_Inherited)
            {
                returnValue = "ico ico-no-credential-issues";
            }

            return returnValue;
        }

        /// <summary>
        /// Runs per rendered cell in the browser grid and only changes the foreground color;
        /// unmatched cells keep the theme default. The field names compared here are the ones
        /// passed to CreateGridColumn, so renaming a column's field means renaming it here and in
        /// GridViewRenderBrick.
        /// </summary>
        public static void GridViewHtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            var grid = sender as MVCxGridView;

            // A null cell value becomes empty text. Empty text matches none of the status strings
            // and parses to 0 in the count branches.
            string text = e.CellValue == null ? string.Empty : e.CellValue.ToString();

            if (grid != null)
            {
                // Only the three error-variant credential strings turn red; normal statuses keep
                // the default color.
                if (e.DataColumn.FieldName == "CredStatusString")
                {
                    if (text == ComputersResources.IDS_NotSet_ErrorsEncountered ||
                        text == ComputersResources.IDS_Set_ErrorsEncountered ||
                        text == ComputersResources.IDS_Set_Inherited_ErrorsEncountered)
                    {
                        e.Cell.ForeColor = Color.Red;
                    }
                }
                else if (e.DataColumn.FieldName == "AuditCountString")
                {
                    // Exact match against the localized yes and no resources. Any other text keeps
                    // the default color.
                    if (text == ComputersResources.IDS_NO)
                    {
                        e.Cell.ForeColor = Color.Red;
                    }
                    else if (text == ComputersResources.IDS_YES)
                    {
                        e.Cell.ForeColor = Color.Green;
                    }
                }
                else if (e.DataColumn.FieldName == "BackdoorsCount")
                {
                    var backCount = 0;

                    // TryParse writes 0 on failure, so empty or non-numeric text counts as zero
                    // and stays uncolored. Only a count above zero turns red.
                    int.TryParse(text, out backCount);

                    if (backCount > 0)
                    {
                        e.Cell.ForeColor = Color.Red;
                    }
                }
                else if (e.DataColumn.FieldName == "UnauthAppsCount")
                {
                    var unauthAppsCount = 0;

                    // Unlike BackdoorsCount, zero is colored green. Because failed parsing also
                    // yields 0, an empty cell is green too. For example, "3" turns red, while "0"
                    // or "" turns green; a negative number keeps the default color.
                    int.TryParse(text, out unauthAppsCount);

                    if (unauthAppsCount > 0)
                    {
                        e.Cell.ForeColor = Color.Red;
                    }
                    else if (unauthAppsCount == 0)
                    {
                        e.Cell.ForeColor = Color.Green;
                    }
                }
                else if (e.DataColumn.FieldName == "AgentUpdateStartTime" && !string.IsNullOrEmpty(text))
                {
                    // The status comes from the same visible row, through the hidden
                    // AgentUpdateStatus column added in GenerateAgentInfoColumns. Only 1 avoids
                    // red; any other value, including text that fails to parse, colors the
                    // timestamp red.
                    var agentUpdateValue = grid.GetRowValues(e.VisibleIndex, "AgentUpdateStatus");

                    if (agentUpdateValue != null)
                    {
                        var agentUpdateStatus = 0;

                        int.TryParse(agentUpdateValue.ToString(), out agentUpdateStatus);

                        if (agentUpdateStatus != 1)
                        {
                            e.Cell.ForeColor = Color.Red;
                        }
                    }
                }
                else if (e.DataColumn.FieldName == "AgentStatusString" && !string.IsNullOrEmpty(text))
                {
                    // Reads the numeric status from the hidden AgentStatus column of the same row
                    // to color the text column next to it.
                    var agentStatusValue = grid.GetRowValues(e.VisibleIndex, "AgentStatus");

                    var agentStatus = (int)DashboardComputersEnums.AgentStatus.AgentInstalled;

                    // TryParse always writes its out argument, so a value that does not parse
                    // becomes 0, and that 0 is cast to AgentStatus.
                    int.TryParse(agentStatusValue.ToString(), out agentStatus);

                    var fontColor = ConvertAgentStatusToColor((DashboardComputersEnums.AgentStatus)agentStatus);
                    // ConvertAgentStatusToColor returns Black for non-error statuses, so Black
                    // here means leave the theme color untouched.
                    if (fontColor != Color.Black)
                    {
                        e.Cell.ForeColor = fontColor;
                    }
                }
            }
        }

        /// <summary>
        /// Export counterpart of GridViewHtmlDataCellPrepared: it sets brick style colors with the
        /// same rules for the credential, audit, backdoor and unauthorized-app fields, and embeds
        /// the vulnerability icon as image data. The agent timestamp and agent status color rules
        /// are not included here.
        /// </summary>
        public static void GridViewRenderBrick(object sender, ASPxGridViewExportRenderingEventArgs e)
        {
            GridViewDataColumn dataColumn = null;
            try
            {
                // Band columns and other non-data columns fail this cast, and the handler returns
                // without styling them.
                dataColumn = (GridViewDataColumn)e.Column;
            }
            catch (InvalidCastException)
            {
                return;
            }

            if (dataColumn != null)
            {
                // Non-data rows such as headers are left as exported; only data rows get colors.
                if (e.RowType != GridViewRowType.Data)
                {
                    return;
                }

                // Works on the exported text rather than the raw value, so the comparisons use the
                // same localized strings as on screen.
                string text = e.Text;

                if (dataColumn.FieldName == "CredStatusString")
                {
                    if (text == ComputersResources.IDS_NotSet_ErrorsEncountered ||
                        text == ComputersResources.IDS_Set_ErrorsEncountered ||
                        text == ComputersResources.IDS_Set_Inherited_ErrorsEncountered)
                    {
                        e.BrickStyle.ForeColor = Color.Red;
                    }
                }
                else if (dataColumn.FieldName == "AuditCountString")
                {
                    if (text == ComputersResources.IDS_NO)
                    {
                        e.BrickStyle.ForeColor = Color.Red;
                    }
                    else if (text == ComputersResources.IDS_YES)
                    {
                        e.BrickStyle.ForeColor = Color.Green;
                    }
                }
                else if (dataColumn.FieldName == "BackdoorsCount")
                {
                    var backCount = 0;

                    int.TryParse(text, out backCount);

                    if (backCount > 0)
                    {
                        e.BrickStyle.ForeColor = Color.Red;
                    }
                }
                else if (dataColumn.FieldName == "UnauthAppsCount")
                {
                    var unauthAppsCount = 0;

                    int.TryParse(text, out unauthAppsCount);

                    if (unauthAppsCount > 0)
                    {
                        e.BrickStyle.ForeColor = Color.Red;
                    }
                    else if (unauthAppsCount == 0)
                    {
                        e.BrickStyle.ForeColor = Color.Green;
                    }
                }
                else if (dataColumn.FieldName == "VulnerabilityImageUrl")
                {
                    // Builds a disk path from the branding resources folder, a WebApp subfolder
                    // and the icon's virtual path with slashes turned into backslashes. For
                    // example, ~/Content/Images/x.png in an application at the site root resolves
                    // to /Content/Images/x.png, then \Content\Images\x.png, giving
                    // {folder}\WebApp\\Content\Images\x.png.
                    var baseDirectory = BrandingFactory.Make().GetString(BrandingID.WebAppResourcesFolder);

                    var filename = string.Format("{0}\\WebApp\\{1}", baseDirectory, System.Web.VirtualPathUtility.ToAbsolute(e.Value.ToString()).Replace("/", "\\"));

                    // The icon file is read and re-encoded, and the bytes go into ImageValue for
                    // the exported cell.
                    e.ImageValue = ImageToByteArray(filename);
                }
            }
        }

        /// <summary>
        /// Rewrites the text shown for three fields without changing the underlying values.
        /// Filtering, which CreateGridColumn sets to display-text mode, works on the rewritten
        /// text.
        /// </summary>
        public static void GridViewColumnDisplayText(object sender, ASPxGridViewColumnDisplayTextEventArgs e)
        {
            var grid = sender as MVCxGridView;

            if (grid != null)
            {
                if (e.Column.FieldName == "CustomOperatingSystem" && e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // Drops the first two characters of the stored value for display, so
                    // Substring(2) needs a value at least two characters long.
                    e.DisplayText = e.Value.ToString().Substring(2);
                }

                if (e.Column.FieldName == "AgentUpdateStartTime" && e.Value != null)
                {
                    // A missing status value is turned into empty text, parses to 0, and so counts
                    // as failed like any status other than 1.
                    var agentUpdateValue = grid.GetRowValues(e.VisibleIndex, "AgentUpdateStatus");

                    var agentUpdateStatus = 0;

                    int.TryParse(agentUpdateValue == null ? string.Empty : agentUpdateValue.ToString() , out agentUpdateStatus);
                    if (agentUpdateStatus != 1)
                    {
                        // The update time is passed as the argument of the IDS_StatusFailed format
                        // string, so the failed text still shows when the update was attempted.
                        e.DisplayText = string.Format(ComputersResources.IDS_StatusFailed, e.Value);
                    }
                }

                if (e.Column.FieldName == "VulnLevel" && e.Value != null)
                {
                    var vulnLevelValue = 0;

                    // A value that fails to parse becomes 0 and shows the NA label.
                    int.TryParse(e.Value.ToString() , out vulnLevelValue);
                    e.DisplayText = GetDisplayTextFromVulnerabilityLevel(vulnLevelValue);
                }
            }
        }

        /// <summary>
        /// Builds a new settings object per call, so the columns, route values and handlers reflect
        /// the given option and session each time.
        /// </summary>
        public static GridViewSettings CreateGridViewSettings(DashboardComputersEnums.ViewOptions viewOption, int applicationUserSessionID)
        {
            var settings = new GridViewSettings();

            // The grid name is also its client-side identifier, so it stays the same between the
            // first render and later callbacks.
            settings.Name = "gridViewDashboardComputers";
            settings.Theme = "MetropolisBlue";

            settings.KeyboardSupport = true;
            settings.Settings.ShowGroupPanel = true;
            settings.Settings.ShowHeaderFilterButton = true;

            settings.Width = Unit.Percentage(100);
            settings.Height = Unit.Percentage(100);

            settings.SettingsContextMenu.Enabled = true;
            // Exports are laid out in landscape on Letter paper.
            settings.SettingsExport.Landscape = true;
            settings.SettingsExport.PaperKind = PaperKind.Letter;
            settings.Settings.VerticalScrollBarMode = ScrollBarMode.Auto;
            settings.SettingsResizing.ColumnResizeMode = ColumnResizeMode.NextColumn;
            settings.SettingsBehavior.AllowFocusedRow = true;

            settings.Settings.ShowTitlePanel = true;

            // The default of 100 rows is one of the three sizes offered in the page-size selector.
            settings.SettingsPager.PageSize = 100;
            settings.SettingsPager.Position = PagerPosition.Bottom;
            settings.SettingsPager.FirstPageButton.Visible = true;
            settings.SettingsPager.LastPageButton.Visible = true;
            settings.SettingsPager.PageSizeItemSettings.Visible = true;
            settings.SettingsPager.PageSizeItemSettings.Items = new string[] { "20", "50", "100" };

            settings.Settings.HorizontalScrollBarMode = ScrollBarMode.Auto;

            settings.SettingsPager.NumericButtonCount = 4;

            // Row identity, used for example by the focused row, comes from the ComputerID field
            // of each row.
            settings.KeyFieldName = "ComputerID";

            // Columns are added directly into settings.Columns for the given option and session.
            GenerateViewColumns(settings.Columns, viewOption, applicationUserSessionID);

            // The route carries the current option, so each callback posts the selected view
            // option back to the ComputersGridViewPartial action.
            settings.CallbackRouteValues = new
            {
                Area = "Dashboard",
                Controller = "Dashboard",
                Action = "ComputersGridViewPartial",
                Option = viewOption,
            };

            // Client script cancels resizing only for the column named colVulnerabilityImageUrl;
            // other columns resize in the NextColumn mode set above.
            settings.ClientSideEvents.ColumnResizing = "function(s, e) { if(e.column.name == 'colVulnerabilityImageUrl') {e.cancel = true;}; }";
            // These callback hooks name functions on the client script object
            // DashboardComputersOverview, which must be loaded on the page for callbacks to run.
            settings.ClientSideEvents.BeginCallback = "DashboardComputersOverview.GridViewBeginCallback";
            settings.ClientSideEvents.EndCallback = "DashboardComputersOverview.GridViewEndCallback";

            // The two handlers apply matching color rules, one to exported output and one to
            // rendered cells.
            settings.SettingsExport.RenderBrick += GridViewRenderBrick;
            settings.HtmlDataCellPrepared += GridViewHtmlDataCellPrepared;

            return settings;
        }

        /// <summary>
        /// Maps each agent status to its localized text. Statuses without a case, and any undefined
        /// numeric value cast to the enum, return an empty string.
        /// </summary>
        public static string ConvertAgentStatusToString(DashboardComputersEnums.AgentStatus agentStatus)
        {
            var statusText = string.Empty;

            switch (agentStatus)
            {
                case DashboardComputersEnums.AgentStatus.AgentNotInstalled:
                    statusText = ComputersResources.IDS_AgentNotInstalled;
                    break;
                case DashboardComputersEnums.AgentStatus.AgentInstallPending:
                    statusText = ComputersResources.IDS_AgentInstallPending;
                    break;
                case DashboardComputersEnums.AgentStatus.AgentUninstallPending:
                    statusText = ComputersResources.IDS_AgentUninstallPending;
                    break;
                case DashboardComputersEnums.AgentStatus.AgentInstalled:
                    statusText = ComputersResources.IDS_AgentInstalled;
                    break;
                case DashboardComputersEnums.AgentStatus.AgentDeploymentErrors:
                    statusText = ComputersResources.IDS_Agent_DeploymentErrors;
                    break;
                case DashboardComputersEnums.AgentStatus.UnableToContactRelay:
                    statusText = ComputersResources.IDS_UnableToContactRelay;
                    break;
                case DashboardComputersEnums.AgentStatus.RelayIsOffline:
                    statusText = ComputersResources.IDS_RelayIsOffline;
                    break;
                case DashboardComputersEnums.AgentStatus.RelayFunctionalityErrors_Space:
                    statusText = ComputersResources.IDS_RelayFunctionalityErrors_Space;
                    break;
                case DashboardComputersEnums.AgentStatus.RelayFunctionalityErrors_CacheFolder:
                    statusText = ComputersResources.IDS_RelayFunctionalityErrors_CacheFolder;
                    break;
                case DashboardComputersEnums.AgentStatus.RelayFunctionalityErrors_NotRunning:
                    statusText = ComputersResources.IDS_RelayFunctionalityErrors_NotRunning;
                    break;
                case DashboardComputersEnums.AgentStatus.UnableToGetUpdates:
                    statusText = ComputersResources.IDS_UnableToGetUpdates;
                    break;
                default:
                    break;
            }

            return statusText;
        }

        /// <summary>
        /// Only error conditions return red. Installed, pending and not-installed states fall
        /// through to Black, which callers treat as no color override.
        /// </summary>
        public static Color ConvertAgentStatusToColor(DashboardComputersEnums.AgentStatus agentStatus)
        {
            var fontColor = Color.Black;

            switch (agentStatus)
            {
                case DashboardComputersEnums.AgentStatus.AgentDeploymentErrors:
                    fontColor = Color.Red;
                    break;
                case DashboardComputersEnums.AgentStatus.UnableToContactRelay:
                    fontColor = Color.Red;
                    break;
                case DashboardComputersEnums.AgentStatus.RelayIsOffline:
                    fontColor = Color.Red;
                    break;
                case DashboardComputersEnums.AgentStatus.RelayFunctionalityErrors_Space:
                    fontColor = Color.Red;
                    break;
                case DashboardComputersEnums.AgentStatus.RelayFunctionalityErrors_CacheFolder:
                    fontColor = Color.Red;
                    break;
                case DashboardComputersEnums.AgentStatus.RelayFunctionalityErrors_NotRunning:
                    fontColor = Color.Red;
                    break;
                case DashboardComputersEnums.AgentStatus.UnableToGetUpdates:
                    fontColor = Color.Red;
                    break;
            }

            return fontColor;
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Loads the image through System.Drawing and returns it re-encoded as GIF, whatever the
        /// source format. Image.FromFile throws if the file is missing or is not an image, and the
        /// exception passes to the caller.
        /// </summary>
        private static byte[] ImageToByteArray(string fileName)
        {
            System.Drawing.Image img = System.Drawing.Image.FromFile(fileName);

            using (var ms = new System.IO.MemoryStream())
            {
                img.Save(ms, ImageFormat.Gif);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buckets the level into inclusive ranges: 1 to 2 is Low, 3 to 6 Medium, 7 to 10 High.
        /// Zero, negatives and values above 10 show NA. For example, 6 shows Medium and 7 shows
        /// High.
        /// </summary>
        private static string GetDisplayTextFromVulnerabilityLevel(int vulnlevel)
        {
            string displaytext = ComputersResources.IDS_VulnLevelNA;

            if (vulnlevel >= 1 && vulnlevel <= 2)
            {
                displaytext = ComputersResources.IDS_VulnLevelLow;
            }
            else if (vulnlevel >= 3 && vulnlevel <= 6)
            {
                displaytext = ComputersResources.IDS_VulnLevelMedium;
            }
            else if (vulnlevel >= 7 && vulnlevel <= 10)
            {
                displaytext = ComputersResources.IDS_VulnLevelHigh;
            }

            return displaytext;
        }

        #endregion

        #region Generate View Columns

        /// <summary>
        /// Adds the two bands shared by every view option, computer information first.
        /// </summary>
        private static void GenerateDefaultViewColumns(MVCxGridViewColumnCollection gridColumns)
        {
            GenerateComputerInfoColumns(gridColumns);
            GenerateGeneralInfoColumns(gridColumns);
        }

        private static void GenerateComputerInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var bandedColumnGeneral = gridColumns.AddBand();
            bandedColumnGeneral.Caption = ComputersResources.IDS_GridBandComputerInformation;
            bandedColumnGeneral.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;

            // These three columns are pinned to the left, so they stay in view while the wide
            // option bands scroll horizontally.
            bandedColumnGeneral.Columns.AddRange(new GridViewColumn[]
                                                     {
                                                         CreateGridColumn("VulnLevel", ComputersResources.IDS_ColumnVL, 50, HorizontalAlign.Left, visible: true, fixedStyle: GridViewColumnFixedStyle.Left),
                                                         CreateGridColumn("HostName", ComputersResources.IDS_ColumnName, 120, HorizontalAlign.Left, visible: true, fixedStyle: GridViewColumnFixedStyle.Left),
                                                         CreateGridColumn("IP", ComputersResources.IDS_ColumnIP, 100, HorizontalAlign.Center, visible: true, fixedStyle: GridViewColumnFixedStyle.Left),
                                                     });
        }

        private static void GenerateGeneralInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var bandedColumnGeneral = gridColumns.AddBand();
            bandedColumnGeneral.Caption = ComputersResources.IDS_GridBandGeneralInformation;
            bandedColumnGeneral.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;

            var lastAuditedCol = CreateGridColumn("LastAudited", ComputersResources.IDS_ColumnLastAudit, 150, HorizontalAlign.Left);
            // Grouping on this column groups rows by calendar date rather than by exact timestamp.
            lastAuditedCol.Settings.GroupInterval = ColumnGroupInterval.Date;

            // AgentStatus is added hidden next to AgentStatusString, because
            // GridViewHtmlDataCellPrepared reads it from the row to color the agent text.
            // CredStatusString and CustomOperatingSystem get their color or display text from the
            // handlers above.
            bandedColumnGeneral.Columns.AddRange(new GridViewColumn[]
                                                     {
                                                         CreateGridColumn("Domain", ComputersResources.IDS_ColumnDomain, 100, HorizontalAlign.Left),
                                                         CreateGridColumn("OU", ComputersResources.IDS_ColumnOU, 100, HorizontalAlign.Left),
                                                         CreateGridColumn("CustomOperatingSystem", ComputersResources.IDS_ColumnOS, 150, HorizontalAlign.Left),
                                                         CreateGridColumn("ServicePack", ComputersResources.IDS_ColumnSP, 50, HorizontalAlign.Center),
                                                         CreateGridColumn("Model", ComputersResources.IDS_ColumnModel, 150, HorizontalAlign.Left),
                                                         CreateGridColumn("LastScanned", ComputersResources.IDS_ColumnLastDiscovery, 150, HorizontalAlign.Left),
                                                         lastAuditedCol,
                                                         CreateGridColumn("CredStatusString", ComputersResources.IDS_ColumnCredentials, 100, HorizontalAlign.Left),
                                                         CreateGridColumn("AgentStatusString", ComputersResources.IDS_ColumnAgent, 100, HorizontalAlign.Left),
                                                         CreateGridColumn("AgentStatus", ComputersResources.IDS_ColumnAgent, 100, HorizontalAlign.Left, visible: false),
                                                         CreateGridColumn("UsesARelayAgent", ComputersResources.IDS_ColumnUseRelay, 100, HorizontalAlign.Left),
                                                         CreateGridColumn("ServerStateString", ComputersResources.IDS_ColumnSIServer, 100, HorizontalAlign.Center)
                                                     });

            

        }

        /// <summary>
        /// Adds the agent band. AgentUpdateStatus is hidden and is read by the handlers to mark
        /// AgentUpdateStartTime as failed in color and text.
        /// </summary>
        private static void GenerateAgentInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var agentBandedColumn = gridColumns.AddBand();
            agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionAgentDetails;
            agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center; 
            agentBandedColumn.Columns.Add(CreateGridColumn("AgentUpdateStatus", ComputersResources.IDS_ColumnScanSchedule, 150, HorizontalAlign.Center, visible: false));
            agentBandedColumn.Columns.Add(CreateGridColumn("ScanSchedule", ComputersResources.IDS_ColumnScanSchedule, 150, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("AgentLastResult", ComputersResources.IDS_ColumnADLastResult, 150, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("AgentUpdateStartTime", ComputersResources.IDS_ColumnAgentLastUpdate, 150, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("AgentDeployPatchesString", ComputersResources.IDS_ColumnADAutoDeployUpdates, 100, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("AgentDeploySPsString", ComputersResources.IDS_ColumnADAutoDeploySPs, 100, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("AgentUninstAppsString", ComputersResources.IDS_ColumnADAutoUninstallApps, 100, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("IsARelayAgentString", ComputersResources.IDS_ColumnADIsRelay, 100, HorizontalAlign.Center));
        }

        /// <summary>
        /// Counts and sizes in this band, as in the other numeric bands, are right-aligned.
        /// </summary>
        private static void GenerateHardwareInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var agentBandedColumn = gridColumns.AddBand();
            agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionHardware;
            agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center; 
            agentBandedColumn.Columns.Add(CreateGridColumn("DiskDrives", ComputersResources.IDS_ColumnHDDiskDrives, 60, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("FreeDiskSpaceGB", ComputersResources.IDS_ColumnHDFreeDiskSpace, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("MemoryAmount", ComputersResources.IDS_ColumnHDMemorySize, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("ProcessorsCount", ComputersResources.IDS_ColumnHDProcessors, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("OtherDevices", ComputersResources.IDS_ColumnHDOther, 100, HorizontalAlign.Right));
        }

        /// <summary>
        /// BackdoorsCount in this band is colored red by the handlers when its value is above zero.
        /// </summary>
        private static void GeneratePortsInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var agentBandedColumn = gridColumns.AddBand();
            agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionOpenPorts;
            agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center; 
            agentBandedColumn.Columns.Add(CreateGridColumn("TCPPorts", ComputersResources.IDS_ColumnPDTCP, 60, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("UDPPorts", ComputersResources.IDS_ColumnPDUDP, 60, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("BackdoorsCount", ComputersResources.IDS_ColumnPDBackdoorCount, 100, HorizontalAlign.Right));
        }

        /// <summary>
        /// Adds the patching band with missing and installed counts for service packs, security
        /// updates and non-security updates.
        /// </summary>
        private static void GeneratePatchesInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var agentBandedColumn = gridColumns.AddBand();
            agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionPatchingStatus;
            agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center; 
            agentBandedColumn.Columns.Add(CreateGridColumn("MissingSP", ComputersResources.IDS_ColumnPSMissingSP, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("MissingPatches", ComputersResources.IDS_ColumnPSMissingSecurityUpdates, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("MissingNonSecurityPatches", ComputersResources.IDS_ColumnPSMissingNonSecurityUpdates, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("InstalledSP", ComputersResources.IDS_ColumnPSInstalledSP, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("InstalledPatches", ComputersResources.IDS_ColumnPSInstalledSecurityUpdates, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("InstalledNonSecurityPatches", ComputersResources.IDS_ColumnPSInstalledNonSecurityUpdates, 100, HorizontalAlign.Right));
        }

        /// <summary>
        /// Adds the vulnerabilities band with one count column per severity, plus potential
        /// vulnerabilities.
        /// </summary>
        private static void GenerateVulnsInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var agentBandedColumn = gridColumns.AddBand();
            agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionVulnerabilities;
            agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center; 
            agentBandedColumn.Columns.Add(CreateGridColumn("VulnHigh", ComputersResources.IDS_ColumnVDHigh, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("VulnMedium", ComputersResources.IDS_ColumnVDMedium, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("VulnLow", ComputersResources.IDS_ColumnVDLow, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("VulnPotential", ComputersResources.IDS_ColumnVDPotential, 100, HorizontalAlign.Right));
        }

        /// <summary>
        /// AuditCountString in this band is colored green or red by the handlers, according to the
        /// localized yes or no text.
        /// </summary>
        private static void GenerateSystemInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var agentBandedColumn = gridColumns.AddBand();
            agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionSystemInformation;
            agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center; 
            agentBandedColumn.Columns.Add(CreateGridColumn("Manufacturer", ComputersResources.IDS_ColumnSIManufacturer, 150, HorizontalAlign.Left));
            agentBandedColumn.Columns.Add(CreateGridColumn("OSInstallDate", ComputersResources.IDS_ColumnSIOSInstallDate, 150, HorizontalAlign.Left));
            agentBandedColumn.Columns.Add(CreateGridColumn("LanguageDisplayName", ComputersResources.IDS_ColumnSILanguage, 100, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("VMStatusString", ComputersResources.IDS_ColumnSIVirtualMachine, 100, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("SharesCount", ComputersResources.IDS_ColumnSIShares, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("AuditCountString", ComputersResources.IDS_ColumnSIPolicy, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("GroupsCount", ComputersResources.IDS_ColumnSIGroups, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("UsersCount", ComputersResources.IDS_ColumnSIUsers, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("ServiceTag", ComputersResources.IDS_ServiceTag, 100, HorizontalAlign.Right));
        }

        /// <summary>
        /// UnauthAppsCount is the only column in this band that the handlers color.
        /// </summary>
        private static void GenerateSoftwareInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {
            var agentBandedColumn = gridColumns.AddBand();
            agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionSoftware;
            agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center; 

            agentBandedColumn.Columns.Add(CreateGridColumn("InstalledApps", ComputersResources.IDS_ColumnSoftInstalled, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("UnauthAppsCount", ComputersResources.IDS_ColumnSoftUnauthorized, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("InstalledAV", ComputersResources.IDS_ColumnSofAntivirus, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("InstalledAS", ComputersResources.IDS_ColumnSoftAntispyware, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("FSCount", ComputersResources.IDS_ColumnSoftFirewall, 100, HorizontalAlign.Right));

            agentBandedColumn.Columns.Add(CreateGridColumn("APCount", ComputersResources.IDS_ColumnSoftAntiphishing, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("VCSCount", ComputersResources.IDS_ColumnSoftVPNClient, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("BCSCount", ComputersResources.IDS_ColumnSoftBackup, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("WBSCount", ComputersResources.IDS_ColumnSoftWebBrowser, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("P2PSCount", ComputersResources.IDS_ColumnSoftP2P, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("DLPSCount", ComputersResources.IDS_ColumnSoftDataLossPrevention, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("DACSCount", ComputersResources.IDS_ColumnSoftDeviceAccess, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("DESCount", ComputersResources.IDS_ColumnSoftDiskEncryption, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("HASCount", ComputersResources.IDS_ColumnSoftHealthAgent, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("IMSCount", ComputersResources.IDS_ColumnSoftInstantMessenger, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("PMSCount", ComputersResources.IDS_ColumnSoftPatchManagement, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("UFSCount", ComputersResources.IDS_ColumnSoftUrlFiltering, 100, HorizontalAlign.Right));
            agentBandedColumn.Columns.Add(CreateGridColumn("VMSCount", ComputersResources.IDS_ColumnSoftVirtualMachine, 100, HorizontalAlign.Right));  
        }

        private static void GenerateMobileDevicesInfoColumns(MVCxGridViewColumnCollection gridColumns)
        {


            // Adds the mobile devices band with account, full name, department and job title
            // columns.
            var agentBandedColumn = gridColumns.AddBand();
            agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionMobileDevices;
            agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center; 

            agentBandedColumn.Columns.Add(CreateGridColumn("EmailAddress", ComputersResources.IDS_ColumnMDAccount, 150, HorizontalAlign.Center));
            agentBandedColumn.Columns.Add(CreateGridColumn("DisplayName", ComputersResources.IDS_ColumnMDFullName, 150, HorizontalAlign.Left));
            agentBandedColumn.Columns.Add(CreateGridColumn("Department", ComputersResources.IDS_ColumnMDDepartment, 150, HorizontalAlign.Left));
            agentBandedColumn.Columns.Add(CreateGridColumn("JobTitle", ComputersResources.IDS_ColumnMDJobTitle, 100, HorizontalAlign.Center));
        }

        private static void GenerateAttributesInfoColumns(MVCxGridViewColumnCollection gridColumns, int applicationUserSessionID)
        {
            try
            {
                var attributes = DBGetter.GetList<string>(ScanResultsContext, ComputersQueries.QRY_GetAttributeList, new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)).ToList();

                // With no attribute names no band is added, so the view shows only the default
                // bands.
                if (attributes.Count > 0)
                {
                    var agentBandedColumn = gridColumns.AddBand();
                    agentBandedColumn.Caption = ComputersResources.IDS_ViewOptionAttributes;
                    agentBandedColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;

                    for (int i = 0; i < attributes.Count; i++)
                    {
                        // Names past the limit get no column, just as GetComputers fills no slot
                        // beyond the limit.
                        if (i >= DashboardComputersEnums.CONST_MAX_Allowed_Attributes)
                        {
                            break;
                        }

                        agentBandedColumn.Columns.Add(CreateGridColumn(string.Format("AttributeValue{0}", i + 1), attributes[i], 150, HorizontalAlign.Center));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged here, so a failed attribute lookup leaves the default bands in
                // place and does not reach the handler in GenerateViewColumns.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Every column gets a centered, wrapping header, a fixed width, display-text filtering and
        /// a dash for nulls. Only the field, caption, width, cell alignment, type, visibility and
        /// pinning vary between calls.
        /// </summary>
        private static MVCxGridViewColumn CreateGridColumn(
            string fieldName,
            string caption,
            int width,
            HorizontalAlign cellAlign = HorizontalAlign.Left,
            MVCxGridViewColumnType type = MVCxGridViewColumnType.Default,
            bool visible = true,
            GridViewColumnFixedStyle fixedStyle = GridViewColumnFixedStyle.None)
        {
            var col = new MVCxGridViewColumn(fieldName, caption);
            col.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            col.CellStyle.HorizontalAlign = cellAlign;
            col.HeaderStyle.Wrap = DevExpress.Utils.DefaultBoolean.True;
            // new Unit(int) creates a pixel unit, so the widths passed in are pixels.
            col.Width = new Unit(width);
            col.ColumnType = type;
            // Header filters list and match the text shown in cells rather than the raw values,
            // for example the VulnLevel labels.
            col.Settings.FilterMode = DevExpress.Web.ColumnFilterMode.DisplayText;
            col.Visible = visible;
            // Null values are shown as a dash instead of an empty cell.
            col.PropertiesEdit.NullDisplayText = "-";
            return col;
        }

        #endregion

    }
}
