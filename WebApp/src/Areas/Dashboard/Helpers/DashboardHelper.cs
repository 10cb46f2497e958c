/*
 * Builds the view-side pieces of the dashboard: localized panel titles, per-module type and item
 * lists, DevExpress grid column sets with their export settings, and Highcharts pie, gauge and
 * trend charts. Module-specific work is dispatched on GlobalEnums.DashboardModule, or on a
 * chart-type enum, to other helper and generator classes. The group overview pie and the
 * area-spline trend charts are assembled here from shared private builders, which apply options in
 * a fixed sequence on top of a base chart. Export grid settings pair a settings object with the
 * matching column generator called in export mode. The class holds no mutable state; its shared
 * members are style and script constants and a logger.
 */
namespace WebApp.Areas.Dashboard.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Reflection;
    using System.Web.UI.WebControls;

    using DevExpress.Utils;
    using DevExpress.Web;
    using DevExpress.Web.Mvc;

    using DotNet.Highcharts;
    using DotNet.Highcharts.Enums;
    using DotNet.Highcharts.Helpers;
    using DotNet.Highcharts.Options;

    using Logging;

    using WebApp.Areas.Dashboard.DashboardResources.Overview;
    using WebApp.Areas.Dashboard.DashboardResources.Software;
    using WebApp.Areas.Dashboard.DashboardResources.SystemInfo;
    using WebApp.Areas.Dashboard.Helpers.Charts;
    using WebApp.Areas.Dashboard.Models;
    using WebApp.Areas.Dashboard.Models.Hardware;
    using WebApp.Areas.Dashboard.Models.Overview.Computer;
    using WebApp.Areas.Dashboard.Models.Overview.Group;
    using WebApp.Areas.Dashboard.Models.Patches;
    using WebApp.Areas.Dashboard.Models.Ports;
    using WebApp.Areas.Dashboard.Models.Software;
    using WebApp.Areas.Dashboard.Models.SystemInfo;
    using WebApp.Areas.Dashboard.Models.Vulnerabilities;
    using WebApp.Models;

    using Point = DotNet.Highcharts.Options.Point;

    /// <summary>
    /// Dashboard helper methods
    /// </summary>
    public static class DashboardHelper
    {
        #region Constants and Fields

        /// <summary>
        /// Chart style strings in this class are written as script object members (key: 'value'),
        /// not as CSS, because the chart library writes them into the generated chart script. This
        /// one styles the floating legend items of the group distribution pies: a 9px dark grey
        /// font with a pointer cursor.
        /// </summary>
        private const string LegendItemStyle =
            "color: '#333333', fontSize: '9px', fontWeight: 'normal', cursor: 'pointer', fill: '#333333'";

        /// <summary>
        /// Verbatim string spread over several lines, so its line breaks and indentation become
        /// part of the same object-literal body. It styles the floating title built by
        /// CreateChartTitle: a 24px, weight 600, centred font with no text shadow.
        /// </summary>
        private const string ChartTitleStyle = @"color: '#4d5666',
                    fontSize: '24px',
                    fontWeight: '600',
                    textShadow: 'none',
                    textAlign: 'center'";

        /// <summary>
        /// Highcharts format template for pie data labels: a point named "3 Online" that makes up
        /// 75% of the pie would read "3 Online: 75.0 %". It is attached in CreateChartPlotOptions,
        /// where the data labels are switched off, so it only takes effect if they are enabled.
        /// </summary>
        private const string DataLabelsFormat = "{point.name}: {point.percentage:.1f} %";

        /// <summary>
        /// Style for the same pie data labels; the width member limits each label to 120 pixels,
        /// and 0.6em makes the font relative to the surrounding size rather than fixed.
        /// </summary>
        private const string DataLabelsStyle =
            "color: '#333333', fontSize: '0.6em', fontWeight: 'normal', cursor: 'pointer', fill: '#333333', width:'120px'";

        /// <summary>
        /// Script source set as the click handler of every point in the agent status pie. It calls
        /// the client function GroupOverview.GoToModule with the 'buttonComputers' target, a
        /// DataFieldType member and an empty third argument, so every slice of one chart passes the
        /// same arguments whichever slice is clicked. The four handlers that follow differ only in
        /// the DataFieldType member.
        /// </summary>
        private const string AgentStatusClickEvent =
            "function(){GroupOverview.GoToModule('buttonComputers', DataFieldType.Agent_Status, '');}";

        /// <summary>
        /// Click handler for the audit status pie; it passes DataFieldType.GenInfo_LastAudit.
        /// </summary>
        private const string AuditStatusClickEvent =
            "function(){GroupOverview.GoToModule('buttonComputers', DataFieldType.GenInfo_LastAudit, '');}";

        /// <summary>
        /// Click handler for the vulnerability distribution chart when it is built through
        /// GetGroupOverviewDistributionChart; it passes DataFieldType.CompInfo_VulnLevel.
        /// </summary>
        private const string VulnerabilityDistributionClickEvent =
            "function(){GroupOverview.GoToModule('buttonComputers', DataFieldType.CompInfo_VulnLevel, '');}";

        /// <summary>
        /// Click handler for the operating system distribution pie; it passes
        /// DataFieldType.GenInfo_OS.
        /// </summary>
        private const string OperatingSystemDistributionClickEvent =
            "function(){GroupOverview.GoToModule('buttonComputers', DataFieldType.GenInfo_OS, '');}";

        /// <summary>
        /// Click handler for the network role distribution pie; it passes
        /// DataFieldType.GenInfo_Server.
        /// </summary>
        private const string NetworkRoleDistributionClickEvent =
            "function(){GroupOverview.GoToModule('buttonComputers', DataFieldType.GenInfo_Server, '');}";

        /// <summary>
        /// Logger keyed by the declaring type of the running method, which during this static
        /// initializer is this class. Only GetDashboardSelectedModuleItems writes to it, when it
        /// catches an exception from a module helper.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Get Dashboard Types Panel Title by dashboard module type
        /// </summary>
        /// <param name="moduleType">
        /// Module type
        /// </param>
        /// <returns>
        /// Panel title
        /// </returns>
        public static string GetDashboardTypesPanelTitle(GlobalEnums.DashboardModule moduleType)
        {
            // Starts as string.Empty, so a module type with no case below yields an empty title
            // instead of an exception.
            string result = string.Empty;
            // Each case reads one localized resource; the module cases mirror those of
            // GetDashboardItemListPanelTitle, which picks the "List" resources for the same six
            // modules.
            switch (moduleType)
            {
                case GlobalEnums.DashboardModule.Hardware:
                    result = DashboardResources.Common.CommonResources.IDS_HardwareTypes;
                    break;
                case GlobalEnums.DashboardModule.Patches:
                    result = DashboardResources.Common.CommonResources.IDS_PatchTypes;
                    break;
                case GlobalEnums.DashboardModule.Ports:
                    result = DashboardResources.Common.CommonResources.IDS_PortTypes;
                    break;
                case GlobalEnums.DashboardModule.Software:
                    result = DashboardResources.Common.CommonResources.IDS_SoftwareTypes;
                    break;
                case GlobalEnums.DashboardModule.SystemInformation:
                    result = DashboardResources.Common.CommonResources.IDS_SystemInformationTypes;
                    break;
                case GlobalEnums.DashboardModule.Vulnerabilities:
                    result = DashboardResources.Common.CommonResources.IDS_VulnerabilityTypes;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Get Dashboard Item List Panel Title by dashboard module type
        /// </summary>
        /// <param name="moduleType">
        /// Module type
        /// </param>
        /// <returns>
        /// Panel title
        /// </returns>
        public static string GetDashboardItemListPanelTitle(GlobalEnums.DashboardModule moduleType)
        {
            // Same dispatch as GetDashboardTypesPanelTitle but returns the item list titles; a
            // module without a case leaves the result as string.Empty.
            string result = string.Empty;
            switch (moduleType)
            {
                case GlobalEnums.DashboardModule.Hardware:
                    result = DashboardResources.Common.CommonResources.IDS_HardwareList;
                    break;
                case GlobalEnums.DashboardModule.Patches:
                    result = DashboardResources.Common.CommonResources.IDS_PatchList;
                    break;
                case GlobalEnums.DashboardModule.Ports:
                    result = DashboardResources.Common.CommonResources.IDS_PortList;
                    break;
                case GlobalEnums.DashboardModule.Software:
                    result = DashboardResources.Common.CommonResources.IDS_SoftwareList;
                    break;
                case GlobalEnums.DashboardModule.SystemInformation:
                    result = DashboardResources.Common.CommonResources.IDS_SystemInformationList;
                    break;
                case GlobalEnums.DashboardModule.Vulnerabilities:
                    result = DashboardResources.Common.CommonResources.IDS_VulnerabilityList;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Get dashboard types list
        /// </summary>
        /// <param name="selectedDashboardModule">
        /// Dashboard module type.
        /// </param>
        /// <param name="isSingleSelection">
        /// true if 'Single' mode is selected; otherwise - false.
        /// </param>
        /// <param name="applicationUserSessionID">
        /// The application user session ID.
        /// </param>
        /// <returns>
        /// Types list.
        /// </returns>
        public static List<object> GetDashboardSelectedModuleTypes(
            int selectedDashboardModule,
            bool isSingleSelection,
            int applicationUserSessionID)
        {
            // Starts as an empty list, so an int matching no module case returns an empty list,
            // never null. The int is cast to the enum without a range check; the cast accepts any
            // int, and an undefined value simply matches no case.
            List<object> typeList = new List<object>();
            switch ((GlobalEnums.DashboardModule)selectedDashboardModule)
            {
                case GlobalEnums.DashboardModule.Hardware:
                    // Hardware and system information are the only lookups that take the
                    // single-selection flag; the others need only the session ID. Every result is
                    // cast element by element to object and copied into a new list, so callers get
                    // a List<object> whatever the helper's element type.
                    typeList = DashboardHardwareHelper.GetHardwareTypes(applicationUserSessionID, isSingleSelection)
                        .Cast<object>()
                        .ToList();
                    break;
                case GlobalEnums.DashboardModule.Patches:
                    typeList = DashboardPatchesHelper.GetPatchTypes(applicationUserSessionID).Cast<object>().ToList();
                    break;
                case GlobalEnums.DashboardModule.Ports:
                    typeList = DashboardPortsHelper.GetPortTypes(applicationUserSessionID).Cast<object>().ToList();
                    break;
                case GlobalEnums.DashboardModule.Software:
                    typeList = DashboardSoftwareHelper.GetSoftwareTypes(applicationUserSessionID).Cast<object>().ToList();
                    break;
                case GlobalEnums.DashboardModule.SystemInformation:
                    // Argument order differs from the hardware call: the selection flag comes
                    // first and the session ID second.
                    typeList = SystemInfoHelper.GetSysTypes(isSingleSelection, applicationUserSessionID)
                        .Cast<object>()
                        .ToList();
                    break;
                case GlobalEnums.DashboardModule.Vulnerabilities:
                    // Unlike GetDashboardSelectedModuleItems, none of these calls is wrapped in a
                    // try block, so an exception from a helper reaches the caller.
                    typeList = VulnerabilitiesHelper.GetVulnsTypes(applicationUserSessionID).Cast<object>().ToList();
                    break;
            }

            return typeList;
        }

        /// <summary>
        /// Get dashboard module items list
        /// </summary>
        /// <param name="selectedDashboardModule">
        /// The selected dashboard module.
        /// </param>
        /// <param name="typeID">
        /// The type ID.
        /// </param>
        /// <param name="typeText">
        /// The type description.
        /// </param>
        /// <param name="isSingleSelection">
        /// The is single selection.
        /// </param>
        /// <param name="applicationUserSessionID">
        /// The application user session ID.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable"/>.
        /// </returns>
        public static IEnumerable<object> GetDashboardSelectedModuleItems(
            GlobalEnums.DashboardModule selectedDashboardModule,
            int typeID,
            string typeText,
            bool isSingleSelection,
            int applicationUserSessionID)
        {
            // Stays null when the module has no case or when the chosen helper throws, so callers
            // must handle a null result, unlike GetDashboardSelectedModuleTypes, which returns an
            // empty list.
            IEnumerable<object> itemList = null;
            // Any exception from the module helpers is caught, logged and not rethrown; the method
            // then returns whatever itemList held, which is null if the failing call never
            // assigned it.
            try
            {
                switch (selectedDashboardModule)
                {
                    case GlobalEnums.DashboardModule.Software:
                        // Software is the only branch that passes the type text as well as the
                        // numeric type ID.
                        itemList = DashboardSoftwareHelper.GetSoftwareList(typeID, typeText, applicationUserSessionID);
                        break;
                    case GlobalEnums.DashboardModule.Ports:
                        // typeID is reinterpreted as each module's own category enum, so one
                        // number names a different category per module: the same value is a
                        // PortsType here and a HardwareCategoryType in the hardware branch.
                        itemList = DashboardPortsHelper.GetPortList(
                            (DashboardPortsEnums.PortsType)typeID,
                            applicationUserSessionID);
                        break;
                    case GlobalEnums.DashboardModule.Hardware:
                        // The hardware list also takes the selection flag, after the session ID.
                        itemList = DashboardHardwareHelper.GetHardwareList(
                            (DashboardHardwareEnums.HardwareCategoryType)typeID,
                            applicationUserSessionID,
                            isSingleSelection);
                        break;
                    case GlobalEnums.DashboardModule.SystemInformation:
                        // The system information list takes the selection flag before the session
                        // ID.
                        itemList = SystemInfoHelper.GetSysInfoList(
                            (SystemInfoEnum.SystemInformationType)typeID,
                            isSingleSelection,
                            applicationUserSessionID);
                        break;
                    case GlobalEnums.DashboardModule.Patches:
                        itemList = DashboardPatchesHelper.GetPatchesList(
                            (PatchesEnum.PatchCategoryType)typeID,
                            applicationUserSessionID);
                        break;
                    case GlobalEnums.DashboardModule.Vulnerabilities:
                        itemList = VulnerabilitiesHelper.GetVulnsList(
                            (VulnerabilitiesEnum.VulnCategoryType)typeID,
                            applicationUserSessionID);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged at error level with the exception object; the caller sees only the null
                // result.
                Log.Error(ex);
            }

            return itemList;
        }

        /// <summary>
        /// The generate dashboard types grid view columns.
        /// </summary>
        /// <returns>
        /// The list of <see cref="MVCxGridViewColumn"/>.
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateDashboardTypesGridViewColumns()
        {
            // Three columns in fixed order: an icon column, the display name, and the item count.
            List<MVCxGridViewColumn> results = new List<MVCxGridViewColumn>();

            // Icon column bound to the row's CssClass field. Its caption is a single space so the
            // header shows blank, and both Width and MinWidth are 30 so the column cannot shrink
            // below its icon size.
            MVCxGridViewColumn typeIcon = new MVCxGridViewColumn("CssClass", " ", MVCxGridViewColumnType.TextBox)
            {
                Width = new Unit(30d),
                MinWidth = 30,
                Name = "colDashboardTypesImage"
            };

            results.Add(typeIcon);
            // DisplayName gets no explicit width; ItemCount is fixed at 50.
            results.Add(new MVCxGridViewColumn("DisplayName"));
            results.Add(
                new MVCxGridViewColumn("ItemCount") { Width = new Unit(50.0) });

            return results;
        }

        /// <summary>
        /// Generate Dashboard Items Grid View Columns
        /// </summary>
        /// <param name="moduleType">
        /// Module type
        /// </param>
        /// <param name="typeID">
        /// The type ID
        /// </param>
        /// <param name="isSingleSelection">
        /// Is single selection
        /// </param>
        /// <param name="export">
        /// export flag
        /// </param>
        /// <returns>
        /// Columns list
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateDashboardItemsGridViewColumns(
            object moduleType,
            object typeID,
            bool isSingleSelection,
            bool export = false)
        {
            // Delegates to a new DashboardItemsGridViewColumnsGenerator on each call, passing
            // every argument through unchanged. CreateDashboardItemListGridviewSettings calls this
            // with export set to true.
            return new DashboardItemsGridViewColumnsGenerator().Generate(
                moduleType,
                typeID,
                isSingleSelection,
                export);
        }

        /// <summary>
        /// Generate Dashboard Item Details Tabs
        /// </summary>
        /// <param name="moduleType">
        /// Module Type
        /// </param>
        /// <param name="entryType">
        /// The entry Type
        /// </param>
        /// <param name="isSingleSelection">
        /// Is Single Selection
        /// </param>
        /// <returns>
        /// Tabs list
        /// </returns>
        public static List<DashboardItemDetailsTabModel> GenerateDashboardItemDetailsTabs(
            object moduleType,
            object entryType,
            bool isSingleSelection)
        {
            // moduleType is unboxed straight to the enum, so it must hold a DashboardModule or the
            // enum's underlying integer type; null or any other boxed type throws before the
            // generator runs. entryType is passed on still boxed.
            var globalEnumsDashboardModule = (GlobalEnums.DashboardModule)moduleType;
            var dashboardItemDetailsTabsGenerator = new DashboardItemDetailsTabsGenerator();
            return dashboardItemDetailsTabsGenerator.GenerateTabs(
                globalEnumsDashboardModule,
                entryType,
                isSingleSelection);
        }

        /// <summary>
        /// Generate Affected Computers Grid View Columns
        /// </summary>
        /// <param name="moduleType">
        /// Module Type
        /// </param>
        /// <param name="entryType">
        /// The entry Type
        /// </param>
        /// <param name="export">
        /// Export Flag
        /// </param>
        /// <returns>
        /// Grid view columns list
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateAffectedComputersGridViewColumns(
            object moduleType,
            object entryType,
            bool export = false)
        {
            // Delegates to a new AffectedComputersGridViewColumnsGenerator;
            // CreateAffectedComputersListGridviewSettings calls this with export set to true.
            return new AffectedComputersGridViewColumnsGenerator().Generate(moduleType, entryType, export);
        }

        /// <summary>
        /// Generate Unaffected Computers Grid View Columns
        /// </summary>
        /// <param name="moduleType">
        /// Module Type
        /// </param>
        /// <param name="entryType">
        /// The entry Type
        /// </param>
        /// <param name="export">
        /// Export Flag
        /// </param>
        /// <returns>
        /// Grid view columns list
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateUnaffectedComputersGridViewColumns(
            object moduleType,
            object entryType,
            bool export = false)
        {
            // Delegates to a new UnaffectedComputersGridViewColumnsGenerator;
            // CreateUnaffectedComputersListGridviewSettings calls this with export set to true.
            return new UnaffectedComputersGridViewColumnsGenerator().Generate(moduleType, entryType, export);
        }

        /// <summary>
        /// The generate antivirus detected threats grid view columns.
        /// </summary>
        /// <param name="export">
        /// The export.
        /// </param>
        /// <returns>
        /// The list of <see cref="MVCxGridViewColumn"/>.
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateAntivirusDetectedThreatsGridViewColumns(bool export = false)
        {
            // Five columns bound to detected-threat fields, each with a fixed width used when the
            // grid is exported: 250 for name, action taken and location, 150 for type and time
            // found. Captions come from the software resources.
            var results = new List<MVCxGridViewColumn>();

            results.Add(
                new MVCxGridViewColumn("ThreatName", SoftwareResources.IDS_ColumnName) { ExportWidth = 250 });
            results.Add(
                new MVCxGridViewColumn("ThreatTypeText", SoftwareResources.IDS_ColumnType) { ExportWidth = 150 });
            results.Add(
                new MVCxGridViewColumn("TimeFound", SoftwareResources.IDS_ColumnTimeFound) { ExportWidth = 150 });
            results.Add(
                new MVCxGridViewColumn("ActionTakenText", SoftwareResources.IDS_ColumnActionTaken)
                    {
                        ExportWidth = 250
                    });
            results.Add(
                new MVCxGridViewColumn("ThreatLocation", SoftwareResources.IDS_ColumnLocation)
                    {
                        ExportWidth = 250
                    });

            return results;
        }

        /// <summary>
        /// The generate antispyware detected threats grid view columns.
        /// </summary>
        /// <param name="export">
        /// The export.
        /// </param>
        /// <returns>
        /// The list of <see cref="MVCxGridViewColumn"/>.
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateAntispywareDetectedThreatsGridViewColumns(bool export = false)
        {
            // Same five fields, captions and export widths as the antivirus threat columns, so
            // both threat grids and their exports share one layout.
            var results = new List<MVCxGridViewColumn>();

            results.Add(
                new MVCxGridViewColumn("ThreatName", SoftwareResources.IDS_ColumnName) { ExportWidth = 250 });
            results.Add(
                new MVCxGridViewColumn("ThreatTypeText", SoftwareResources.IDS_ColumnType) { ExportWidth = 150 });
            results.Add(
                new MVCxGridViewColumn("TimeFound", SoftwareResources.IDS_ColumnTimeFound) { ExportWidth = 150 });
            results.Add(
                new MVCxGridViewColumn("ActionTakenText", SoftwareResources.IDS_ColumnActionTaken)
                    {
                        ExportWidth = 250
                    });
            results.Add(
                new MVCxGridViewColumn("ThreatLocation", SoftwareResources.IDS_ColumnLocation)
                    {
                        ExportWidth = 250
                    });

            return results;
        }

        /// <summary>
        /// The generate disk encryption locations grid view columns.
        /// </summary>
        /// <param name="export">
        /// The export.
        /// </param>
        /// <returns>
        /// The list of <see cref="MVCxGridViewColumn"/>.
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateDiskEncryptionLocationsGridViewColumns(bool export = false)
        {
            // Four encryption columns, each exported at width 150. Mode of operation and state
            // bind to properties ending in Text, while algorithm and key length bind to their
            // fields directly.
            var results = new List<MVCxGridViewColumn>();

            results.Add(
                new MVCxGridViewColumn("EncryptionAlgorithm", SoftwareResources.IDS_ColumnEncryptionAlgorithm)
                    {
                        ExportWidth = 150
                    });
            results.Add(
                new MVCxGridViewColumn(
                    "EncryptionKeyLength",
                    SoftwareResources.IDS_ColumnEncryptionKeyLength)
                    {
                        ExportWidth = 150
                    });
            results.Add(
                new MVCxGridViewColumn(
                    "EncryptionModeOfOperationText",
                    SoftwareResources.IDS_ColumnEncryptionModeOfOperation)
                    {
                        ExportWidth = 150
                    });
            results.Add(
                new MVCxGridViewColumn(
                    "EncryptionStateText",
                    SoftwareResources.IDS_ColumnEncryptionState)
                    {
                        ExportWidth = 150
                    });

            return results;
        }

        /// <summary>
        /// The generate virtual machines grid view columns.
        /// </summary>
        /// <param name="export">
        /// The export.
        /// </param>
        /// <returns>
        /// The list of <see cref="MVCxGridViewColumn"/>.
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateVirtualMachinesGridViewColumns(bool export = false)
        {
            // Five virtual machine columns; name, distribution and current state export at width
            // 250, type and OS version at 150.
            var results = new List<MVCxGridViewColumn>();

            results.Add(new MVCxGridViewColumn("UserFriendlyName", SoftwareResources.IDS_ColumnName) { ExportWidth = 250 });
            results.Add(new MVCxGridViewColumn("OSTypeText", SoftwareResources.IDS_ColumnType) { ExportWidth = 150 });
            results.Add(
                new MVCxGridViewColumn("OSVersion", SoftwareResources.IDS_ColumnOSVersion) { ExportWidth = 150 });
            results.Add(
                new MVCxGridViewColumn("OSDistribution", SoftwareResources.IDS_ColumnOSDistribution)
                    {
                        ExportWidth = 250
                    });
            results.Add(
                new MVCxGridViewColumn("CurrentStateText", SoftwareResources.IDS_ColumnCurrentState) { ExportWidth = 250 });

            return results;
        }

        /// <summary>
        /// Generate Other Types Columns
        /// </summary>
        /// <param name="typeID">
        /// The type ID.
        /// </param>
        /// <returns>
        /// Columns list
        /// </returns>
        public static List<MVCxGridViewColumn> GenerateOtherTypesColumns(object typeID)
        {
            // Only four system information types have column sets here; any other typeID returns
            // an empty list. typeID must be a boxed SystemInformationType or the enum's underlying
            // integer type, otherwise the unboxing cast throws.
            var columnList = new List<MVCxGridViewColumn>();
            switch ((SystemInfoEnum.SystemInformationType)typeID)
            {
                case SystemInfoEnum.SystemInformationType.OtherInfoNetbios:
                    // Each private generator appends to the list passed in, so the order in which
                    // it adds columns is the order they appear in the grid.
                    GenerateOtherInfoNetbiosColumns(columnList);
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoSecurityAudit:
                    GenerateOtherInfoSecurityAuditColumns(columnList);
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoSNMP:
                    GenerateOtherInfoSNMPColumns(columnList);
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoVM:
                    GenerateOtherInfoVMColumns(columnList);
                    break;
            }

            return columnList;
        }

        #region high charts

        /// <summary>
        /// Gets Dashboard Type high chart
        /// </summary>
        /// <param name="typesList">
        /// Dashboard data list
        /// </param>
        /// <returns>
        /// Particular Highcharts object
        /// </returns>
        public static Highcharts GetDashboardTypeHighChart(List<IDashboardType> typesList)
        {
            // Each chart method below creates a fresh generator per call and hands its input over
            // unchanged, so the charts share no generator state.
            var chartGenerator = new GenericTypeChart();
            return chartGenerator.Generate(typesList);
        }

        /// <summary>
        /// Gets Dashboard Type high chart
        /// </summary>
        /// <param name="typesList">
        /// Dashboard data list
        /// </param>
        /// <param name="isMissing">
        /// Is Missing
        /// </param>
        /// <returns>
        /// Particular Highcharts object
        /// </returns>
        public static Highcharts GetDashboardPatchTypeHighChart(List<PatchesCategoryType> typesList, bool isMissing)
        {
            // The isMissing flag is passed unchanged to the patch chart generator alongside the
            // category list.
            var chartGenerator = new PatchTypeChartGenerator();
            return chartGenerator.Generate(typesList, isMissing);
        }

        /// <summary>
        /// Gets Dashboard Port Type high chart
        /// </summary>
        /// <param name="typesList">
        /// Dashboard data list
        /// </param>
        /// <param name="isTCP">
        /// Is TCP
        /// </param>
        /// <returns>
        /// Particular Highcharts object
        /// </returns>
        public static Highcharts GetDashboardPortTypeHighChart(List<PortCategoryType> typesList, bool isTCP)
        {
            // The isTCP flag is passed unchanged to the port chart generator alongside the
            // category list.
            var chartGenerator = new PortTypeChartGenerator();
            return chartGenerator.Generate(typesList, isTCP);
        }

        /// <summary>
        /// Gets Dashboard Software Type high chart
        /// </summary>
        /// <param name="softwareType">
        /// Software Category
        /// </param>
        /// <returns>
        /// Particular Highcharts object
        /// </returns>
        public static Highcharts GetDashboardSoftwareTypeHighChart(SoftwareCategoryUI softwareType)
        {
            var chartGenerator = new SoftwareTypeChartGenerator();
            return chartGenerator.Generate(softwareType);
        }

        /// <summary>
        /// Gets Dashboard Hardware Type high chart
        /// </summary>
        /// <param name="hardwareType">
        /// Selected hardware type
        /// </param>
        /// <returns>
        /// Particular Highcharts object
        /// </returns>
        public static Highcharts GetDashboardHardwareTypeHighChart(HardwareCategoryType hardwareType)
        {
            var chartGenerator = new HardwareTypeChart();
            return chartGenerator.Generate(hardwareType);
        }

        /// <summary>
        /// Gets Dashboard System Info Type high chart
        /// </summary>
        /// <param name="systemInfoType">
        /// Selected System Info Type
        /// </param>
        /// <returns>
        /// Particular Highcharts object
        /// </returns>
        public static Highcharts GetDashboardSystemInfoTypeHighChart(SystemInfoCategoryType systemInfoType)
        {
            var chartGenerator = new SystemInfoTypeChartGenerator();
            return chartGenerator.Generate(systemInfoType);
        }

        /// <summary>
        /// The generate vulnerability level gauge.
        /// </summary>
        /// <param name="vulnerabilityLevel">
        /// The vulnerability level.
        /// </param>
        /// <returns>
        /// The <see cref="Highcharts"/>.
        /// </returns>
        public static Highcharts GenerateVulnerabilityLevelGauge(decimal vulnerabilityLevel)
        {
            // The level is passed to the gauge generator as a decimal, unchanged.
            var chartGenerator = new VulnerabilityLevelGaugeGenerator();
            return chartGenerator.Generate(vulnerabilityLevel);
        }

        #endregion
        #region Group Overview High Charts

        /// <summary>
        /// Gets group chart model
        /// </summary>
        /// <param name="chartModel">
        /// The chart model.
        /// </param>
        /// <returns>
        /// The <see cref="Highcharts"/> object
        /// </returns>
        public static Highcharts GetGroupGenericChart(GenericChartModel chartModel)
        {
            // Only the vulnerability distribution uses its own generator; every other chart type,
            // including types the builder does not know, goes to the shared pie builder.
            if (chartModel.ChartType != GenericChartModelType.VulnerabilityDistribution)
            {
                return GetGroupOverviewDistributionChart(chartModel);
            }
            
            var chartGenerator = new OverviewComputerGroupVulnerabilityDistributionChartGenerator();
            return chartGenerator.Generate(chartModel);
        }

        /// <summary>
        /// Gets Group overview distribution chart
        /// </summary>
        /// <param name="chartModel">
        /// GenericChartModel
        /// </param>
        /// <returns>
        /// The <see cref="Highcharts"/> object
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// if chartModel is null.
        /// </exception>
        public static Highcharts GetGroupOverviewDistributionChart(GenericChartModel chartModel)
        {
            // Explicit check so a null model fails with an ArgumentNullException naming the
            // parameter rather than on first use.
            if (chartModel == null)
            {
                throw new ArgumentNullException("chartModel");
            }

            // Each model color string is parsed with ColorTranslator.FromHtml, which accepts forms
            // such as "#FF6633" or a named color; the list order is the order the pie assigns
            // colors to slices.
            List<Color> colors = chartModel.Colors.Select(colorItem => ColorTranslator.FromHtml(colorItem))
                .ToList();
            // Sum of all item values; it is the denominator of the percentages below and is also
            // passed to the inner chart generator.
            int totalCount = chartModel.Items.Sum(chartModelItem => chartModelItem.Value);
            string chartName;
            // The same vertical layout goes both to the inner generator and to the legend set at
            // the end.
            const Layouts LegendLayout = Layouts.Vertical;
            VerticalAligns verticalAlign;
            HorizontalAligns horizontalAlign;
            string subtitleText;
            string clickEvent;
            // Chart name, legend alignment, subtitle and click script all come from the chart
            // type; an unknown type gets empty strings and a bottom-centre legend.
            PrepareHighchartsParameters(
                chartModel,
                out chartName,
                out verticalAlign,
                out horizontalAlign,
                out subtitleText,
                out clickEvent);
            // Each item becomes one pie point. Name puts the count before the label: Value 3 and
            // Name "Online" give "3 Online". Y is an integer percentage truncated toward zero:
            // values 3 and 1 (total 4) give 75 and 25, and values 1, 1, 1 give 33 each. A zero
            // total gives every point Y 0 instead of dividing by zero. LegendIndex is the 1-based
            // position found with IndexOf, and every point gets the same click script.
            List<Point> pointList = chartModel.Items.Select(
                point => new Point
                    {
                        Name = string.Format("{0} {1}", point.Value, point.Name),
                        Y = totalCount == 0 ? 0 : point.Value * 100 / totalCount,
                        LegendIndex = chartModel.Items.IndexOf(point) + 1,
                        Events = new PlotOptionsSeriesPointEvents { Click = clickEvent }
                    }).ToList();
            // The shared builder applies the chart options, subtitle, pie series, plot options and
            // title; only the legend is left to this method.
            Highcharts chart = GenerateAndInitChart(chartName, colors, totalCount, pointList, LegendLayout, subtitleText);
            // Legend set after the chart is built: floating, vertical, at the alignment chosen for
            // the chart type, shifted 40 pixels down, with 5 pixels between items and
            // HTML-rendered labels in LegendItemStyle.
            chart.SetLegend(
                new Legend
                    {
                        Enabled = true,
                        Floating = true,
                        ItemStyle = LegendItemStyle,
                        Align = horizontalAlign,
                        VerticalAlign = verticalAlign,
                        Layout = LegendLayout,
                        ItemDistance = 5,
                        UseHTML = true,
                        Y = 40,
                        X = 0
                    });

            return chart;
        }

        /// <summary>
        /// Prepare Group Highcharts Parameters
        /// </summary>
        /// <param name="chartModel">
        /// The Chart Model
        /// </param>
        /// <param name="chartName">
        /// The Chart Name
        /// </param>
        /// <param name="verticalAlign">
        /// Vertical Align
        /// </param>
        /// <param name="horizontalAlign">
        /// Horizontal Align
        /// </param>
        /// <param name="subtitleText">
        /// Subtitle Text
        /// </param>
        /// <param name="clickEvent">
        /// The click Event
        /// </param>
        private static void PrepareHighchartsParameters(
            IGenericChartModel chartModel,
            out string chartName,
            out VerticalAligns verticalAlign,
            out HorizontalAligns horizontalAlign,
            out string subtitleText,
            out string clickEvent)
        {
            // Every branch assigns all five out parameters, as the compiler requires. The first
            // three chart types use fixed English subtitles, while the operating system and
            // network role charts use localized resources.
            switch (chartModel.ChartType)
            {
                // Agent status pie: legend at right middle and the agent status click script.
                case GenericChartModelType.AgentStatus:
                    chartName = "groupAgentStatusChart";
                    verticalAlign = VerticalAligns.Middle;
                    horizontalAlign = HorizontalAligns.Right;
                    subtitleText = "Agent Status";
                    clickEvent = AgentStatusClickEvent;
                    break;
                // Audit status pie: legend at right middle and the audit click script.
                case GenericChartModelType.AuditStatus:
                    chartName = "groupAuditStatusChart";
                    verticalAlign = VerticalAligns.Middle;
                    horizontalAlign = HorizontalAligns.Right;
                    subtitleText = "Audit Status";
                    clickEvent = AuditStatusClickEvent;
                    break;
                // Reached only when GetGroupOverviewDistributionChart is called directly, because
                // GetGroupGenericChart sends this chart type to its own generator.
                case GenericChartModelType.VulnerabilityDistribution:
                    chartName = "groupVulnerabilityDistributionChart";
                    verticalAlign = VerticalAligns.Middle;
                    horizontalAlign = HorizontalAligns.Right;
                    subtitleText = "Vulnerability Distribution";
                    clickEvent = VulnerabilityDistributionClickEvent;
                    break;
                // Operating system pie: same right-middle legend, localized subtitle and the OS
                // click script.
                case GenericChartModelType.OperatingSystemDistribution:
                    chartName = "groupOperatingSystemDistributionChart";
                    horizontalAlign = HorizontalAligns.Right;
                    verticalAlign = VerticalAligns.Middle;
                    subtitleText = GroupOverviewResources.IDS_OperatingSystemDistribution;
                    clickEvent = OperatingSystemDistributionClickEvent;
                    break;
                // Network role pie: same right-middle legend, localized subtitle and the server
                // click script.
                case GenericChartModelType.NetworkRoleDistribution:
                    chartName = "groupNetworkRoleDistributionChart";
                    horizontalAlign = HorizontalAligns.Right;
                    verticalAlign = VerticalAligns.Middle;
                    subtitleText = GroupOverviewResources.IDS_NetworkRoleDistribution;
                    clickEvent = NetworkRoleDistributionClickEvent;
                    break;
                // Unknown chart types get an empty name, subtitle and click script, and a legend
                // centred at the bottom instead of right middle.
                default:
                    chartName = string.Empty;
                    verticalAlign = VerticalAligns.Bottom;
                    horizontalAlign = HorizontalAligns.Center;
                    subtitleText = string.Empty;
                    clickEvent = string.Empty;
                    break;
            }
            
        }

        /// <summary>
        /// Generate and initialize chart by the specified parameters
        /// </summary>
        /// <param name="chartName">
        /// Chart Name
        /// </param>
        /// <param name="colors">
        /// Color list
        /// </param>
        /// <param name="totalCount">
        /// Total Count
        /// </param>
        /// <param name="pointList">
        /// Data List
        /// </param>
        /// <param name="legendLayout">
        /// Legend Layout
        /// </param>
        /// <param name="subtitleText">
        /// Subtitle Text
        /// </param>
        /// <returns>
        /// The <see cref="Highcharts"/> object
        /// </returns>
        private static Highcharts GenerateAndInitChart(
            string chartName, 
            List<Color> colors, 
            int totalCount, 
            List<Point> pointList, 
            Layouts legendLayout, 
            string subtitleText)
        {
            // The inner generator builds the base chart from the name, colors, total and points.
            // The chained calls then apply the default chart options, the subtitle, one pie series
            // made from the same points, the pie plot options with the same colors, and the empty
            // floating title. totalCount is used only by the inner generator.
            var chartGenerator = new InnerChartGenerator();
            var chart = chartGenerator.Generate(chartName, colors, totalCount, pointList, legendLayout);
            chart.InitChart(CreateDefaultChart())
                .SetSubtitle(CreateChartSubtitle(subtitleText))
                .SetSeries(CreateChartSeries(pointList))
                .SetPlotOptions(CreateChartPlotOptions(colors)).SetTitle(CreateChartTitle());
            return chart;
        }

        /// <summary>
        /// Creates Chart Title
        /// </summary>
        /// <returns>
        /// The <see cref="Title"/>.
        /// </returns>
        private static Title CreateChartTitle()
        {
            // Title text starts empty and floats 60 pixels down from the top centre using
            // ChartTitleStyle; the chart's Load event set in CreateDefaultChart names the client
            // function GroupOverview.redrawTitle.
            var chartTitle = new Title
                                 {
                                     Y = 60, 
                                     VerticalAlign = VerticalAligns.Top, 
                                     Align = HorizontalAligns.Center, 
                                     Text = string.Empty, 
                                     Floating = true, 
                                     UseHTML = true, 
                                     Style = ChartTitleStyle
                                 };
            return chartTitle;
        }

        /// <summary>
        /// Creates Chart Plot Options
        /// </summary>
        /// <param name="colors">
        /// Colors list
        /// </param>
        /// <returns>
        /// The <see cref="PlotOptions"/>.
        /// </returns>
        private static PlotOptions CreateChartPlotOptions(List<Color> colors)
        {
            // Pie options shared by every group distribution chart: slices can be selected, show
            // in the legend, and have no border or shadow. The pie centre sits at 50 percent
            // across and 30 pixels down. Colors go in the model's order; data labels are defined
            // with DataLabelsFormat and DataLabelsStyle but left disabled.
            var chartPlotOptions = new PlotOptions
                                       {
                                           Pie =
                                               new PlotOptionsPie
                                                   {
                                                       AllowPointSelect = true, 
                                                       Cursor = Cursors.Pointer, 
                                                       ShowInLegend = true, 
                                                       Shadow = false, 
                                                       BorderWidth = 0, 
                                                       Center =
                                                           new[]
                                                               {
                                                                   new PercentageOrPixel(50, true), 
                                                                   new PercentageOrPixel(30, false)
                                                               }, 
                                                       Colors = colors.ToArray(), 
                                                       DataLabels =
                                                           new PlotOptionsPieDataLabels
                                                               {
                                                                   Enabled = false, 
                                                                   Format = DataLabelsFormat, 
                                                                   Style = DataLabelsStyle, 
                                                                   Distance = 5, 
                                                                   Padding = 5, 
                                                                   UseHTML = true
                                                               }
                                                   }
                                       };
            return chartPlotOptions;
        }

        /// <summary>
        /// Create Chart Series
        /// </summary>
        /// <param name="pointList">
        /// Data List
        /// </param>
        /// <returns>
        /// The <see cref="Series"/>.
        /// </returns>
        private static Series CreateChartSeries(List<Point> pointList)
        {
            // Single pie series carrying every point; its own pie options fix the size at 100
            // pixels with no border.
            var chartSeries = new Series
                                  {
                                      Type = ChartTypes.Pie, 
                                      Data = new Data(pointList.ToArray()), 
                                      PlotOptionsPie =
                                          new PlotOptionsPie
                                              {
                                                  Size = new PercentageOrPixel(100, false), 
                                                  BorderWidth = 0
                                              }
                                  };
            return chartSeries;
        }

        /// <summary>
        /// Creates Chart Subtitle
        /// </summary>
        /// <param name="subtitleText">
        /// Subtitle Text
        /// </param>
        /// <returns>
        /// The <see cref="Subtitle"/>.
        /// </returns>
        private static Subtitle CreateChartSubtitle(string subtitleText)
        {
            // Subtitle carries the chart-type label, aligned right at the top and moved 120 pixels
            // left of the right edge, rendered as HTML.
            var chartSubtitle = new Subtitle
                                    {
                                        Text = subtitleText, 
                                        Align = HorizontalAligns.Right, 
                                        VerticalAlign = VerticalAligns.Top,
                                        X = -120, 
                                        Y = 0, 
                                        UseHTML = true
                                    };
            return chartSubtitle;
        }

        /// <summary>
        /// Creates Default Chart
        /// </summary>
        /// <returns>
        /// The <see cref="Chart"/>.
        /// </returns>
        private static Chart CreateDefaultChart()
        {
            // Transparent plot and chart backgrounds, a fixed 230 pixel height, animation on and
            // reflow on container resize. PlotBorderWidth null leaves the border width unset. The
            // Load event names the client function GroupOverview.redrawTitle.
            var chart = new Chart()
                            {
                                PlotBackgroundColor = new BackColorOrGradient(Color.Transparent), 
                                PlotBorderWidth = null, 
                                PlotShadow = false, 
                                SpacingRight = 5, 
                                SpacingBottom = 0, 
                                BackgroundColor = new BackColorOrGradient(Color.Transparent), 
                                Height = 230, 
                                Animation = new Animation(true),
                                Events = new ChartEvents() { Load = "GroupOverview.redrawTitle" }, 
                                Reflow = true
                            };
            return chart;
        }

        /// <summary>
        /// Gets Group Vulnerability Trend date chart
        /// </summary>
        /// <param name="vulnTrendGroupModel">
        /// Vulnerability Trend Group Model
        /// </param>
        /// <returns>
        /// The <see cref="Highcharts"/> object
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// if vulnTrendGroupModel is null.
        /// </exception>
        public static Highcharts GetGroupVulnerabilityTrend(List<VulnTrendGroupModel> vulnTrendGroupModel)
        {
            // Explicit check so a null list fails with an ArgumentNullException naming the
            // parameter.
            if (vulnTrendGroupModel == null)
            {
                throw new ArgumentNullException("vulnTrendGroupModel");
            }

            // Five parallel point arrays are taken from the same list in order, so index i of
            // every array and of the category array refers to the same entry. Each point is also
            // named with that entry's date string.
            Point[] totalValues = GetTotalValues(vulnTrendGroupModel);
            Point[] highValues = GetHighValues(vulnTrendGroupModel);
            Point[] mediumValues = GetMediumValues(vulnTrendGroupModel);
            Point[] lowValues = GetLowValues(vulnTrendGroupModel);
            Point[] valuesNA = GetValuesNa(vulnTrendGroupModel);
            // Date strings become x-axis categories, so points line up with dates by position, not
            // on a time scale; two entries give categories 0 and 1 with one point each per series.
            string[] categoriesArray = vulnTrendGroupModel.Select(item => item.DatesAsString).ToArray();
            var xAxis = new XAxis { Categories = categoriesArray };
            // The y axis title comes from a resource; InitializeChart adds the zero plot line to
            // this axis.
            var yAxis = new YAxis { Title = new YAxisTitle { Text = GroupOverviewResources.IDS_YAxis_Computers } };
            // The legend flag is null rather than false, so unlike the computer charts the legend
            // is not switched off here; a 100 pixel right margin is reserved.
            Highcharts highcharts = InitializeChart("groupVulnerabilityTrendChart", GroupOverviewResources.IDS_VulnerabilityTrend, xAxis, yAxis, null, 100);
            // Series are attached after InitializeChart, which sets none itself.
            SetChartSeries(highcharts, totalValues, highValues, mediumValues, lowValues, valuesNA);

            return highcharts;
        }

        /// <summary>
        /// Sets Chart Series
        /// </summary>
        /// <param name="chart">
        /// The Chart
        /// </param>
        /// <param name="totalValues">
        /// The Total Values
        /// </param>
        /// <param name="highValues">
        /// The High Values
        /// </param>
        /// <param name="mediumValues">
        /// The Medium Values
        /// </param>
        /// <param name="lowValues">
        /// The Low Values
        /// </param>
        /// <param name="valuesNa">
        /// The Values NA
        /// </param>
        private static void SetChartSeries(
            Highcharts chart, 
            Point[] totalValues, 
            Point[] highValues, 
            Point[] mediumValues, 
            Point[] lowValues, 
            Point[] valuesNa)
        {
            // A null chart is ignored and no series are set.
            if (chart == null)
            {
                return;
            }

            // Five areaspline series in a fixed order: total, high, medium, low and not available,
            // each with its own color. Only the total series gets circle markers; all have zero
            // fill opacity, so the areas draw as lines without shading.
            chart.SetSeries(
                new[]
                    {
                        new Series
                            {
                                Name = GroupOverviewResources.IDS_Total, 
                                Data = new Data(totalValues), 
                                Type = ChartTypes.Areaspline, 
                                Color = ColorTranslator.FromHtml("#35a0df"),
                                PlotOptionsAreaspline = GetPlotOptionsAreasplineWithCircleMarker()
                            }, 
                        new Series
                            {
                                Name = GroupOverviewResources.IDS_VulnLevel_High, 
                                Data = new Data(highValues), 
                                Type = ChartTypes.Areaspline, 
                                Color = ColorTranslator.FromHtml("#FF6633"), 
                                PlotOptionsAreaspline = GetPlotOptionsAreaspline()
                            }, 
                        new Series
                            {
                                Name = GroupOverviewResources.IDS_VulnLevel_Medium, 
                                Data = new Data(mediumValues), 
                                Type = ChartTypes.Areaspline, 
                                Color = ColorTranslator.FromHtml("#FF9900"), 
                                PlotOptionsAreaspline = GetPlotOptionsAreaspline()
                            }, 
                        new Series
                            {
                                Name = GroupOverviewResources.IDS_VulnLevel_Low, 
                                Data = new Data(lowValues), 
                                Type = ChartTypes.Areaspline, 
                                Color = ColorTranslator.FromHtml("#6B916B"), 
                                PlotOptionsAreaspline = GetPlotOptionsAreaspline()
                            }, 
                        new Series
                            {
                                Name = GroupOverviewResources.IDS_NA, 
                                Data = new Data(valuesNa), 
                                Type = ChartTypes.Areaspline, 
                                Color = ColorTranslator.FromHtml("#909090"), 
                                PlotOptionsAreaspline = GetPlotOptionsAreaspline()
                            }
                    });
        }

        /// <summary>
        /// Options for the total series: circle point markers and no area fill.
        /// </summary>
        private static PlotOptionsAreaspline GetPlotOptionsAreasplineWithCircleMarker()
        {
            return new PlotOptionsAreaspline
                       {
                           Marker = new PlotOptionsAreasplineMarker{ Symbol = "circle"},
                           FillOpacity = 0
                       };
        }
        
        /// <summary>
        /// Options for the severity series: no area fill and no marker setting, so their markers
        /// follow the chart defaults.
        /// </summary>
        private static PlotOptionsAreaspline GetPlotOptionsAreaspline()
        {
            return new PlotOptionsAreaspline
                       {
                           FillOpacity = 0
                       };
        }

        /// <summary>
        /// Gets Values N/A
        /// </summary>
        /// <param name="vulnTrendGroupModel">
        /// The Vulnerability Trend Group Model
        /// </param>
        /// <returns>
        /// The points array
        /// </returns>
        private static Point[] GetValuesNa(IEnumerable<VulnTrendGroupModel> vulnTrendGroupModel)
        {
            // Not-available counts per entry, in input order, named by date.
            return
                vulnTrendGroupModel.Select(
                    item => new Point { Y = item.NAVulns, Name = item.DatesAsString }).ToArray();
        }

        /// <summary>
        /// Gets Low Values
        /// </summary>
        /// <param name="vulnTrendGroupModel">
        /// The Vulnerability Trend Group Model
        /// </param>
        /// <returns>
        /// The points array
        /// </returns>
        private static Point[] GetLowValues(IEnumerable<VulnTrendGroupModel> vulnTrendGroupModel)
        {
            // Low counts per entry, in input order, named by date.
            return vulnTrendGroupModel.Select(item => new Point { Y = item.LowVulns, Name = item.DatesAsString }).ToArray();
        }

        /// <summary>
        /// Gets Medium Values
        /// </summary>
        /// <param name="vulnTrendGroupModel">
        /// The Vulnerability Trend Group Model
        /// </param>
        /// <returns>
        /// The points array
        /// </returns>
        private static Point[] GetMediumValues(IEnumerable<VulnTrendGroupModel> vulnTrendGroupModel)
        {
            // Medium counts per entry, in input order, named by date.
            return
                vulnTrendGroupModel.Select(
                    item => new Point { Y = item.MediumVulns, Name = item.DatesAsString }).ToArray();
        }

        /// <summary>
        /// Gets High Values
        /// </summary>
        /// <param name="vulnTrendGroupModel">
        /// The Vulnerability Trend Group Model
        /// </param>
        /// <returns>
        /// The points array
        /// </returns>
        private static Point[] GetHighValues(IEnumerable<VulnTrendGroupModel> vulnTrendGroupModel)
        {
            // High counts per entry, in input order, named by date.
            return vulnTrendGroupModel.Select(item => new Point { Y = item.HighVulns, Name = item.DatesAsString }).ToArray();
        }

        /// <summary>
        /// Gets Total Values
        /// </summary>
        /// <param name="vulnTrendGroupModel">
        /// The Vulnerability Trend Group Model
        /// </param>
        /// <returns>
        /// The points array
        /// </returns>
        private static Point[] GetTotalValues(IEnumerable<VulnTrendGroupModel> vulnTrendGroupModel)
        {
            // Total counts per entry, in input order, named by date.
            return
                vulnTrendGroupModel.Select(item => new Point { Y = item.TotalCount, Name = item.DatesAsString })
                    .ToArray();
        }

        /// <summary>
        /// Gets Computer Vulnerability Trend date chart
        /// </summary>
        /// <param name="vulnTrendComputerModel">
        /// Vulnerability Trend Group Model
        /// </param>
        /// <returns>
        /// The <see cref="Highcharts"/> object
        /// </returns>
        public static Highcharts GetComputerVulnerabilityTrend(VulnerabilityLevels vulnTrendComputerModel)
        {
            // The model and its Items must be non-null, as there is no check. Items is enumerated
            // twice, once for the points and once for the categories, so both follow the same
            // order.
            var vulnerabilityTrend = vulnTrendComputerModel.Items.Select(item => new Point { Y = item.Level, Name = item.ScanDateString }).ToArray();
            string[] categoriesArray = vulnTrendComputerModel.Items.Select(
                item => item.ScanDateString).ToArray();
            var xAxis = new XAxis { Categories = categoriesArray };
            // Axis label formatter as script source. With Min 0, Max 10 and TickInterval 2 the
            // ticks are 0, 2, 4, 6, 8 and 10; the function labels 0 as not available, 2 low, 6
            // medium and 10 high, and returns an empty string for 4 and 8. The resource texts are
            // placed between single quotes in the script.
            string computerVulnerabilityTrendYAxisFormatter = "function () {" +
                                                              "if(this.value == 0){ return '" +
                                                              ComputerOverviewResources.IDS_NA +
                                                              "'; } else if(this.value == 2){ return '" +
                                                              ComputerOverviewResources.IDS_VulnLevel_Low +
                                                              "';}  else if(this.value == 6){" +
                                                              "return '" +
                                                              ComputerOverviewResources.IDS_VulnLevel_Medium +
                                                              "';} else if(this.value == 10){return '" +
                                                              ComputerOverviewResources.IDS_VulnLevel_High +
                                                              "'; } else{ return ''}}";
            // Axis fixed to 0 through 10 with whole-number ticks every 2, which are the tick
            // values the formatter checks; the title is empty.
            var yAxis = new YAxis
                            {
                                Title = new YAxisTitle { Text = string.Empty }, 
                                Max = 10, 
                                Min = 0,
                                TickInterval = 2, 
                                AllowDecimals = false, 
                                Labels = new YAxisLabels() { Formatter = computerVulnerabilityTrendYAxisFormatter }
                            };
            // Legend explicitly disabled and no right margin, unlike the group trend chart.
            var highcharts = InitializeChart(
                "computerVulnerabilityTrendChart",
                GroupOverviewResources.IDS_VulnerabilityTrend,
                xAxis,
                yAxis,
                false);
            // One total series with circle markers and no fill, named with the group overview
            // total resource.
            highcharts.SetSeries(
                new[]
                    {
                        new Series
                            {
                                Name = GroupOverviewResources.IDS_Total, 
                                Data = new Data(vulnerabilityTrend), 
                                Type = ChartTypes.Areaspline, 
                                Color = ColorTranslator.FromHtml("#35a0df"),
                                PlotOptionsAreaspline = new PlotOptionsAreaspline
                                                            {
                                                                Marker =
                                                                    new PlotOptionsAreasplineMarker
                                                                        {
                                                                            Symbol = "circle"
                                                                        }, 
                                                                FillOpacity = 0
                                                            }
                            }
                    });

            return highcharts;
        }

        /// <summary>
        /// Initialize Common Highcharts options
        /// </summary>
        /// <param name="name">
        /// The chart name
        /// </param>
        /// <param name="title">
        /// The chart title
        /// </param>
        /// <param name="xAxis">
        /// The xAxis parameters
        /// </param>
        /// <param name="yAxis">
        /// The yAxis parameters
        /// </param>
        /// <param name="legend">
        /// The legend option
        /// </param>
        /// <param name="marginRight">
        /// The margin Right
        /// </param>
        /// <returns>
        /// The <see cref="Highcharts"/> object
        /// </returns>
        private static Highcharts InitializeChart(string name, string title, XAxis xAxis, YAxis yAxis, bool? legend, int? marginRight = null)
        {
            // Replaces any PlotLines the caller set with a single 1 pixel grey line at zero; the
            // caller's YAxis object is changed in place before it is attached.
            yAxis.PlotLines = new[]
                    {
                        new YAxisPlotLines
                            {
                                Value = 0, 
                                Width = 1, 
                                Color = ColorTranslator.FromHtml("#808080")
                            }
                    };
            // Common areaspline chart: transparent backgrounds and 50 pixels of top spacing, into
            // which the title is raised by its Y of -40. marginRight null leaves the margin unset.
            // Credits and exporting are disabled and the subtitle is empty.
            var highchart = new Highcharts(name)
                .InitChart(
                    new DotNet.Highcharts.Options.Chart
                        {
                            DefaultSeriesType = ChartTypes.Areaspline,
                            MarginRight = marginRight,
                            PlotBackgroundColor = new BackColorOrGradient(Color.Transparent),
                            BackgroundColor = new BackColorOrGradient(Color.Transparent),
                            PlotBorderWidth = null,
                            PlotShadow = false,
                            SpacingTop = 50,
                            SpacingRight = 20,
                            ClassName = "chart",
                            Reflow = true
                        })
                .SetTitle(
                    new Title
                        {
                            Text = title,
                            Align = HorizontalAligns.Center,
                            VerticalAlign = VerticalAligns.Top,
                            Y = -40
                        })
                .SetCredits(new Credits { Enabled = false })
                .SetExporting(new Exporting { Enabled = false })
                .SetSubtitle(new Subtitle { Text = string.Empty })
                .SetXAxis(xAxis)
                .SetYAxis(yAxis)
                .SetLegend(
                    new Legend
                        {
                            Layout = Layouts.Vertical,
                            Align = HorizontalAligns.Left,
                            VerticalAlign = VerticalAligns.Top,
                            Enabled = legend,
                            Floating = true,
                            BorderWidth = 0, 
                            ItemStyle = "color: '#333333', fontSize: '0.8em', fontWeight: 'normal', cursor: 'pointer', fill: '#333333'"
                        })
                .SetTooltip(null);
            // The legend floats at the top left in a vertical list without a border, and its
            // Enabled value is the caller's flag, so null leaves it unset. SetTooltip receives
            // null.
            return highchart;
        }

        /// <summary>
        /// Get Computer Scan Activity Trend chart.
        /// </summary>
        /// <param name="model">
        /// Scan items model
        /// </param>
        /// <returns>
        /// Scan Activity Trend chart
        /// </returns>
        public static Highcharts GetComputerScanActivityTrend(ScanItems model)
        {
            // Same pattern as the vulnerability trend: one point per item with the scan count as Y
            // and its date string as name, and the dates reused as categories in the same order.
            var scanCounts = model.Items.Select(item => new Point { Y = item.ScanCounts, Name = item.ScanDateString }).ToArray();
            string[] categoriesArray = model.Items.Select(
                item => item.ScanDateString).ToArray();
            var xAxis = new XAxis { Categories = categoriesArray };
            // Empty y axis title; InitializeChart adds the zero plot line and the false flag
            // disables the legend.
            var yAxis = new YAxis { Title = new YAxisTitle { Text = string.Empty } };
            var highcharts = InitializeChart("computerScanActivityTrendChart", ComputerOverviewResources.IDS_ScanActivity, xAxis, yAxis, false);
            // One total series with circle markers and no fill.
            highcharts.SetSeries(
                new[]
                    {
                        new Series
                            {
                                Name = GroupOverviewResources.IDS_Total,
                                Data = new Data(scanCounts),
                                Type = ChartTypes.Areaspline,
                                Color = ColorTranslator.FromHtml("#35a0df"),
                                PlotOptionsAreaspline = new PlotOptionsAreaspline
                                                            {
                                                                Marker =
                                                                    new PlotOptionsAreasplineMarker
                                                                        {
                                                                            Symbol
                                                                                = "circle"
                                                                        },
                                                                FillOpacity = 0
                                                            }
                            }
                    });
            return highcharts;
        }

        /// <summary>
        /// Get Remediation Activity Trend chart.
        /// </summary>
        /// <param name="model">
        /// Remediation items model
        /// </param>
        /// <returns>
        /// Remediation Activity Trend chart
        /// </returns>
        public static Highcharts GetRemediationActivityTrend(RemediationItems model)
        {
            // One point per remediation item, with the count as Y and the date string as name;
            // categories below use the same dates in the same order.
            var remediationCounts = model.Items.Select(
                item => new Point { Y = item.RemediationCounts, Name = item.RemediationDateString }).ToArray();
            string[] categoriesArray = model.Items.Select(
                item => item.RemediationDateString).ToArray();
            var xAxis = new XAxis { Categories = categoriesArray };
            var yAxis = new YAxis { Title = new YAxisTitle { Text = string.Empty } };
            // Same common chart setup as the scan activity trend, with its own chart name and
            // title resource and the legend disabled.
            var highcharts = InitializeChart(
                "computerRemediationTrendChart",
                ComputerOverviewResources.IDS_RemediationActivity,
                xAxis,
                yAxis,
                false);
            // One total series with circle markers and no fill.
            highcharts.SetSeries(
                new[]
                    {
                        new Series
                            {
                                Name = GroupOverviewResources.IDS_Total,
                                Data = new Data(remediationCounts),
                                Type = ChartTypes.Areaspline,
                                Color = ColorTranslator.FromHtml("#35a0df"),
                                PlotOptionsAreaspline = new PlotOptionsAreaspline
                                                            {
                                                                Marker =
                                                                    new PlotOptionsAreasplineMarker
                                                                        {
                                                                            Symbol = "circle"
                                                                        },
                                                                FillOpacity = 0
                                                            }
                            }
                    });
            return highcharts;
        }

        #endregion

        /// <summary>
        /// The create dashboard items list gridview settings.
        /// </summary>
        /// <param name="moduleType">
        /// The module type.
        /// </param>
        /// <param name="typeID">
        /// The type id.
        /// </param>
        /// <param name="singleSelection">
        /// The single selection.
        /// </param>
        /// <param name="reportHeader">
        /// The report header.
        /// </param>
        /// <returns>
        /// The <see cref="GridViewSettings"/>.
        /// </returns>
        public static GridViewSettings CreateDashboardItemListGridviewSettings(
            object moduleType, 
            object typeID, 
            bool singleSelection, 
            string reportHeader)
        {
            // Built directly rather than through GridViewExportSettingsGenerator. KeyFieldName
            // means every row object bound to this grid must expose a GridViewKey property.
            var gridViewSettings = new GridViewSettings
                                       {
                                           Name = "gridViewDashboardItemList",
                                           KeyFieldName = "GridViewKey"
                                       };
            // A4 paper with all four margins taken from the shared export constants.
            gridViewSettings.SettingsExport.TopMargin = ExportGridViewConstants.PaperMarginTop;
            gridViewSettings.SettingsExport.BottomMargin = ExportGridViewConstants.PaperMarginBottom;
            gridViewSettings.SettingsExport.LeftMargin = ExportGridViewConstants.PaperMarginLeft;
            gridViewSettings.SettingsExport.RightMargin = ExportGridViewConstants.PaperMarginRight;
            gridViewSettings.SettingsExport.PaperKind = PaperKind.A4;
            // The report header is an RTF document with a TAG_TITLE placeholder, which Replace
            // swaps for reportHeader, shown bold and centred; the header text goes into the RTF as
            // given.
            gridViewSettings.SettingsExport.ReportHeader = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang1033{\fonttbl{\f0\fnil\fcharset0 Arial;}{\f1\fnil\fcharset0 Calibri;}}
{\*\generator Riched20 10.0.10240}\viewkind4\uc1 
\pard\sa200\sl276\slmult1\qc\b\fs36\lang9 TAG_TITLE\b0\f1\fs22\par
}".Replace("TAG_TITLE", reportHeader);
            // Horizontal scrollbar hidden and column resizing disabled.
            gridViewSettings.Settings.HorizontalScrollBarMode = ScrollBarMode.Hidden;
            gridViewSettings.SettingsResizing.ColumnResizeMode = ColumnResizeMode.Disabled;
            // Columns are generated in export mode and cast to GridViewColumn so they fit
            // AddRange.
            gridViewSettings.Columns.AddRange(
                GenerateDashboardItemsGridViewColumns(moduleType, typeID, singleSelection, true).Cast<GridViewColumn>()
                    .ToArray());
            return gridViewSettings;
        }

        /// <summary>
        /// The create affected computers list gridview settings.
        /// </summary>
        /// <param name="moduleType">
        /// The module type.
        /// </param>
        /// <param name="typeID">
        /// The type id.
        /// </param>
        /// <param name="reportHeader">
        /// The report header.
        /// </param>
        /// <returns>
        /// The <see cref="GridViewSettings"/>.
        /// </returns>
        public static GridViewSettings CreateAffectedComputersListGridviewSettings(
            object moduleType, 
            object typeID, 
            string reportHeader)
        {
            // Base export settings come from the shared generator with the report header and a
            // fixed "Affected computers" string; columns are then generated in export mode and
            // added.
            GridViewSettings gridViewSettings =
                new WebApp.Helpers.GridViewExportSettingsGenerator(reportHeader, "Affected computers").Execute();
            gridViewSettings.Columns.AddRange(
                GenerateAffectedComputersGridViewColumns(moduleType, typeID, true).Cast<GridViewColumn>().ToArray());
            return gridViewSettings;
        }

        /// <summary>
        /// The create unaffected computers list gridview settings.
        /// </summary>
        /// <param name="moduleType">
        /// The module type.
        /// </param>
        /// <param name="typeID">
        /// The type id.
        /// </param>
        /// <param name="reportHeader">
        /// The report header.
        /// </param>
        /// <returns>
        /// The <see cref="GridViewSettings"/>.
        /// </returns>
        public static GridViewSettings CreateUnaffectedComputersListGridviewSettings(
            object moduleType, 
            object typeID, 
            string reportHeader)
        {
            // Same steps as the affected computers export, with "Unaffected computers" and the
            // unaffected column generator.
            GridViewSettings gridViewSettings =
                new WebApp.Helpers.GridViewExportSettingsGenerator(reportHeader, "Unaffected computers").Execute();
            gridViewSettings.Columns.AddRange(
                GenerateUnaffectedComputersGridViewColumns(moduleType, typeID, true).Cast<GridViewColumn>().ToArray());
            return gridViewSettings;
        }

        /// <summary>
        /// The create antivirus detected threats gridview settings.
        /// </summary>
        /// <param name="reportHeader">
        /// The report header.
        /// </param>
        /// <returns>
        /// The <see cref="GridViewSettings"/>.
        /// </returns>
        public static GridViewSettings CreateAntivirusDetectedThreatsGridviewSettings(string reportHeader)
        {
            // Export settings named "Detected Threats", with the antivirus threat columns added.
            GridViewSettings gridViewSettings =
                new WebApp.Helpers.GridViewExportSettingsGenerator(reportHeader, "Detected Threats").Execute();
            gridViewSettings.Columns.AddRange(
                GenerateAntivirusDetectedThreatsGridViewColumns().Cast<GridViewColumn>().ToArray());
            return gridViewSettings;
        }

        /// <summary>
        /// The create antispyware detected threats gridview settings.
        /// </summary>
        /// <param name="reportHeader">
        /// The report header.
        /// </param>
        /// <returns>
        /// The <see cref="GridViewSettings"/>.
        /// </returns>
        public static GridViewSettings CreateAntispywareDetectedThreatsGridviewSettings(string reportHeader)
        {
            // Same "Detected Threats" string as the antivirus export, with the antispyware column
            // set.
            GridViewSettings gridViewSettings =
                new WebApp.Helpers.GridViewExportSettingsGenerator(reportHeader, "Detected Threats").Execute();
            gridViewSettings.Columns.AddRange(
                GenerateAntispywareDetectedThreatsGridViewColumns().Cast<GridViewColumn>().ToArray());
            return gridViewSettings;
        }

        /// <summary>
        /// The create disk encryption locations gridview settings.
        /// </summary>
        /// <param name="reportHeader">
        /// The report header.
        /// </param>
        /// <returns>
        /// The <see cref="GridViewSettings"/>.
        /// </returns>
        public static GridViewSettings CreateDiskEncryptionLocationsGridviewSettings(string reportHeader)
        {
            // Export settings named "Encrypted Locations", with the four encryption columns added.
            GridViewSettings gridViewSettings =
                new WebApp.Helpers.GridViewExportSettingsGenerator(reportHeader, "Encrypted Locations").Execute();
            gridViewSettings.Columns.AddRange(
                GenerateDiskEncryptionLocationsGridViewColumns().Cast<GridViewColumn>().ToArray());
            return gridViewSettings;
        }

        /// <summary>
        /// The create virtual macines gridview settings.
        /// </summary>
        /// <param name="reportHeader">
        /// The report header.
        /// </param>
        /// <returns>
        /// The <see cref="GridViewSettings"/>.
        /// </returns>
        public static GridViewSettings CreateVirtualMacinesGridviewSettings(string reportHeader)
        {
            // Export settings named "Virtual Machines", with the five virtual machine columns
            // added.
            GridViewSettings gridViewSettings =
                new WebApp.Helpers.GridViewExportSettingsGenerator(reportHeader, "Virtual Machines").Execute();
            gridViewSettings.Columns.AddRange(
                GenerateVirtualMachinesGridViewColumns().Cast<GridViewColumn>().ToArray());
            return gridViewSettings;
        }
        #endregion
        #region private methods

        /// <summary>
        /// The generate other info vm columns.
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        private static void GenerateOtherInfoVMColumns(ICollection<MVCxGridViewColumn> result)
        {
            // Nine columns added in display order, each with a fixed pixel width and justified
            // cell text; name is 300 pixels wide, display name 200.
            var nameColumn = new MVCxGridViewColumn("Name", SystemInfoResources.IDS_Name)
                                 {
                                     Width = new Unit(300, UnitType.Pixel),
                                 };
            nameColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(nameColumn);

            var displayNameColumn = new MVCxGridViewColumn("DisplayName", SystemInfoResources.IDS_DisplayName)
                                        {
                                            Width = new Unit(200, UnitType.Pixel),
                                        };
            displayNameColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(displayNameColumn);

            // The Description field is shown under the State caption.
            var stateColumn = new MVCxGridViewColumn("Description", SystemInfoResources.IDS_State)
                                  {
                                      Width = new Unit(100, UnitType.Pixel),
                                  };
            stateColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(stateColumn);

            // The Custom1 field is shown as the virtualization software; captions after this one
            // are literal English rather than resources.
            var existingSoftwareNameColumn = new MVCxGridViewColumn(
                "Custom1",
                SystemInfoResources.IDS_VirtSoftware)
                                                 {
                                                     Width = new Unit(150, UnitType.Pixel)
                                                 };

            existingSoftwareNameColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(existingSoftwareNameColumn);

            // Vendor column, 150 pixels.
            var softwareVendorNameColumn = new MVCxGridViewColumn("SoftwareVendor", "Virtualization vendor")
                                               {
                                                   Width = new Unit(150, UnitType.Pixel)
                                               };

            softwareVendorNameColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(softwareVendorNameColumn);

            // Version column, 150 pixels.
            var softwareVersionNameColumn = new MVCxGridViewColumn("SoftwareVersion", "Virtualization version")
                                                {
                                                    Width = new Unit(150, UnitType.Pixel)
                                                };

            softwareVersionNameColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(softwareVersionNameColumn);

            // Operating system type column bound to OSTypeString, 150 pixels.
            var osNameColumn = new MVCxGridViewColumn("OSTypeString", "Operating system type")
                                   {
                                       Width = new Unit(150, UnitType.Pixel)
                                   };

            osNameColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(osNameColumn);

            // Operating system version column, 150 pixels.
            var dosColumn = new MVCxGridViewColumn("OSVersion", "Operating system version")
                                {
                                    Width = new Unit(150, UnitType.Pixel)
                                };

            dosColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(dosColumn);

            // Distribution column, narrower at 100 pixels.
            var ddColumn = new MVCxGridViewColumn("OSDistribution", "Operating system distribution")
                               {
                                   Width = new Unit(100, UnitType.Pixel)
                               };

            ddColumn.CellStyle.HorizontalAlign = HorizontalAlign.Justify;
            result.Add(ddColumn);
        }

        /// <summary>
        /// The generate other info sn mp columns.
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        private static void GenerateOtherInfoSNMPColumns(ICollection<MVCxGridViewColumn> result)
        {
            // Two columns, both set to 100 percent width, left-aligned in both display and edit
            // cells.
            var nameColumn = new MVCxGridViewColumn("Name", SystemInfoResources.IDS_Name)
                                 {
                                     Width = new Unit(100, UnitType.Percentage),
                                 };
            nameColumn.CellStyle.HorizontalAlign = HorizontalAlign.Left;
            nameColumn.EditCellStyle.HorizontalAlign = HorizontalAlign.Left;
            result.Add(nameColumn);

            // The Description field carries the value shown under the description caption.
            var valueColumn = new MVCxGridViewColumn("Description", SystemInfoResources.IDS_DescriptionField)
                                  {
                                      Width = new Unit(100, UnitType.Percentage),
                                  };
            valueColumn.CellStyle.HorizontalAlign = HorizontalAlign.Left;
            valueColumn.EditCellStyle.HorizontalAlign = HorizontalAlign.Left;
            result.Add(valueColumn);
        }

        /// <summary>
        /// The generate other info security audit columns.
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        private static void GenerateOtherInfoSecurityAuditColumns(ICollection<MVCxGridViewColumn> result)
        {
            // Three columns reuse the generic Name, Description and Custom1 fields as policy,
            // success and failure; each is set to 100 percent width and left-aligned.
            var securityPolicyColumn = new MVCxGridViewColumn("Name", SystemInfoResources.IDS_SecurityPolicy)
                                           {
                                               Width = new Unit(100, UnitType.Percentage),
                                           };
            securityPolicyColumn.CellStyle.HorizontalAlign = HorizontalAlign.Left;
            securityPolicyColumn.EditCellStyle.HorizontalAlign = HorizontalAlign.Left;
            result.Add(securityPolicyColumn);

            // The Description field holds the success value.
            var successColumn = new MVCxGridViewColumn("Description", SystemInfoResources.IDS_Success)
                                    {
                                        Width = new Unit(100, UnitType.Percentage),
                                    };

            successColumn.CellStyle.HorizontalAlign = HorizontalAlign.Left;
            successColumn.EditCellStyle.HorizontalAlign = HorizontalAlign.Left;

            result.Add(successColumn);

            // The Custom1 field holds the failure value.
            var failureColumn = new MVCxGridViewColumn("Custom1", SystemInfoResources.IDS_Failure)
                                    {
                                        Width = new Unit(100, UnitType.Percentage),
                                    };

            failureColumn.CellStyle.HorizontalAlign = HorizontalAlign.Left;
            failureColumn.EditCellStyle.HorizontalAlign = HorizontalAlign.Left;

            result.Add(failureColumn);
        }

        /// <summary>
        /// The generate other info netbios columns.
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        private static void GenerateOtherInfoNetbiosColumns(ICollection<MVCxGridViewColumn> result)
        {
            // Icon column laid out like the dashboard types grid: bound to CssClass, a
            // single-space caption and 30 pixels wide.
            var typeIcon = new MVCxGridViewColumn("CssClass", " ", MVCxGridViewColumnType.TextBox)
                               {
                                   Width = new Unit(30d),
                                   MinWidth = 30,
                               };

            // Grouping, header filtering, auto filter, drag and drop, filter control, filter row
            // menu and sorting are all switched off for the icon column.
            typeIcon.Settings.AllowGroup = DefaultBoolean.False;
            typeIcon.Settings.AllowHeaderFilter = DefaultBoolean.False;
            typeIcon.Settings.AllowAutoFilter = DefaultBoolean.False;
            typeIcon.Settings.AllowDragDrop = DefaultBoolean.False;
            typeIcon.Settings.ShowInFilterControl = DefaultBoolean.False;
            typeIcon.Settings.ShowFilterRowMenu = DefaultBoolean.False;
            typeIcon.Settings.AllowSort = DefaultBoolean.False;

            // Name set after construction; it differs from the icon column name used in
            // GenerateDashboardTypesGridViewColumns.
            typeIcon.Name = "colApplicationsListImage";
            result.Add(typeIcon);

            // Name column with no explicit width.
            result.Add(
                new MVCxGridViewColumn("Name", SystemInfoResources.IDS_Name));

            // Description column of 250 pixels; display cells are left-aligned while edit cells
            // are right-aligned.
            var valueColumn = new MVCxGridViewColumn("Description", SystemInfoResources.IDS_DescriptionField)
                                  {
                                      Width = new Unit(250, UnitType.Pixel)
                                  };
            valueColumn.CellStyle.HorizontalAlign = HorizontalAlign.Left;
            valueColumn.EditCellStyle.HorizontalAlign = HorizontalAlign.Right;
            result.Add(valueColumn);
        }

        #endregion
    }
}
