/*
 * Builds the data behind the dashboard's system information views from the scan results database,
 * scoped to one application user session ID. GetSysTypes and GetSysInfoList feed the category
 * grid. GetSysInfoDetailFields and GetOtherInfoGridViewFields route a selected entry by its type
 * to a private reader, which runs a parameterized query and turns the rows into label/value fields
 * or grid rows. GetInstalledOnComputers and GetMissingOnComputers each pick a query per type from
 * a dictionary and share GetInstallationInfo. Every query goes through the ScanresultsContext
 * property, and numeric codes are turned into localized SystemInfoResources strings here; apart
 * from the logger and constants, the class holds no state between calls.
 */
namespace WebApp.Areas.Dashboard.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Web;
    using ScanResultsDatabase;
    using ScanResultsDatabase.EntityFramework;
    using WebApp.Areas.Dashboard.DashboardResources.SystemInfo;
    using WebApp.Areas.Dashboard.Models;
    using WebApp.Areas.Dashboard.Models.SystemInfo;
    using WebApp.Models;
    using ComputerDetails = Models.ComputerDetails;
    using SecurityPolicy = Models.SystemInfo.SecurityPolicy;
    using Service = ScanResultsDatabase.EntityFramework.Service;
    using Session = ScanResultsDatabase.EntityFramework.Session;
    using SystemInfoEnum = Models.SystemInfo.SystemInfoEnum;
    using User = ScanResultsDatabase.EntityFramework.User;

    /// <summary>
    /// Represents the SystemInfoHelper
    /// </summary>
    public class SystemInfoHelper
    {
        /// <summary>
        /// Current log instance.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Gets a new scan results database context for each use.
        /// </summary>
        private static ScanResultsEntities ScanresultsContext
        {
            // Each read of the property makes one factory call. Callers that query several times
            // get a separate context per query; GetSysTypes, for example, reads it up to nine
            // times in one call, once for the category query and once for each of the eight
            // existence checks.
            get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); }
        }

        #region Service Status
        // The service is not running.
        private const int SERVICE_STOPPED = 0x00000001;
        // The service is starting.
        private const int SERVICE_START_PENDING = 0x00000002;
        // The service is stopping.
        private const int SERVICE_STOP_PENDING = 0x00000003;
        // The service is running.
        private const int SERVICE_RUNNING = 0x00000004;
        // The service continue is pending.
        private const int SERVICE_CONTINUE_PENDING = 0x00000005;
        // The service pause is pending.
        private const int SERVICE_PAUSE_PENDING = 0x00000006;
        // The service is paused.
        private const int SERVICE_PAUSED = 0x00000007;
        #endregion

        #region StartUp Type
        // The service is loaded automatically when the next user logs on. Start=2.
        private const int STARTUP_AUTOMATIC = 0x00000002;
        // The service is loaded when requested by the Service Control Manager. Start=3. 
        private const int STARTUP_MANUAL = 0x00000003;
        // The service is disabled and will return an error if it is requested. Start=4.
        private const int STARTUP_DISABLED = 0x00000004;
        #endregion

        #region SysInfo Grid
        /// <summary>
        /// Gets the sys type CSS icon.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        /// CSS Icon;
        /// </returns>
        public static string GetSysTypeCssIcon(SystemInfoEnum.SystemInformationType type)
        {
            // A plain pass-through to SystemInfoUtils. Unlike the two image path methods below,
            // the value is returned as it is, with no virtual path resolution.
            return SystemInfoUtils.GetSysTypeCssIcon(type);
        }

        /// <summary>
        /// Gets the SYS type image path.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        /// Image path;
        /// </returns>
        public static string GetSysTypeImagePath(SystemInfoEnum.SystemInformationType type)
        {
            // SystemInfoUtils supplies an application-relative path, and
            // VirtualPathUtility.ToAbsolute resolves it against the current application's virtual
            // directory. That keeps the image URL correct when the site runs under a sub-path. A
            // null or empty lookup result is returned as an empty string and is never passed to
            // ToAbsolute.
            string path = SystemInfoUtils.GetSysTypeImagePath(type);
            if (!string.IsNullOrEmpty(path))
            {
                return VirtualPathUtility.ToAbsolute(path);
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the image path 32
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        /// Image path;
        /// </returns>
        public static string GetSysTypeImagePath32(SystemInfoEnum.SystemInformationType type)
        {
            // Resolves the path the same way as GetSysTypeImagePath, but starts from
            // SystemInfoUtils.GetSysTypeImagePath32. Keep the two methods in step when changing
            // how paths are resolved.
            string path = SystemInfoUtils.GetSysTypeImagePath32(type);
            if (!string.IsNullOrEmpty(path))
            {
                return VirtualPathUtility.ToAbsolute(path);
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the list with sys types.
        /// </summary>
        /// <param name="isSingleSelection">if set to <c>true</c> [is single selection].</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>A list containing the System Information categories.</returns>
        public static List<SystemInfoCategoryType> GetSysTypes(bool isSingleSelection, int applicationUserSessionID)
        {
            // The result is built in two parts. The first is the category rows returned by the
            // count query. The second, only in single selection, is one extra OtherTypes category
            // built from eight separate existence checks. The final filter then drops every
            // category whose ItemCount is zero.
            List<SystemInfoCategoryType> result = new List<SystemInfoCategoryType>();
            // Collects the child entries of the OtherTypes category. It is only filled when
            // isSingleSelection is true, and it reaches the result only if at least one child was
            // added.
            List<SystemInfoItem> otherInfoList = new List<SystemInfoItem>();

            // For single selection the stored procedure that is used differs
            string query = isSingleSelection ? SystemInfoQueries.QRY_GetSysTypesCoutSingle : SystemInfoQueries.QRY_CountSysCategories;

            // Get the SysInfo categories
            List<SystemInfoCategoryType> typeList = 
                ScanresultsContext.Database.SqlQuery<SystemInfoCategoryType>(
                        query, 
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList();

            // Add the items in the list
            result.AddRange(typeList);

            // In the case of single selection, display the Other Types too
            if (isSingleSelection)
            {
                // Running count of child entries found. Each entry takes the incremented value as
                // its DatabaseID, so the IDs are 1..n in the fixed order of the checks below, not
                // database keys. Example: if only the password, registry and SNMP checks find
                // rows, those entries get IDs 1, 2 and 3, and otherTypesCount ends at 3.
                int otherTypesCount = 0;

                // Computer Information
                if (ScanResultsDatabase.DBGetter.GetList<int>(
                        ScanresultsContext, 
                        SystemInfoQueries.QRY_GetComputerCount,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault() > 0)
                {
                    // This branch runs only when the count is above zero. Each count query returns
                    // a list of ints, and FirstOrDefault gives 0 for an empty list, so a query
                    // that returns no row is treated like a zero count and the entry is left out.
                    otherTypesCount++;
                    // CompCount is fixed at 1 for every child entry rather than taken from the
                    // count query. The query result only decides whether the entry appears at all.
                    otherInfoList.Add(new SystemInfoItem
                    {
                        Name = SystemInfoResources.IDS_ComputerInformation,
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoComputerInfo,
                        CompCount = 1,
                        DatabaseID = otherTypesCount
                    });
                }

                // Passwords
                if (ScanResultsDatabase.DBGetter.GetList<int>(
                        ScanresultsContext,
                        SystemInfoQueries.QRY_GetPasswordCount,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault() > 0)
                {
                    // The same pattern as the computer check. The increment must run before the
                    // object initializer so that this entry receives the new value as its
                    // DatabaseID.
                    otherTypesCount++;
                    otherInfoList.Add(new SystemInfoItem
                    {
                        Name = SystemInfoResources.IDS_Passwords,
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoPasswordPolicy,
                        CompCount = 1,
                        DatabaseID = otherTypesCount
                    });
                }

                // Time of Day
                if (
                    ScanResultsDatabase.DBGetter.GetList<int>(
                        ScanresultsContext, 
                        SystemInfoQueries.QRY_GetTODCount,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault() > 0)
                {
                    // When filterValues[2] holds this type, GetOtherInfoDetailFields sends the
                    // time-of-day entry to GetOtherInfoRemoteTOD for its detail fields.
                    otherTypesCount++;
                    otherInfoList.Add(new SystemInfoItem
                    {
                        Name = SystemInfoResources.IDS_TOD,
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoRemoteTOD,
                        CompCount = 1,
                        DatabaseID = otherTypesCount
                    });
                }

                // Registry
                if (
                    ScanResultsDatabase.DBGetter.GetList<int>(
                        ScanresultsContext, 
                        SystemInfoQueries.QRY_GetRegistryCount,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault() > 0)
                {
                    // The registry entry's details come from GetOtherInfoRegistry as one unlabeled
                    // field per registry row.
                    otherTypesCount++;
                    otherInfoList.Add(new SystemInfoItem
                    {
                        Name = SystemInfoResources.IDS_Registry,
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoRegistry,
                        CompCount = 1,
                        DatabaseID = otherTypesCount
                    });
                }

                // NetBIOS Names
                if (
                    ScanResultsDatabase.DBGetter.GetList<int>(
                        ScanresultsContext,
                        SystemInfoQueries.QRY_GetNamesCount,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault() > 0)
                {
                    // Unlike the computer, password, registry and time-of-day entries, NetBIOS
                    // rows are produced as grid rows by GetOtherInfoNetbios through
                    // GetOtherInfoGridViewFields.
                    otherTypesCount++;
                    otherInfoList.Add(new SystemInfoItem 
                    {
                        Name = SystemInfoResources.IDS_NetBiosNames,
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoNetbios,
                        CompCount = 1,
                        DatabaseID = otherTypesCount
                    });
                }

                // Security Policy
                if (
                    ScanResultsDatabase.DBGetter.GetList<int>(
                        ScanresultsContext, 
                        SystemInfoQueries.QRY_GetSecurityPolsCount,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault() > 0)
                {
                    // The security policy entry's grid rows are built by GetOtherInfoSecurityAudit
                    // from the audit events found for the session.
                    otherTypesCount++;
                    otherInfoList.Add(new SystemInfoItem
                    {
                        Name = SystemInfoResources.IDS_SecurityPolicy,
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoSecurityAudit,
                        CompCount = 1,
                        DatabaseID = otherTypesCount
                    });
                }

                // SNMP System
                if (
                    ScanResultsDatabase.DBGetter.GetList<int>(
                        ScanresultsContext, 
                        SystemInfoQueries.QRY_GetSNMPCount,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault() > 0)
                {
                    // The SNMP entry is shown through GetOtherInfoSNMP as plain name and
                    // description rows.
                    otherTypesCount++;
                    otherInfoList.Add(new SystemInfoItem 
                    {
                        Name = SystemInfoResources.IDS_SNMP,
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoSNMP,
                        CompCount = 1,
                        DatabaseID = otherTypesCount
                    });
                }

                // Virtual Machines
                if (
                    ScanResultsDatabase.DBGetter.GetList<int>(
                        ScanresultsContext, 
                        SystemInfoQueries.QRY_GetVirtualMachinesCount,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault() > 0)
                {
                    // This is the last of the eight checks, so when every check finds rows the
                    // virtual machine entry gets DatabaseID 8.
                    otherTypesCount++;
                    otherInfoList.Add(new SystemInfoItem 
                    {
                        Name = SystemInfoResources.IDS_VirtualMachines, 
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoVM,
                        CompCount = 1,
                        DatabaseID = otherTypesCount
                    });
                }

                // Add Other Types category
                if (otherTypesCount > 0)
                {
                    // Added after the query-based categories, so OtherTypes comes last in the
                    // list. Its count is the number of child entries found; because each child has
                    // CompCount 1, this also equals the sum of their CompCount values.
                    result.Add(new SystemInfoCategoryType(SystemInfoEnum.SystemInformationType.OtherTypes, otherTypesCount, otherInfoList));
                }
            }

            // remove all categories where we have count 0
            result = result.Where(p => p.ItemCount > 0).ToList();
            // The LINQ filter above builds a new list. Categories with ItemCount 0 are therefore
            // dropped in both modes, and the remaining categories keep their order.
            return result;
        }

        /// <summary>
        /// Executes the SQL query for the concrete sys information type specified.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="isSingleSelection">Set if query was selected in single selection mode.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>A list of objects containing the information for System Information type specified.</returns>
        public static IEnumerable<object> GetSysInfoList(SystemInfoEnum.SystemInformationType type, bool isSingleSelection, int applicationUserSessionID)
        {
            // Returns an empty list, not null, when SystemInfoUtils has no query for this type and
            // selection mode.
            List<SystemInfoItem> data = new List<SystemInfoItem>();

            // get the query for the specified sys info
            string query = SystemInfoUtils.GetSysInfoListQry(type, isSingleSelection);

            // if there is query otherwise return empty data
            if (!string.IsNullOrEmpty(query))
            {
                // Sequence for the IDs assigned in the loop. It starts at 1 and grows only for
                // rows that take a new ID.
                int currDataBaseID = 1;
                // return the concreate data
                List<SystemInfoItem> sysInfoData = ScanresultsContext.Database.SqlQuery<SystemInfoItem>(
                        query, 
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList();

                // The rows are SystemInfoItem class instances, so setting properties on the
                // elements of data in the loop changes the same objects that are returned.
                data.AddRange(sysInfoData);
                // The condition in the loop reads as !isSingleSelection || (Type is none of the
                // seven listed types), because && binds tighter than ||. In multi-selection every
                // row is renumbered.
                foreach (SystemInfoItem systemInfoItem in data)
                {
                    // add if single selection was made, this is needed in the entry details dialog and beyond
                    systemInfoItem.IsSingleSelection = isSingleSelection;

                    // We don't have onlick event on additionalInfo entries
                    // and we should have separate order of database ids
                    if (!isSingleSelection ||
                         systemInfoItem.Type != SystemInfoEnum.SystemInformationType.LogOnUsers && 
                         systemInfoItem.Type != SystemInfoEnum.SystemInformationType.Processes &&
                         systemInfoItem.Type != SystemInfoEnum.SystemInformationType.Services &&
                         systemInfoItem.Type != SystemInfoEnum.SystemInformationType.Sessions &&
                         systemInfoItem.Type != SystemInfoEnum.SystemInformationType.Shares && 
                         systemInfoItem.Type != SystemInfoEnum.SystemInformationType.UserGroups && 
                         systemInfoItem.Type != SystemInfoEnum.SystemInformationType.Users)
                    {
                        // Example: in multi-selection, three rows get 1, 2 and 3 whatever their
                        // types. In single selection, rows [Domains, Users, Domains] become 1, the
                        // ID read from the query, and 2, because Users is one of the listed types
                        // and keeps its own DatabaseID.
                        systemInfoItem.DatabaseID = currDataBaseID++;
                    }
                }
            }

            // The underlying List<SystemInfoItem> is returned as IEnumerable<object>, so callers
            // can bind it without knowing the element type.
            return data;
        }

        /// <summary>
        /// Gets the SystemInfo GridView columns
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="result">A data of entries.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        public static void GetOtherInfoGridViewFields(SystemInfoEnum.SystemInformationType type, List<OtherTypesItem> result, int applicationUserSessionID)
        {
            // Appends to the caller's list instead of returning a new one. Only the NetBIOS,
            // security audit, SNMP and VM child types add grid rows here. Any other type leaves
            // result unchanged, including the computer, password, registry and time-of-day entries
            // handled by GetOtherInfoDetailFields.
            switch (type)
            {
                case SystemInfoEnum.SystemInformationType.OtherInfoNetbios:
                    result.AddRange(GetOtherInfoNetbios(applicationUserSessionID));
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoSecurityAudit:
                    result.AddRange(GetOtherInfoSecurityAudit(applicationUserSessionID));
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoSNMP:
                    result.AddRange(GetOtherInfoSNMP(applicationUserSessionID));
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoVM:
                    result.AddRange(GetOtherInfoVM(applicationUserSessionID));
                    break;
            }
        }

        /// <summary>
        /// Gets the service status.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <returns>Service status.</returns>
        public static string GetServiceStatus(int status)
        {
            // Maps a service status code to its localized label using the constants at the top of
            // the class. For example, 4 gives IDS_SERVICE_RUNNING.
            switch (status)
            {
                case SERVICE_STOPPED:
                    return SystemInfoResources.IDS_SERVICE_STOPPED;
                case SERVICE_START_PENDING:
                    return SystemInfoResources.IDS_SERVICE_START_PENDING;
                case SERVICE_STOP_PENDING:
                    return SystemInfoResources.IDS_SERVICE_STOP_PENDING;
                case SERVICE_RUNNING:
                    return SystemInfoResources.IDS_SERVICE_RUNNING;
                case SERVICE_CONTINUE_PENDING:
                    return SystemInfoResources.IDS_SERVICE_CONTINUE_PENDING;
                case SERVICE_PAUSE_PENDING:
                    return SystemInfoResources.IDS_SERVICE_PAUSE_PENDING;
                case SERVICE_PAUSED:
                    return SystemInfoResources.IDS_SERVICE_PAUSED;
            }

            // Codes outside 1..7, including 0, give an empty string. GetServicesDetailFields still
            // adds its status row in that case, with an empty value.
            return string.Empty;
        }

        /// <summary>
        /// Gets the start up type.
        /// </summary>
        /// <param name="startUpType">Type of the start up.</param>
        /// <returns>Start up type.</returns>
        public static string GetStartUpType(int startUpType)
        {
            // Only start values 2, 3 and 4 have labels. For example, 3 gives IDS_STARTUP_MANUAL.
            switch (startUpType)
            {
                case STARTUP_AUTOMATIC:
                    return SystemInfoResources.IDS_STARTUP_AUTOMATIC;
                case STARTUP_MANUAL:
                    return SystemInfoResources.IDS_STARTUP_MANUAL;
                case STARTUP_DISABLED:
                    return SystemInfoResources.IDS_STARTUP_DISABLED;
            }

            // Any other start value, such as 0 or 1, returns an empty string, and the services
            // detail row then shows an empty value.
            return string.Empty;
        }
        #endregion

        #region SysInfo Detail
        /// <summary>
        /// Gets the SystemInfo details
        /// </summary>
        /// <param name="entryType">Type of the entry.</param>
        /// <param name="filterValues">List of filter values.</param>
        /// <param name="isSingleSelection">Set if query was selected in single selection mode.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>List with details.</returns>
        internal static List<DashboardDetailItemField> GetSysInfoDetailFields(int entryType, List<string> filterValues, bool isSingleSelection, int applicationUserSessionID)
        {
            // Routes the selected entry to a per-type reader by casting the integer entryType to
            // the enum. Most readers take their record key from filterValues[0]. The mobile policy
            // reader uses filterValues[1], and the OtherTypes reader reads the child type from
            // filterValues[2].
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();
            // Types without a case here, such as Domains, return the empty list created above.
            switch ((SystemInfoEnum.SystemInformationType)entryType)
            {
                case SystemInfoEnum.SystemInformationType.LogOnUsers:
                    overview.AddRange(GetLogOnUsersDetailFields(filterValues, applicationUserSessionID));
                    break;
                // The mobile policy details are selected only by policy name. The session ID is
                // not passed to that query.
                case SystemInfoEnum.SystemInformationType.MobileDevicePolicies:
                    overview.AddRange(GetMobileDetailFields(filterValues));
                    break;
                case SystemInfoEnum.SystemInformationType.Processes:
                    overview.AddRange(GetProcessesDetailFields(filterValues, applicationUserSessionID));
                    break;
                case SystemInfoEnum.SystemInformationType.Services:
                    overview.AddRange(GetServicesDetailFields(filterValues, applicationUserSessionID));
                    break;
                case SystemInfoEnum.SystemInformationType.Sessions:
                    overview.AddRange(GetSessionsDetailFields(filterValues, applicationUserSessionID));
                    break;
                case SystemInfoEnum.SystemInformationType.Shares:
                    overview.AddRange(GetShareDetailFields(filterValues, applicationUserSessionID));
                    break;
                case SystemInfoEnum.SystemInformationType.UserGroups:
                    overview.AddRange(GetUserGroupsDetailFields(filterValues, applicationUserSessionID));
                    break;
                case SystemInfoEnum.SystemInformationType.Users:
                    overview.AddRange(GetUsersDetailFields(filterValues, applicationUserSessionID));
                    break;
                // OtherTypes covers the child entries built in GetSysTypes. The specific child
                // type travels in filterValues and is resolved one level down.
                case SystemInfoEnum.SystemInformationType.OtherTypes:
                    overview.AddRange(GetOtherInfoDetailFields(filterValues, applicationUserSessionID));
                    break;
            }

            return overview;
        }
        #endregion

        #region Affected Computers

        /// <summary>
        /// Gets the list of computers that are installed on the selected criteria.
        /// </summary>
        /// <param name="entryType">Selected entity type.</param>
        /// <param name="filterValues">Filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>A list of computers.</returns>
        internal static List<object> GetInstalledOnComputers(int entryType, List<string> filterValues, int applicationUserSessionID)
        {
            // Rebuilt on every call. It maps each type to the query that lists computers having
            // the selected item, and it holds nine types, including MobileDevicePolicies.
            Dictionary<SystemInfoEnum.SystemInformationType, string> installedDictionary = new Dictionary<SystemInfoEnum.SystemInformationType, string>
            {
                { SystemInfoEnum.SystemInformationType.Domains, SystemInfoQueries.QRY_GetAffectedByDomains },
                { SystemInfoEnum.SystemInformationType.LogOnUsers, SystemInfoQueries.QRY_GetAffectedByLogOnUsers },
                { SystemInfoEnum.SystemInformationType.Processes, SystemInfoQueries.QRY_GetAffectedByProcesses },
                { SystemInfoEnum.SystemInformationType.Services, SystemInfoQueries.QRY_GetAffectedByServices },
                { SystemInfoEnum.SystemInformationType.Sessions, SystemInfoQueries.QRY_GetAffectedBySessions },
                { SystemInfoEnum.SystemInformationType.Shares, SystemInfoQueries.QRY_GetAffectedByShares },
                { SystemInfoEnum.SystemInformationType.UserGroups, SystemInfoQueries.QRY_GetAffectedByGroups },
                { SystemInfoEnum.SystemInformationType.Users, SystemInfoQueries.QRY_GetAffectedByUsers },
                { SystemInfoEnum.SystemInformationType.MobileDevicePolicies, SystemInfoQueries.QRY_GetAffectedByMobileDevicePolicies },
            };

            // GetInstallationInfo looks up the query for the type in this dictionary and binds the
            // filter values as parameters.
            return GetInstallationInfo(entryType, filterValues, applicationUserSessionID, installedDictionary);
        }

        /// <summary>
        /// Gets the list of computers that the selected criteria is not installed on.
        /// </summary>
        /// <param name="entryType">Selected entity type.</param>
        /// <param name="filterValues">Filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>A list of computers.</returns>
        internal static List<object> GetMissingOnComputers(int entryType, List<string> filterValues, int applicationUserSessionID)
        {
            // The missing-on counterpart of the dictionary above. It has no MobileDevicePolicies
            // entry, so that type returns an empty list through the ContainsKey check in
            // GetInstallationInfo.
            Dictionary<SystemInfoEnum.SystemInformationType, string> missingDictionary = new Dictionary<SystemInfoEnum.SystemInformationType, string>
            {
                { SystemInfoEnum.SystemInformationType.Domains, SystemInfoQueries.QRY_GetNotAffectedByDomains },
                { SystemInfoEnum.SystemInformationType.LogOnUsers, SystemInfoQueries.QRY_GetNotAffectedByLogOnUsers },
                { SystemInfoEnum.SystemInformationType.Processes, SystemInfoQueries.QRY_GetNotAffectedByProcesses },
                { SystemInfoEnum.SystemInformationType.Services, SystemInfoQueries.QRY_GetNotAffectedByServices },
                { SystemInfoEnum.SystemInformationType.Sessions, SystemInfoQueries.QRY_GetNotAffectedBySessions },
                { SystemInfoEnum.SystemInformationType.Shares, SystemInfoQueries.QRY_GetNotAffectedByShares },
                { SystemInfoEnum.SystemInformationType.UserGroups, SystemInfoQueries.QRY_GetNotAffectedByGroups },
                { SystemInfoEnum.SystemInformationType.Users, SystemInfoQueries.QRY_GetNotAffectedByUsers },
            };

            return GetInstallationInfo(entryType, filterValues, applicationUserSessionID, missingDictionary);
        }

        /// <summary>
        /// Gets the information on computers for the selected criteria.
        /// </summary>
        /// <param name="entryType">Selected entity type.</param>
        /// <param name="filterValues">Filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <param name="dictionary">The dictionary.</param>
        /// <returns>A list of computers.</returns>
        private static List<object> GetInstallationInfo(int entryType, IList<string> filterValues, int applicationUserSessionID, IDictionary<SystemInfoEnum.SystemInformationType, string> dictionary)
        {
            // Only null is rejected here. Callers must also pass at least two values, and four for
            // Services, because the cases below index position 1 and, for Services, position 3.
            if (filterValues == null)
            {
                throw new ArgumentNullException("filterValues");
            }

            // Both lists start empty, so an entry type with no case, or a mobile policy type
            // missing from the dictionary, returns an empty list rather than null.
            List<object> result = new List<object>();
            List<ComputerDetails> list = new List<ComputerDetails>();
            // The integer is cast without a range check. A value that matches no case simply falls
            // through the switch.
            SystemInfoEnum.SystemInformationType systemInfoType = (SystemInfoEnum.SystemInformationType)entryType;

            // Based on filterValues the data Count is determined.
            switch (systemInfoType)
            {
                // Each case binds the session ID plus one or two values from filterValues. The
                // SqlParameter names differ per query and must match the parameter names used in
                // the corresponding SystemInfoQueries text.
                case SystemInfoEnum.SystemInformationType.Domains:
                    list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                        ScanresultsContext,
                        dictionary[systemInfoType],
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@domain", filterValues[1])
                    ).ToList();
                    break;
                case SystemInfoEnum.SystemInformationType.LogOnUsers:
                    list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                        ScanresultsContext,
                        dictionary[systemInfoType],
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@user", filterValues[1])
                    ).ToList();
                    break;
                case SystemInfoEnum.SystemInformationType.Processes:
                    list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                        ScanresultsContext,
                        dictionary[systemInfoType],
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@pname", filterValues[1])
                    ).ToList();
                    break;
                case SystemInfoEnum.SystemInformationType.Services:
                    // Services is the only type that binds two filter values: position 3 as
                    // @displayName and position 1 as @name.
                    list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                        ScanresultsContext,
                        dictionary[systemInfoType],
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@displayName", filterValues[3]),
                        new SqlParameter("@name", filterValues[1])
                    ).ToList();
                    break;
                // For sessions, the value at position 1 is bound as @comp rather than @name.
                case SystemInfoEnum.SystemInformationType.Sessions:
                    list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                        ScanresultsContext,
                        dictionary[systemInfoType],
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@comp", filterValues[1])
                    ).ToList();
                    break;
                case SystemInfoEnum.SystemInformationType.Shares:
                    list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                        ScanresultsContext,
                        dictionary[systemInfoType],
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@name", filterValues[1])
                    ).ToList();
                    break;
                case SystemInfoEnum.SystemInformationType.UserGroups:
                    list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                        ScanresultsContext,
                        dictionary[systemInfoType],
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@name", filterValues[1])
                    ).ToList();
                    break;
                case SystemInfoEnum.SystemInformationType.Users:
                    list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                        ScanresultsContext,
                        dictionary[systemInfoType],
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@name", filterValues[1])
                    ).ToList();
                    break;
                // The other cases index the dictionary directly and would throw
                // KeyNotFoundException for a missing key. Only this case checks first, because one
                // of the two dictionaries lacks MobileDevicePolicies.
                case SystemInfoEnum.SystemInformationType.MobileDevicePolicies:
                    if (dictionary.ContainsKey(systemInfoType))
                    {
                        list = ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                            ScanresultsContext,
                            dictionary[systemInfoType],
                            new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                            new SqlParameter("@name", filterValues[1])
                        ).ToList();
                    }

                    break;
            }

            // The ComputerDetails rows are added to a List<object>, which gives callers the same
            // element-agnostic shape as GetSysInfoList.
            result.AddRange(list);
            return result;
        }
        #endregion

        /// <summary>
        /// Gets the other types detail fields.
        /// </summary>
        /// <param name="filterValues">The filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>A List of needed fields</returns>
        private static List<DashboardDetailItemField> GetOtherInfoDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            // Each case below replaces overview with the reader's own list rather than appending
            // to it.
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();
            int scanDataType;

            // A null or empty value falls back to 10. A non-numeric value leaves scanDataType at
            // 0, because int.TryParse sets its out value to 0 when parsing fails.
            if (!string.IsNullOrEmpty(filterValues[2]))
            {
                int.TryParse(filterValues[2], out scanDataType);
            }
            else
            {
                scanDataType = 10;
            }

            // Only the computer, password policy, registry and remote time-of-day child types are
            // handled. Any other value returns the empty list created above.
            switch ((SystemInfoEnum.SystemInformationType)scanDataType)
            {
                case SystemInfoEnum.SystemInformationType.OtherInfoComputerInfo:
                    overview = GetCompInfo(applicationUserSessionID);
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoPasswordPolicy:
                    overview = GetOtherInfoPasswordPolicy(applicationUserSessionID);
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoRegistry:
                    overview = GetOtherInfoRegistry(applicationUserSessionID);
                    break;
                case SystemInfoEnum.SystemInformationType.OtherInfoRemoteTOD:
                    overview = GetOtherInfoRemoteTOD(applicationUserSessionID);
                    break;
            }

            return overview;
        }

        /// <summary>
        /// Gets the comp info fields.
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>Returns a list of needed data.</returns>
        private static List<DashboardDetailItemField> GetCompInfo(int applicationUserSessionID)
        {
            // Returns an empty list when the session has no scan row.
            var overview = new List<DashboardDetailItemField>();

            // Only the first row of the query result is used. ToList still materializes every row
            // before FirstOrDefault picks one.
            Scan scan =
               ScanresultsContext.Database.SqlQuery<Scan>(
                       SystemInfoQueries.QRY_GetComputerSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                   ).ToList().FirstOrDefault();

            // AddAditionalData runs with the same scan's ScanID and appends its rows after the
            // builder's fields, so the mobile device data appears below the computer information.
            if (scan != null)
            {
                // A new LocaleInfo is created for each call and handed to the builder, which
                // produces the base computer fields from the scan row.
                DashboardDetailBuilder dashboardDetailBuilder = 
                    new DashboardDetailBuilder(new LocaleInfo());
                overview = dashboardDetailBuilder.GetCompInfo(scan);

                // add additional info
                AddAditionalData(scan.ScanID, overview);
            }

            return overview;
        }

        /// <summary>
        /// Adds the additional data for all platforms.
        /// </summary>
        /// <param name="scanID">The scan ID.</param>
        /// <param name="result">A list with fields.</param>
        private static void AddAditionalData(long scanID, List<DashboardDetailItemField> result)
        {
            // Appends to the caller's list. Each row returned for the scan adds its own block of
            // fields, so two rows give two blocks one after the other.
            List<MobileDevicesData> additionalData =
                ScanresultsContext.Database.SqlQuery<MobileDevicesData>(
                        SystemInfoQueries.QRY_GetMobileDevicesData,
                        new SqlParameter("@ScanID", scanID)
                    ).ToList();
            // Most values in each block are added only when not null or empty. The OS installation
            // date row is the exception: it is added for every row, even when GetDateTime returns
            // an empty string.
            foreach (MobileDevicesData additionalDataItem in additionalData)
            {
                // Manufacturer
                if (!string.IsNullOrEmpty(additionalDataItem.Manufacturer))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_Manufacturer,
                            additionalDataItem.Manufacturer)
                    );
                }

                // Model
                if (!string.IsNullOrEmpty(additionalDataItem.ModelName))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_Model,
                            additionalDataItem.ModelName)
                    );
                }

                // Model No.
                if (!string.IsNullOrEmpty(additionalDataItem.ModelNumber))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_ModelNo,
                            additionalDataItem.ModelNumber)
                    );
                }

                // Serial No. 
                if (!string.IsNullOrEmpty(additionalDataItem.SerialNumber))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_SerialNo,
                            additionalDataItem.SerialNumber)
                    );
                }

                // OS Installation Date
                result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_OsInstallDate,
                            GetDateTime(additionalDataItem.OsInstallDate))
                );

                // Form Factor
                string formFactorValue = GetFormFactor(additionalDataItem.FormFactor);
                // GetFormFactor returns text only for 1 and 2. Any other value, including null,
                // leaves the form factor row out.
                if (!string.IsNullOrEmpty(formFactorValue))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_FormFactor,
                            formFactorValue)
                    );
                }

                // Phone No.
                if (!string.IsNullOrEmpty(additionalDataItem.PhoneNumber))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_PhoneNumber,
                            additionalDataItem.PhoneNumber)
                    );
                }

                // IMEI
                if (!string.IsNullOrEmpty(additionalDataItem.Imei))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_IMEI,
                            additionalDataItem.Imei)
                    );
                }

                // Mobile Operator
                if (!string.IsNullOrEmpty(additionalDataItem.Operator))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_MobileOperator,
                            additionalDataItem.Operator)
                    );
                }

                // Last Sync
                string lastSyncValue = GetDateTime(additionalDataItem.LastSuccessConnectTime);
                // GetDateTime returns an empty string for unset dates, and that keeps the last
                // sync row out.
                if (!string.IsNullOrEmpty(lastSyncValue))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_LastSync,
                            lastSyncValue)
                    );
                }

                // Server
                if (!string.IsNullOrEmpty(additionalDataItem.Address))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_Server,
                            additionalDataItem.Address)
                    );
                }

                // SourceType
                if (!string.IsNullOrEmpty(additionalDataItem.Type.ToString()))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_SourceType,
                            additionalDataItem.Type.ToString())
                    );
                }

                // Account Full Name
                if (!string.IsNullOrEmpty(additionalDataItem.DisplayName))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_AccountFullName,
                            additionalDataItem.DisplayName)
                    );
                }

                // Account Email
                if (!string.IsNullOrEmpty(additionalDataItem.EmailAddress))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_AccountEmail,
                            additionalDataItem.EmailAddress)
                    );
                }

                // Account Department
                if (!string.IsNullOrEmpty(additionalDataItem.Department))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_AccountDepartment,
                            additionalDataItem.Department)
                    );
                }

                // Account Job Title
                if (!string.IsNullOrEmpty(additionalDataItem.JobTitle))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_AccountJobTitle,
                            additionalDataItem.JobTitle)
                    );
                }

                // Service Tag
                if (!string.IsNullOrEmpty(additionalDataItem.ServiceTag))
                {
                    result.Add(new DashboardDetailItemField(
                            SystemInfoResources.IDS_ServiceTag,
                            additionalDataItem.ServiceTag)
                    );
                }
            }
        }

        /// <summary>
        /// Get the form factor value.
        /// </summary>
        /// <param name="value">The form factor value</param>
        /// <returns>
        /// Empty string if the value is not "Phone" or "Tablet"
        /// </returns>
        private static string GetFormFactor(int? value)
        {
            // Comparing an int? with a constant gives false when it has no value, so null falls
            // through to the empty string. Example: 2 gives IDS_Tablet, while 0 or 3 gives an
            // empty string.
            string returnValue = string.Empty;

            if (value == 1) // if Phone
            {
                returnValue = SystemInfoResources.IDS_MobilePhone;
            }
            else if (value == 2) // Tablet
            {
                returnValue = SystemInfoResources.IDS_Tablet;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the date time.
        /// </summary>
        /// <param name="column">The date time value.</param>
        /// <returns>
        /// Empty string if the value is default (1.1.0001)
        /// </returns>
        private static string GetDateTime(object column)
        {
            // Takes an untyped column value so it can accept whatever type the query mapped. The
            // returned text is the raw value converted to a string, not a date reformatted here.
            string result = string.Empty;
            // DateTime.MinValue is passed as the fallback value, so an input the converter cannot
            // turn into a date should come back as MinValue and be filtered out below.
            DateTime checkDate = HubBetweenProducts.Converter.ToDateTime(
                    column,
                    DateTime.MinValue
                );

            // check if the date is the default .NET date or 0
            if (checkDate != DateTime.MinValue && checkDate.ToOADate() != 0)
            {
                // Both checks must pass. A MinValue date, or a date whose OLE Automation value is
                // 0, gives an empty string. Otherwise the text comes from
                // HubBetweenProducts.Converter.ToString on the raw column, so its format follows
                // that converter rather than checkDate.
                result = HubBetweenProducts.Converter.ToString(column, string.Empty);
            }

            return result;
        }

        /// <summary>
        /// Gets the other info netbios
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>Returns a list of entries</returns>
        private static List<OtherTypesItem> GetOtherInfoNetbios(int applicationUserSessionID)
        {
            // Maps each NetBIOS row to a grid item: Serv becomes Name, Type becomes Description
            // and NamesID is kept as DatabaseID. These rows therefore carry database keys, unlike
            // the 1..n IDs assigned in GetSysTypes.
            return ScanresultsContext.Database.SqlQuery<Names>(
                        SystemInfoQueries.QRY_GetNamesSingleData,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().Select(resultItem => new OtherTypesItem
                    {
                        Name = resultItem.Serv,
                        Description = resultItem.Type,
                        DatabaseID = resultItem.NamesID,
                        Type = SystemInfoEnum.SystemInformationType.OtherInfoNetbios
                    }).ToList();
        }

        /// <summary>
        /// Gets the other info password policy       
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>Returns a list of entries</returns>
        private static List<DashboardDetailItemField> GetOtherInfoPasswordPolicy(int applicationUserSessionID)
        {
            // Returns an empty list when the session has no password policy row. Otherwise the
            // maximum age, minimum age, force logoff and history rows are always added, in that
            // order. The minimum length row is added only when it has text.
            var overview = new List<DashboardDetailItemField>();
            // Only the first policy row is used; any further rows are ignored.
            PasswordPolicy passwords =
               ScanresultsContext.Database.SqlQuery<PasswordPolicy>(
                       SystemInfoQueries.QRY_GetPasswordSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                   ).ToList().FirstOrDefault();

            if (passwords != null)
            {
                if (!string.IsNullOrEmpty(passwords.MinimumPasswordLength))
                {
                    overview.Add(new DashboardDetailItemField(
                        SystemInfoResources.IDS_MinPassLng,
                        string.Format(SystemInfoResources.IDS_MinimumPasswordLength, passwords.MinimumPasswordLength))
                    );
                }

                // Both variables are reused by the four conversion blocks below. Each block sets
                // formatedTime on both its try path and its catch path, so no text carries over
                // from one row to the next.
                string formatedTime;
                int seconds;

                try
                {
                    // Each value is converted on its own, so a bad value turns only its own row
                    // into IDS_NA. Convert.ToInt32 throws on non-numeric text or on values outside
                    // the int range. A null value converts to 0.
                    seconds = System.Convert.ToInt32(passwords.MaximumPasswordAge);
                    // Zero or negative ages are shown as 0 days through IDS_Days. Positive values
                    // are passed to SecondDecoder.SecToStandard with true. Example: -1 shows the
                    // IDS_Days text formatted with 0.
                    formatedTime = seconds <= 0 ? string.Format(SystemInfoResources.IDS_Days, 0) : SecondDecoder.SecToStandard(seconds, true);
                }
                catch (Exception exceptionConvert)
                {
                    // The exception is logged and the row is still added, with IDS_NA as its
                    // value.
                    Log.Error(exceptionConvert);
                    formatedTime = SystemInfoResources.IDS_NA;
                }

                overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_MaxPassAge, formatedTime));

                try
                {
                    seconds = System.Convert.ToInt32(passwords.MinimumPasswordAge);
                    // The same rule as the maximum age: 0 or less is shown as 0 days.
                    formatedTime = seconds <= 0 ? string.Format(SystemInfoResources.IDS_Days, 0) : SecondDecoder.SecToStandard(seconds, true);
                }
                catch (Exception exceptionConvert)
                {
                    Log.Error(exceptionConvert);
                    formatedTime = SystemInfoResources.IDS_NA;
                }

                overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_MinPassAge, formatedTime));

                try
                {
                    seconds = System.Convert.ToInt32(passwords.ForceLogoff);
                    // Force logoff follows a different rule: only -1 maps to IDS_NeverForce. Zero
                    // and any other value, negative ones included, are passed to
                    // SecondDecoder.SecToStandard.
                    formatedTime = seconds != -1 ? SecondDecoder.SecToStandard(seconds, true) : SystemInfoResources.IDS_NeverForce;
                }
                catch (Exception exceptionConvert)
                {
                    Log.Error(exceptionConvert);
                    formatedTime = SystemInfoResources.IDS_NA;
                }

                overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ForceLogoff, formatedTime));

                try
                {
                    seconds = System.Convert.ToInt32(passwords.PasswordHistory);
                    // History is a count, not a number of seconds. Zero gives IDS_NoHistory, and
                    // any other value, such as 5, is formatted into IDS_PasswordNo.
                    formatedTime = seconds != 0 ? string.Format(SystemInfoResources.IDS_PasswordNo, seconds) : SystemInfoResources.IDS_NoHistory;
                }
                catch (Exception exceptionConvert)
                {
                    Log.Error(exceptionConvert);
                    formatedTime = SystemInfoResources.IDS_NA;
                }

                overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_PassHis, formatedTime));
            }

            return overview;
        }

        /// <summary>
        /// Gets the other info registry.
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>Returns a list of entries</returns>
        private static List<DashboardDetailItemField> GetOtherInfoRegistry(int applicationUserSessionID)
        {
            // Adds one field per registry row, in query order. Each field has an empty label, so
            // the rows read as a plain list.
            var overview = new List<DashboardDetailItemField>();
            List<Registry> registryItems =
               ScanresultsContext.Database.SqlQuery<Registry>(
                       SystemInfoQueries.QRY_GetRegistrySingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                   ).ToList();

            foreach (Registry regItem in registryItems)
            {
                // Example: NodeName "Run" with RegEntry "X" gives "Run: X". A null or empty
                // NodeName shows RegEntry alone.
                overview.Add(new DashboardDetailItemField(
                    string.Empty, 
                    string.IsNullOrEmpty(regItem.NodeName) ? 
                        regItem.RegEntry : string.Format("{0}: {1}", regItem.NodeName, regItem.RegEntry))
                    );
            }

            return overview;
        }

        /// <summary>
        /// Gets the other info remote TOD.
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>Returns a list of entries</returns>
        private static List<DashboardDetailItemField> GetOtherInfoRemoteTOD(int applicationUserSessionID)
        {
            // Yields at most one field. The list is empty when there is no row or when
            // StartupTimestamp has no value.
            var overview = new List<DashboardDetailItemField>();
            RemoteTOD remoteTODs =
                ScanresultsContext.Database.SqlQuery<RemoteTOD>(
                        SystemInfoQueries.QRY_GetTODSingleData,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList().FirstOrDefault();


            if (remoteTODs != null)
            {
                // The timestamp is shown through its ToString, so its text follows the current
                // culture of the request thread.
                if (remoteTODs.StartupTimestamp.HasValue)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_StartupTime, remoteTODs.StartupTimestamp.ToString()));
                }
            }

            return overview;
        }

        /// <summary>
        /// Gets the other info Security Audit.
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>Returns a list of entries</returns>
        private static List<OtherTypesItem> GetOtherInfoSecurityAudit(int applicationUserSessionID)
        {
            // Grid rows come from the SecurityPolicy list rather than from the event rows
            // directly. The output therefore has one row per entry in SecurityPolList, however
            // many events were returned.
            var overview = new List<OtherTypesItem>();
            List<SecurityAuditEvents> lstSecurityAuditRecords =
                ScanresultsContext.Database.SqlQuery<SecurityAuditEvents>(
                        SystemInfoQueries.QRY_GetSecurityPolsSingleData,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                    ).ToList();

            // FillSecurityPolList runs before any event is applied, so AddSecurityPolicyDetails
            // always works on a filled list.
            SecurityPolicy securityPolicy = new SecurityPolicy();
            securityPolicy.FillSecurityPolList();

            // Only audit types 1 through 17 are applied. Zero, negative values, values above 17
            // and null are skipped. Null fails the lifted comparison, so .Value is never read on a
            // null.
            foreach (SecurityAuditEvents securityAuditEvent in lstSecurityAuditRecords)
            {
                // 0 is not valid audit type
                if (securityAuditEvent.AuditType > 0 && securityAuditEvent.AuditType <= 17)
                {
                    securityPolicy.AddSecurityPolicyDetails(securityAuditEvent.AuditType.Value);
                }
            }

            // Each policy entry maps Policy to Name, Success to Description and Failure to
            // Custom1.
            foreach (SecurityPolicy securityAuditItem in securityPolicy.SecurityPolList)
            {
                overview.Add(new OtherTypesItem()
                {
                    Name = securityAuditItem.Policy,
                    Description = securityAuditItem.Success,
                    Custom1 = securityAuditItem.Failure
                });
            }
            
            return overview;
        }

        /// <summary>
        /// Gets the other info SNMP.
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>Returns a list of entries</returns>
        private static List<OtherTypesItem> GetOtherInfoSNMP(int applicationUserSessionID)
        {
            // Adds one row per SNMP row, with only Name and Description set. The list is empty
            // when the query returns nothing.
            var overview = new List<OtherTypesItem>();

            List<SNMPSystem> lstSNMPSystems =
                ScanresultsContext.Database.SqlQuery<SNMPSystem>(
                    SystemInfoQueries.QRY_GetSNMPSingleData,
                    new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                ).ToList();

            foreach (SNMPSystem snmpSystem in lstSNMPSystems)
            {
                overview.Add(new OtherTypesItem()
                {
                    Name = snmpSystem.Name,
                    Description = snmpSystem.Description
                });
            }

            return overview;
        }

        /// <summary>
        /// Gets the other info VM.
        /// </summary>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>Returns a list of entries</returns>
        private static List<OtherTypesItem> GetOtherInfoVM(int applicationUserSessionID)
        {
            // Adds one grid row per VM row. The state and OS type codes are translated into
            // labels; the other columns are copied as they are.
            var overview = new List<OtherTypesItem>();

            List<VMData> vmItems =
               ScanresultsContext.Database.SqlQuery<VMData>(
                       SystemInfoQueries.QRY_GetVirtualMachinesSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)
                   ).ToList();

            foreach (VMData vmItem in vmItems)
            {
                // DisplayName falls back to SoftwareName when UserFriendlyName is null or empty.
                // CurrentState and OSType are translated only when present and are otherwise left
                // as empty strings. Example: CurrentState 2 gives the suspended label, and 4 gives
                // an empty string.
                overview.Add(new OtherTypesItem()
                {
                    Name = vmItem.Name,
                    DisplayName = !string.IsNullOrEmpty(vmItem.UserFriendlyName) ? vmItem.UserFriendlyName : vmItem.SoftwareName,
                    Description = vmItem.CurrentState != null ? GetCurrentState((int)vmItem.CurrentState) : string.Empty,
                    Custom1 = vmItem.SoftwareName,
                    SoftwareVendor = vmItem.SoftwareVendor,
                    SoftwareVersion = vmItem.SoftwareVersion,
                    OSTypeString = vmItem.OSType.HasValue ? GetOSType((int)vmItem.OSType) : string.Empty,
                    OSVersion = vmItem.OSVersion,
                    OSDistribution = vmItem.OSDistribution
                });
            }

            return overview;
        }

        /// <summary>
        /// Returns a predefined OS string accorfing to the SQL result.
        /// </summary>
        /// <param name="operatingSystemType">Operating system type.</param>
        /// <returns>String with the information.</returns>
        private static string GetOSType(int operatingSystemType)
        {
            // Codes 0 through 3 map to the unknown, Linux, macOS and Windows labels.
            switch (operatingSystemType)
            {
                case 0:
                    return SystemInfoResources.IDS_OSTypeUnknown;
                case 1:
                    return SystemInfoResources.IDS_OSTypeLinux;
                case 2:
                    return SystemInfoResources.IDS_OSTypeMacOS;
                case 3:
                    return SystemInfoResources.IDS_OSTypeWindows;
            }

            // Any code outside 0..3 leaves OSTypeString empty.
            return string.Empty;
        }

        /// <summary>
        /// Returns a predefined state name according to the query result.
        /// </summary>
        /// <param name="virtualMachineState">State of the virtual machine.</param>
        /// <returns>String with the information.</returns>
        private static string GetCurrentState(int virtualMachineState)
        {
            // Codes 1, 2 and 3 map to the running, suspended and stopped labels.
            switch (virtualMachineState)
            {
                case 1:
                    return SystemInfoResources.IDS_VirtualMachineStateRunning;
                case 2:
                    return SystemInfoResources.IDS_VirtualMachineStateSuspended;
                case 3:
                    return SystemInfoResources.IDS_VirtualMachineStateStopped;
            }

            // Zero and every other code outside 1..3 leave the VM row's Description empty.
            return string.Empty;
        }

        /// <summary>
        /// Gets the Users details fields
        /// </summary>
        /// <param name="filterValues">List of filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>List with details.</returns>
        private static List<DashboardDetailItemField> GetUsersDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            // Looks up one user, with filterValues[0] bound as @uid within the session. It adds
            // one field per populated column in a fixed order and returns an empty list when no
            // row matches.
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();

            User userData =
               ScanresultsContext.Database.SqlQuery<User>(
                   SystemInfoQueries.QRY_GetUsersSingleData,
                   new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                   new SqlParameter("@uid", filterValues[0])
               ).ToList().FirstOrDefault();

            // If there is such entry add the detail fields
            if (userData != null)
            {
                if (!string.IsNullOrEmpty(userData.FullName))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_FullNameField, userData.FullName));
                }

                if (!string.IsNullOrEmpty(userData.Privilege))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_PrivilegeField, userData.Privilege));
                }

                if (!string.IsNullOrEmpty(userData.Flags))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_FlagsField, userData.Flags));
                }

                if (!string.IsNullOrEmpty(userData.Homedir))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_HomeFolderField, userData.Homedir));
                }

                if (!string.IsNullOrEmpty(userData.LoginShell))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_LoginField, userData.LoginShell));
                }

                if (!string.IsNullOrEmpty(userData.Comment))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_CommentField, userData.Comment));
                }

                if (!string.IsNullOrEmpty(userData.UserComment))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_UserCommentField, userData.UserComment));
                }

                if (!string.IsNullOrEmpty(userData.ScriptPath))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ScriptPathField, userData.ScriptPath));
                }

                if (!string.IsNullOrEmpty(userData.Workstations))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_WorkstationsField, userData.Workstations));
                }

                if (!string.IsNullOrEmpty(userData.LastLogon))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_LastLogonField, userData.LastLogon));
                }

                // PasswordChangedTimestamp only needs to be present. It is shown through its
                // ToString.
                if (userData.PasswordChangedTimestamp != null)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_PasswordChangedField, userData.PasswordChangedTimestamp.ToString()));
                }

                // The logon count is shown only when positive, so 0 logons leave the row out.
                if (userData.NoLogons != null && userData.NoLogons > 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_LogonsField, userData.NoLogons.ToString()));
                }

                // Bad password count uses >= 0, so unlike the logon count a value of 0 is shown.
                // Only null and negative values are skipped.
                if (userData.BadPasswordCount != null && userData.BadPasswordCount >= 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_BadPasswordsCountField, userData.BadPasswordCount.ToString()));
                }
            }

            return overview;
        }

        /// <summary>
        /// Gets the UserGroups details fields
        /// </summary>
        /// <param name="filterValues">List of filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>List with details.</returns>
        private static List<DashboardDetailItemField> GetUserGroupsDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            // Runs two queries. The first finds the group, with filterValues[0] bound as @gid. The
            // second loads its members by the group's GroupToScanID, so the member query runs only
            // when the group row exists.
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();

            GroupSingleData groupData =
               ScanresultsContext.Database.SqlQuery<GroupSingleData>(
                       SystemInfoQueries.QRY_GetGroupsSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                       new SqlParameter("@gid", filterValues[0])
                   ).ToList().FirstOrDefault();

            // If there is such entry add the detail fields
            if (groupData != null)
            {
                if (!string.IsNullOrEmpty(groupData.Description))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_DescriptionField, groupData.Description));
                }

                // get list of members
                List<GroupMember> memberList =
                    ScanresultsContext.Database.SqlQuery<GroupMember>(
                            SystemInfoQueries.QRY_GetGroupMembers,
                            new SqlParameter("@gid", groupData.GroupToScanID)
                        ).ToList();

                // A header field with an empty value comes before the member table, so the label
                // sits on its own row. Both are added only when the group has at least one member.
                if (memberList.Count > 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_Members, string.Empty));

                    string stringMemberList = string.Empty;
                    foreach (GroupMember member in memberList)
                    {
                        // Member names are HTML-encoded before they go into the markup, because
                        // the value is rendered as a table. The string grows by one row per
                        // member, in query order.
                        stringMemberList += string.Format("<tr><td class=\"MultiLineItem\">{0}</tr></td>", HttpUtility.HtmlEncode(member.Name));
                    }

                    // The whole member table goes in as a single field with an empty label.
                    overview.Add(new DashboardDetailItemField(string.Empty, string.Format("<table>{0}</table>", stringMemberList)));
                }
            }

            return overview;
        }

        /// <summary>
        /// Gets the shares details fields
        /// </summary>
        /// <param name="filterValues">List of filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>List with details.</returns>
        private static List<DashboardDetailItemField> GetShareDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            // The share remark and path come from one query. The share permission query then runs
            // twice, with @const "0" and "1", and the results are listed under
            // IDS_SharePermissions and IDS_SharePathNTFSPermissions respectively.
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();

            // The share row is selected by filterValues[0] bound as @sid within the session.
            Shares userData =
               ScanresultsContext.Database.SqlQuery<Shares>(
                       SystemInfoQueries.QRY_GetSharesSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                       new SqlParameter("@sid", filterValues[0])
                   ).ToList().FirstOrDefault();

            // If there is such entry add the detail fields
            if (userData != null)
            {
                if (!string.IsNullOrEmpty(userData.Remark))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ShareRemark, userData.Remark));
                }

                if (!string.IsNullOrEmpty(userData.Path))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_SharePath, userData.Path));
                }

                // @const is passed as the string "0" here and "1" below. Both calls use the same
                // @sid value from filterValues[0].
                List<Permissions> permissionList =
                    ScanresultsContext.Database.SqlQuery<Permissions>(
                            SystemInfoQueries.QRY_GetSharePermissions,
                            new SqlParameter("@sid", filterValues[0]),
                            new SqlParameter("@const", "0")
                        ).ToList();
                // An empty permission list gives an empty string, which keeps both the header row
                // and the table row out.
                string permissionsListValues = GenerateListOfPermissions(permissionList);
                if (!string.IsNullOrEmpty(permissionsListValues))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_SharePermissions, string.Empty));
                    overview.Add(new DashboardDetailItemField(string.Empty, permissionsListValues));
                }

                // The first list is cleared. The second query's results go straight to
                // GenerateListOfPermissions and are never stored in permissionList.
                permissionList.Clear();
                permissionsListValues = GenerateListOfPermissions(ScanresultsContext.Database.SqlQuery<Permissions>(
                            SystemInfoQueries.QRY_GetSharePermissions,
                            new SqlParameter("@sid", filterValues[0]),
                            new SqlParameter("@const", "1")
                        ).ToList());

                if (!string.IsNullOrEmpty(permissionsListValues))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_SharePathNTFSPermissions, string.Empty));
                    overview.Add(new DashboardDetailItemField(string.Empty, permissionsListValues));
                }
            }

            return overview;
        }

        /// <summary>
        /// Generate the list of permissions.
        /// </summary>
        /// <param name="permissionList">The permission list.</param>
        /// <returns>A string with the list of permissions.</returns>
        private static string GenerateListOfPermissions(List<Permissions> permissionList)
        {
            // Each permission becomes one HTML table row of the form "UserName: Type Verb; Flags",
            // with each part HTML-encoded.
            StringBuilder stringBuilder = new StringBuilder();
            foreach (Permissions permission in permissionList)
            {
                stringBuilder.AppendFormat(
                    "<tr><td class = \"MultiLineItem\">{0}: {1} {2}; {3} </tr></td>",
                    HttpUtility.HtmlEncode(permission.UserName),
                    HttpUtility.HtmlEncode(permission.Type),
                    HttpUtility.HtmlEncode(permission.Verb), 
                    HttpUtility.HtmlEncode(permission.Flags));
            }

            // The table wrapper is added only when there is at least one row. For an empty list
            // the method returns the empty builder text, which callers treat as having no
            // permissions.
            if (permissionList.Count > 0)
            {
                return string.Format("<table>{0}</table>", stringBuilder);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Gets the Sessions details fields
        /// </summary>
        /// <param name="filterValues">List of filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>List with details.</returns>
        private static List<DashboardDetailItemField> GetSessionsDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            // Selects the session by filterValues[0] bound as @sid within the session ID. Fields
            // are added in a fixed order and only when populated.
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();

            Session sessionData =
               ScanresultsContext.Database.SqlQuery<Session>(
                       SystemInfoQueries.QRY_GetSessionsSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                       new SqlParameter("@sid", filterValues[0])
                   ).ToList().FirstOrDefault();

            // If there is such entry add the detail fields
            if (sessionData != null)
            {
                if (!string.IsNullOrEmpty(sessionData.ComputerName))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ComputerNameField, sessionData.ComputerName));
                }

                if (!string.IsNullOrEmpty(sessionData.UserName))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_UserNameField, sessionData.UserName));
                }

                // For a nullable with no value, ToString gives an empty string, so the open files
                // row is left out. A value of 0 still produces the row.
                if (!string.IsNullOrEmpty(sessionData.OpenFiles.ToString()))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_OpenfilesField, sessionData.OpenFiles.ToString()));
                }

                // Connection time and idle time are shown only when greater than 0. They are cast
                // to int and passed to SecondDecoder.SecToStandard with false, whereas the
                // password policy rows pass true.
                if (sessionData.ConnectionTime != null && sessionData.ConnectionTime > 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ConnectiontimeField, SecondDecoder.SecToStandard((int)sessionData.ConnectionTime, false)));
                }

                if (sessionData.IdleTime != null && sessionData.IdleTime > 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_IdletimeField, SecondDecoder.SecToStandard((int)sessionData.IdleTime, false)));
                }

                // User flags are shown as the raw number, and only when positive.
                if (sessionData.UserFlags != null && sessionData.UserFlags > 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_UserflagsField, sessionData.UserFlags.ToString()));
                }

                if (!string.IsNullOrEmpty(sessionData.ClientType))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ClientTypeField, sessionData.ClientType));
                }

                if (!string.IsNullOrEmpty(sessionData.Transport))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_TransportField, sessionData.Transport));
                }
            }

            return overview;
        }

        /// <summary>
        /// Gets the Services details fields
        /// </summary>
        /// <param name="filterValues">List of filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>List with details.</returns>
        private static List<DashboardDetailItemField> GetServicesDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            // Selects the service by filterValues[0] bound as @sid. Its status and start values
            // are turned into labels by GetServiceStatus and GetStartUpType.
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();

            Service serviceData =
               ScanresultsContext.Database.SqlQuery<Service>(
                       SystemInfoQueries.QRY_GetServicesSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                       new SqlParameter("@sid", filterValues[0])
                   ).ToList().FirstOrDefault();

            // If there is such entry add the detail fields
            if (serviceData != null)
            {
                if (!string.IsNullOrEmpty(serviceData.DisplayName))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_DisplayName, serviceData.DisplayName));
                }

                if (serviceData.Status != null)
                {
                    // Any non-null status adds the row, even a code GetServiceStatus has no label
                    // for; the value is then empty.
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_StatusField, GetServiceStatus((int)serviceData.Status)));
                }

                // The start value follows the same rule. For example, 4 gives
                // IDS_STARTUP_DISABLED, while 1 adds the row with an empty value.
                if (serviceData.Start != null)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_StartUpTypeField, GetStartUpType((int)serviceData.Start)));
                }

                if (!string.IsNullOrEmpty(serviceData.AccountName))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_AccountNameField, serviceData.AccountName));
                }

                if (!string.IsNullOrEmpty(serviceData.SysVRunlevels))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_RunLevelsField, serviceData.SysVRunlevels));
                }

                if (!string.IsNullOrEmpty(serviceData.Description))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_DescriptionField, serviceData.Description));
                }
            }

            return overview;
        }

        /// <summary>
        /// Gets the Processes details fields
        /// </summary>
        /// <param name="filterValues">List of filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>List with details.</returns>
        private static List<DashboardDetailItemField> GetProcessesDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            // Selects the process by filterValues[0] bound as @pid within the session. Fields are
            // added in a fixed order and only when populated.
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();

            ProcessDetail processData =
               ScanresultsContext.Database.SqlQuery<ProcessDetail>(
                       SystemInfoQueries.QRY_GetProcessesSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                       new SqlParameter("@pid", filterValues[0])
                   ).ToList().FirstOrDefault();

            // If there is such entry add the detail fields
            if (processData != null)
            {
                // PID and PPID are checked through their ToString. For a nullable with no value
                // that text is empty and the row is skipped; 0 is still shown.
                if (!string.IsNullOrEmpty(processData.PID.ToString()))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_PIDField, processData.PID.ToString()));
                }

                if (!string.IsNullOrEmpty(processData.Path))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_PathField, processData.Path));
                }

                if (!string.IsNullOrEmpty(processData.UserName))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_UserField, processData.UserName));
                }

                if (!string.IsNullOrEmpty(processData.PPID.ToString()))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_PPIDField, processData.PPID.ToString()));
                }

                if (!string.IsNullOrEmpty(processData.Domain))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_DomainField, processData.Domain));
                }

                if (!string.IsNullOrEmpty(processData.CommandLine))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_CommandLineField, processData.CommandLine));
                }

                // Priority must have a value and must not be -100. The ToString check alone would
                // let -100 through.
                if (!string.IsNullOrEmpty(processData.Priority.ToString()) && (processData.Priority != null && processData.Priority != -100))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_PriorityField, processData.Priority.ToString()));
                }
            }

            return overview;
        }

        /// <summary>
        /// Gets the Mobile details fields.
        /// </summary>
        /// <param name="filterValues">List of filter values.</param>
        /// <returns>List with details.</returns>
        private static List<DashboardDetailItemField> GetMobileDetailFields(List<string> filterValues)
        {
            // Adds each policy detail row as its own name/value pair, in query order. The policy
            // is selected by name from filterValues[1].
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();

            List<MobileDevicePolicyDetail> mobileDetail = 
                ScanresultsContext.Database.SqlQuery<MobileDevicePolicyDetail>(
                        SystemInfoQueries.QRY_GetMobileDevicePolicyDetails,
                        new SqlParameter("@paramPolicyName", filterValues[1])
                    ).ToList();

            if (mobileDetail.Count > 0)
            {
                foreach (MobileDevicePolicyDetail item in mobileDetail)
                {
                    overview.Add(new DashboardDetailItemField(item.Name, item.Value));
                }
            }

            return overview;
        }

        /// <summary>
        /// Gets the Log on Users details fields
        /// </summary>
        /// <param name="filterValues">List of filter values.</param>
        /// <param name="applicationUserSessionID">The application user session id.</param>
        /// <returns>List with details.</returns>
        private static List<DashboardDetailItemField> GetLogOnUsersDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> overview = new List<DashboardDetailItemField>();

            // Selects the logged-on user entry by filterValues[0] bound as @Id within the session.
            // Fields are added in a fixed order and only when populated.
            LoggedOnUsers logOnUserData =
               ScanresultsContext.Database.SqlQuery<LoggedOnUsers>(
                       SystemInfoQueries.QRY_GetLogOnUsersSingleData,
                       new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                       new SqlParameter("@Id", filterValues[0])
                   ).ToList().FirstOrDefault();

            // If there is such entry add the detail fields
            if (logOnUserData != null) 
            {
                // The cast to int? makes the comparison lifted, so a null UserType gives false and
                // adds no row. Only values above 0 reach the switch.
                if ((logOnUserData.UserType != null ? (int?)logOnUserData.UserType : null) > 0)
                {
                    // Only 1 (local) and 2 (remote) add a row. Any other positive value, such as
                    // 3, adds nothing.
                    switch (logOnUserData.UserType)
                    {
                        case 1:
                            overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_UserType, SystemInfoResources.IDS_LocalUser));
                            break;
                        case 2:
                            overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_UserType, SystemInfoResources.IDS_RemoteUser));
                            break;
                    }
                }

                if (!string.IsNullOrEmpty(logOnUserData.LogonDate))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_LogondateandtimeField, logOnUserData.LogonDate));
                }

                // Elapsed time and idle time are shown only when positive. They are formatted by
                // SecondDecoder.SecToStandard with false, like the session times.
                if (logOnUserData.ElapsedTime != null && logOnUserData.ElapsedTime > 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ElapsedtimeField, SecondDecoder.SecToStandard((int)logOnUserData.ElapsedTime, false)));
                }

                if (logOnUserData.IdleTime != null && logOnUserData.IdleTime > 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_IdletimeField, SecondDecoder.SecToStandard((int)logOnUserData.IdleTime, false)));
                }

                if (logOnUserData.UserFlags != null && logOnUserData.UserFlags > 0)
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_UserflagsField, logOnUserData.UserFlags.ToString()));
                }

                if (!string.IsNullOrEmpty(logOnUserData.ClientType))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ClientTypeField, logOnUserData.ClientType));
                }

                if (!string.IsNullOrEmpty(logOnUserData.Transport))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_TransportField, logOnUserData.Transport));
                }

                if (!string.IsNullOrEmpty(logOnUserData.Application))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_ApplicationField, logOnUserData.Application));
                }

                if (!string.IsNullOrEmpty(logOnUserData.TTY))
                {
                    overview.Add(new DashboardDetailItemField(SystemInfoResources.IDS_TTYField, logOnUserData.TTY));
                }
            }

            return overview;
        }
    }
}
