/*
 * Serves the dashboard's software views with data from the scan results database for one user
 * session. It supplies the category list with counts, the products in a category, the detail
 * fields for a selected product, and the computers that have or lack a product. Public entry
 * points switch on a DashboardSoftwareEnums.SoftwareType value. They then either call a private
 * method or pick a query text from SoftwareQueries, binding the session ID and, for per-product
 * queries, the name, version and publisher at indexes 1 to 3 of a filter list. The only shared
 * state is the read-only MinDateTime and the ScanResultsContext property, which hands out a new
 * context on every access, so no two queries share a context. Raw scanner numbers become localized
 * labels through the Get...Text helpers, which the detail methods call only after skipping values
 * at or below NotExisting.
 */
#region Using directives

using WebApp.Areas.Dashboard.DashboardResources.Software;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.Software;
using WebApp.Models;

using ScanResultsDatabase.EntityFramework;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

#endregion

namespace WebApp.Areas.Dashboard.Helpers
{
    /// <summary>
    /// A static class with no mutable fields, so its public methods can be called in any order and
    /// from any request. Each call builds its result from fresh queries. The only side effect a
    /// caller can see is that the affected and unaffected computer methods may overwrite entries of
    /// the filter list passed in.
    /// </summary>
    public static class DashboardSoftwareHelper
    {
        #region Fields

        /// <summary>
        /// Lower bound for scan timestamps: a date at or before 1900-01-01 counts as "no value" and
        /// its detail field is left out, so a default such as DateTime.MinValue or a SQL zero date
        /// never shows on the dashboard.
        /// </summary>
        private static readonly DateTime MinDateTime = new DateTime(1900, 1, 1);

        /// <summary>
        /// Each access creates a new context, so every query in this class runs on its own context
        /// and calls from different requests are isolated from one another.
        /// </summary>
        private static ScanResultsEntities ScanResultsContext
        {
            get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); }
        }

        #endregion Fields

        #region General methods

        /// <summary>
        /// Builds the category list for the side panel: general, unauthorized, custom and
        /// deployment-object categories, in that order, each taken from its own count query for the
        /// given session.
        /// </summary>
        public static List<SoftwareCategoryUI> GetSoftwareTypes(
            int applicationUserSessionID)
        {
            // The four count queries run one after another, each on its own context taken from
            // ScanResultsContext and each materialized at once by ToList. All four bind the same
            // session parameter name. Each row becomes a SoftwareCategoryUI, and its ItemCount
            // decides below whether the category is kept. For example, a general row with
            // ItemCount 12 and an unauthorized row with ItemCount 0 leave only the general row in
            // the result.
            List<SoftwareCategoryUI> categories =
                new List<SoftwareCategoryUI>();

            // General software category
            List<SoftwareCategoryUI> software =
                ScanResultsContext.Database.SqlQuery<SoftwareCategoryUI>(
                    SoftwareQueries.QRY_GetAllApplicationsCountSQL,
                    new SqlParameter(
                        "@paramApplicationUserSessionID", applicationUserSessionID)).ToList();

            // Unauthorized software category
            List<SoftwareCategoryUI> unauthorized =
                ScanResultsContext.Database.SqlQuery<SoftwareCategoryUI>(
                    SoftwareQueries.QRY_GetUnauthorizedApplicationsCountSQL,
                    new SqlParameter(
                        "@paramApplicationUserSessionID", applicationUserSessionID)).ToList();

            // Custom categories
            List<SoftwareCategoryUI> custom =
                ScanResultsContext.Database.SqlQuery<SoftwareCategoryUI>(
                    SoftwareQueries.QRY_GetAllSoftwareCategoriesCountSQL,
                    new SqlParameter(
                        "@paramApplicationUserSessionID", applicationUserSessionID)).ToList();

            // Software deployment objects category
            List<SoftwareCategoryUI> objects = ScanResultsContext.Database.SqlQuery<SoftwareCategoryUI>(
                SoftwareQueries.QRY_GetCustomSoftwareCount,
                new SqlParameter(
                    "@paramApplicationUserSessionID", applicationUserSessionID)).ToList();

            // The order of these AddRange calls sets the display order of the categories.
            categories.AddRange(software);
            categories.AddRange(unauthorized);
            categories.AddRange(custom);
            categories.AddRange(objects);

            // Remove categories that don't have any applications installed
            categories = categories.Where(p => p.ItemCount > 0).ToList();

            // Categories with an ItemCount of zero or less are already dropped above, so an empty
            // result means nothing was found in this session.
            return categories;
        }

        /// <summary>
        /// Returns the products of one category. softwareType is a long cast to the enum; any value
        /// without its own case, including CustomSoftware, falls to the custom-category query with
        /// customCategory as the key.
        /// </summary>
        public static IEnumerable<object> GetSoftwareList(
            long softwareType, string customCategory, int applicationUserSessionID)
        {
            // Every branch of the switch, default included, assigns this variable, so the
            // compiler's definite-assignment check passes without an initial value. A new case
            // that forgets to assign it would fail to compile rather than return null.
            List<SoftwareItemUI> softwareList;

            // The long is cast to the enum without any range check, so a number that names no
            // member does not throw. It simply takes the default branch. For example, an undefined
            // value runs the custom-category query with whatever customCategory holds, just as
            // CustomSoftware does.
            switch ((DashboardSoftwareEnums.SoftwareType)softwareType)
            {
                case DashboardSoftwareEnums.SoftwareType.AllApplications:
                    // Each named case calls one private list method that takes only the session
                    // ID. Those methods return an empty list when their query text is empty, so a
                    // category with no query shows as empty rather than failing.
                    softwareList = GetAllApplicationsList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntiphishingApp:
                    softwareList = GetAntiphishingSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
                    softwareList = GetAntispywareSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
                    softwareList = GetAntivirusSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.BackupApp:
                    softwareList = GetBackupSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.DataLossPreventionApp:
                    softwareList = GetDataLossPreventionSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.DeviceAccessControlApp:
                    softwareList = GetDeviceAccessControlSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.DiskEncryptionApp:
                    softwareList = GetDiskEncryptionSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.FirewallApp:
                    softwareList = GetFirewallSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.HealthAgentApp:
                    softwareList = GetHealthAgentSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.InstantMessengerApp:
                    softwareList = GetInstantMessengerSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.PatchManagementApp:
                    softwareList = GetPatchManagementSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.PeerToPeerApp:
                    softwareList = GetPeerToPeerSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.UnauthorizedApp:
                    softwareList = GetUnauthorizedList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.UrlFilteringApp:
                    softwareList = GetUrlFilteringSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.VirtualMachineApp:
                    softwareList = GetVirtualMachineSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.VPNClient:
                    softwareList = GetVPNClientSoftwareList(applicationUserSessionID);
                    break;
                case DashboardSoftwareEnums.SoftwareType.WebBrowserApp:
                    softwareList = GetWebBrowserSoftwareList(applicationUserSessionID);
                    break;

                // The operating system category is stored as a custom category under a fixed
                // internal name, so it is read with the custom query instead of a dedicated one.
                case DashboardSoftwareEnums.SoftwareType.OperatingSystem:
                    // Passing the internal operating system name here makes GetCustomSoftwareList
                    // type every returned row as OperatingSystem, since its typing test compares
                    // against this same string.
                    softwareList = GetCustomSoftwareList(
                        SoftwareInternalStrings.IDS_OperatingSystem, applicationUserSessionID);
                    break;

                default:
                    // customCategory is only read on this path and for the operating system case;
                    // every other category ignores it.
                    softwareList = GetCustomSoftwareList(customCategory, applicationUserSessionID);
                    break;
            }

            // The List<SoftwareItemUI> is returned as IEnumerable<object> through reference-type
            // covariance. No copy is made, and the elements keep their SoftwareItemUI type for
            // callers that cast them back.
            return softwareList;
        }

        /// <summary>
        /// Maps a category to its CSS icon classes; unknown and custom categories use the same icon
        /// as AllApplications.
        /// </summary>
        public static string GetSoftwareTypeCssIcon(
            DashboardSoftwareEnums.SoftwareType softwareType)
        {
            string iconClass;

            // Every result is three space-separated CSS class names ending in ico-blue, so only
            // the middle class varies by category. The switch has no side effects and never
            // returns null, because default also assigns a value.
            switch (softwareType)
            {
                case DashboardSoftwareEnums.SoftwareType.AllApplications:
                    iconClass = "ico ico-software ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.UnauthorizedApp:
                    iconClass = "ico ico-unauthorised ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
                    iconClass = "ico ico-antivirus ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
                    iconClass = "ico ico-antispyware-1 ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.FirewallApp:
                    iconClass = "ico ico-firewall ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntiphishingApp:
                    iconClass = "ico ico-antiphishing ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.VPNClient:
                    iconClass = "ico ico-vpn-client ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.BackupApp:
                    iconClass = "ico ico-back-up ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.WebBrowserApp:
                    iconClass = "ico ico-web-browser ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.PeerToPeerApp:
                    iconClass = "ico ico-peer-to-peer ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.PatchManagementApp:
                    iconClass = "ico ico-patch ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.InstantMessengerApp:
                    iconClass = "ico ico-logged-on-users ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.DeviceAccessControlApp:
                    iconClass = "ico ico-device-access-control-software ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.DataLossPreventionApp:
                    iconClass = "ico ico-data-loss-prevention ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.DiskEncryptionApp:
                    iconClass = "ico ico-disk-encryption ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.HealthAgentApp:
                    iconClass = "ico ico-health-care ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.UrlFilteringApp:
                    iconClass = "ico ico-url-filerting ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.VirtualMachineApp:
                    iconClass = "ico ico-virtual-machine ico-blue";
                    break;
                case DashboardSoftwareEnums.SoftwareType.OperatingSystem:
                    iconClass = "ico ico-os ico-blue";
                    break;
                default:
                    // CustomSoftware has no case of its own, so it shares this string with any
                    // undefined value. The string is the same one AllApplications gets.
                    iconClass = "ico ico-software ico-blue";
                    break;
            }

            return iconClass;
        }

        /// <summary>
        /// Returns the localized name of a built-in category; for a custom category it returns
        /// customTypeName, trimmed of everything from the first "(" onward.
        /// </summary>
        public static string GetSoftwareTypeDisplayName(
            DashboardSoftwareEnums.SoftwareType softwareType,
            string customTypeName)
        {
            string displayName;

            // Every built-in member, OperatingSystem included, returns a resource string and never
            // reads customTypeName, so callers may pass null for those types. Only CustomSoftware
            // and undefined numbers reach the default branch, which does read the name.
            switch (softwareType)
            {
                case DashboardSoftwareEnums.SoftwareType.AllApplications:
                    displayName = SoftwareResources.IDS_SoftwareTypeAllApplications; break;
                case DashboardSoftwareEnums.SoftwareType.UnauthorizedApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeUnauthorizedApp; break;
                case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeAntivirus; break;
                case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeAntispyware; break;
                case DashboardSoftwareEnums.SoftwareType.FirewallApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeFirewallApp; break;
                case DashboardSoftwareEnums.SoftwareType.AntiphishingApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeAntiphishing; break;
                case DashboardSoftwareEnums.SoftwareType.VPNClient:
                    displayName = SoftwareResources.IDS_SoftwareTypeVPNClient; break;
                case DashboardSoftwareEnums.SoftwareType.BackupApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeBackup; break;
                case DashboardSoftwareEnums.SoftwareType.WebBrowserApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeWebBrowser; break;
                case DashboardSoftwareEnums.SoftwareType.PeerToPeerApp:
                    displayName = SoftwareResources.IDS_SoftwareTypePeerToPeer; break;
                case DashboardSoftwareEnums.SoftwareType.PatchManagementApp:
                    displayName = SoftwareResources.IDS_SoftwareTypePatchManagement; break;
                case DashboardSoftwareEnums.SoftwareType.InstantMessengerApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeInstantMessenger; break;
                case DashboardSoftwareEnums.SoftwareType.DeviceAccessControlApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeDeviceAccessControl; break;
                case DashboardSoftwareEnums.SoftwareType.DataLossPreventionApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeDataLossPrevention; break;
                case DashboardSoftwareEnums.SoftwareType.DiskEncryptionApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeDiskEncryption; break;
                case DashboardSoftwareEnums.SoftwareType.HealthAgentApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeHealthAgent; break;
                case DashboardSoftwareEnums.SoftwareType.UrlFilteringApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeURLFiltering; break;
                case DashboardSoftwareEnums.SoftwareType.VirtualMachineApp:
                    displayName = SoftwareResources.IDS_SoftwareTypeVirtualMachine; break;
                case DashboardSoftwareEnums.SoftwareType.OperatingSystem:
                    displayName = SoftwareResources.IDS_SoftwareTypeOperatingSystem; break;
                default:
                    {
                        // Throws NullReferenceException when customTypeName is null on this path.
                        // Example: "Tools (12)" becomes "Tools"; a name with no "(" is returned
                        // unchanged, untrimmed.
                        if (customTypeName.IndexOf("(", StringComparison.Ordinal) >= 0)
                        {
                            // Only the first "(" counts. For "Lab tools (3) (old)", IndexOf
                            // returns 10, Substring(0, 10) gives "Lab tools ", and Trim leaves
                            // "Lab tools". For "(5)", IndexOf returns 0 and the result is the
                            // empty string.
                            customTypeName = customTypeName.Substring(0,
                                customTypeName.IndexOf("(", StringComparison.Ordinal)).Trim();
                        }
                        displayName = customTypeName;
                        break;
                    }
            }

            return displayName;
        }

        /// <summary>
        /// All the Get...Text helpers below return a localized label for a raw scanner value. Null
        /// or an unmapped value gives IDS_NA, except the yes/no, proxy, running and hypervisor
        /// helpers, which give an empty string.
        /// </summary>
        public static string GetEnableStatusText(int? value)
        {
            // The label starts as n/a and changes only when the value equals ScannerState.Disabled
            // or ScannerState.Enabled. The detail methods in this class call it only after
            // checking that the value is above NotExisting. From them, n/a therefore means a
            // reported number that matches neither state.
            string displayName = SoftwareResources.IDS_NA;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.ScannerState.Disabled:
                        {
                            displayName = SoftwareResources.IDS_Disabled;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.ScannerState.Enabled:
                        {
                            displayName = SoftwareResources.IDS_Enabled;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// Follows the same pattern as GetEnableStatusText over the three VpnType members IPSEC,
        /// SSL and MobileVPN. GetVPNClientDetailFields is its caller here, after the NotExisting
        /// guard. A VPN type above NotExisting that matches none of the three therefore shows as
        /// n/a rather than being left out.
        /// </summary>
        public static string GetVpnTypeText(int? value)
        {
            string displayName = SoftwareResources.IDS_NA;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.VpnType.IPSEC:
                        {
                            displayName = SoftwareResources.IDS_VPNType_IPSEC;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.VpnType.SSL:
                        {
                            displayName = SoftwareResources.IDS_VPNType_SSL;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.VpnType.MobileVPN:
                        {
                            displayName = SoftwareResources.IDS_VPNType_MobileVPN;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// Maps the two FcsFipsCCEvalState members to the compliant and non-compliant labels. Null
        /// and every other number show n/a. GetWebBrowserDetailFields calls it only for values
        /// above NotExisting.
        /// </summary>
        public static string GetWebBrowserIsCertCompliantText(int? value)
        {
            string displayName = SoftwareResources.IDS_NA;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.FcsFipsCCEvalState.NotCertCompliant:
                        {
                            displayName = SoftwareResources.IDS_NotCertCompliantValue;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.FcsFipsCCEvalState.CertCompliant:
                        {
                            displayName = SoftwareResources.IDS_CertCompliantValue;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// Shows yes only when both the update and the engine are reported OK; if either is out of
        /// date it shows no, even when the other is unknown; every other combination, including
        /// null, shows n/a.
        /// </summary>
        public static string GetUpToDate(int? isUpdateLatest, int? isEngineLatest)
        {
            string displayName;

            // A lifted == on int? is false whenever either side is null, so null never matches OK
            // or OutOfDate. For example, update OK with engine null fails this test and the next
            // one, giving n/a. Update OK with engine OutOfDate fails this test but passes the
            // next, giving no.
            if ((isUpdateLatest == (int)AgentDll.Wrappers.Softwares.SoftwareEnums.AntivirusUpToDateState.OK) &&
                (isEngineLatest == (int)AgentDll.Wrappers.Softwares.SoftwareEnums.AntivirusUpToDateState.OK))
            {
                displayName = SoftwareResources.IDS_YES;
            }
            else if ((isUpdateLatest == (int)AgentDll.Wrappers.Softwares.SoftwareEnums.AntivirusUpToDateState.OutOfDate) ||
                (isEngineLatest == (int)AgentDll.Wrappers.Softwares.SoftwareEnums.AntivirusUpToDateState.OutOfDate))
            {
                displayName = SoftwareResources.IDS_NO;
            }
            else
            {
                displayName = SoftwareResources.IDS_NA;
            }

            return displayName;
        }

        /// <summary>
        /// NotExisting is listed first so it maps to an empty string. If it shares a numeric value
        /// with a BoolValue member, the duplicate case label would not compile, so these enum
        /// values must stay distinct.
        /// </summary>
        public static string GetYesNoFieldValue(int? value)
        {
            // Null, NotExisting and any unmatched number all give the empty string, so the result
            // alone cannot tell them apart. The detail methods in this class sidestep this by
            // calling it only for values above NotExisting. From them, an empty label means a
            // number that is neither BoolValue.No nor BoolValue.Yes.
            string displayName = string.Empty;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting:
                        {
                            displayName = string.Empty;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.BoolValue.No:
                        {
                            displayName = SoftwareResources.IDS_NO;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.BoolValue.Yes:
                        {
                            displayName = SoftwareResources.IDS_YES;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// Unlike most helpers here, n/a is returned only for the eNA member. Null or an unmatched
        /// number gives the empty string instead. The four other members each map to their own
        /// proxy mode label.
        /// </summary>
        public static string GetWebBrowserProxyMode(int? value)
        {
            string displayName = string.Empty;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.WebBrowserProxyConfigurationGeneralMode.eNA:
                        {
                            displayName = SoftwareResources.IDS_NA;
                            break;
                        }

                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.WebBrowserProxyConfigurationGeneralMode.eManual:
                        {
                            displayName = SoftwareResources.IDS_ProxyModeManual;
                            break;
                        }

                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.WebBrowserProxyConfigurationGeneralMode.eAutomatic:
                        {
                            displayName = SoftwareResources.IDS_ProxyModeAutomatic;
                            break;
                        }

                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.WebBrowserProxyConfigurationGeneralMode.eNoProxy:
                        {
                            displayName = SoftwareResources.IDS_ProxyModeNoProxy;
                            break;
                        }

                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.WebBrowserProxyConfigurationGeneralMode.eAutoDetect:
                        {
                            displayName = SoftwareResources.IDS_ProxyModeAutoDetect;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// Combines members of two enums, ScannerState.Disabled and the
        /// PatchMgmtAutomaticallyUpdateStatus values, in one switch, so their numeric values must
        /// not overlap.
        /// </summary>
        public static string GetPatchManagementAutomaticUpdatesStatusText(int? value)
        {
            // The three PatchMgmtAutomaticallyUpdateStatus members map in member order to the _1,
            // _2 and _3 resource labels. ScannerState.Disabled uses the shared disabled label.
            // Null or any other number keeps n/a.
            string displayName = SoftwareResources.IDS_NA;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.ScannerState.Disabled:
                        {
                            displayName = SoftwareResources.IDS_Disabled;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.PatchMgmtAutomaticallyUpdateStatus.Updated:
                        {
                            displayName = SoftwareResources.IDS_AutomaticUpdateStatusValue_1;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.PatchMgmtAutomaticallyUpdateStatus.NotUpdated:
                        {
                            displayName = SoftwareResources.IDS_AutomaticUpdateStatusValue_2;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.PatchMgmtAutomaticallyUpdateStatus.Enabled:
                        {
                            displayName = SoftwareResources.IDS_AutomaticUpdateStatusValue_3;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// The four PatchMgmtUpdateServerType members map in order to the labels _1 through _4.
        /// Because Unknown has a label of its own, n/a here means only null or a number outside the
        /// four members.
        /// </summary>
        public static string GetPatchManagementUpdateServerTypeText(int? value)
        {
            string displayName = SoftwareResources.IDS_NA;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.PatchMgmtUpdateServerType.Local:
                        {
                            displayName = SoftwareResources.IDS_UpdateServerType_1;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.PatchMgmtUpdateServerType.Remote:
                        {
                            displayName = SoftwareResources.IDS_UpdateServerType_2;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.PatchMgmtUpdateServerType.Mixed:
                        {
                            displayName = SoftwareResources.IDS_UpdateServerType_3;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.PatchMgmtUpdateServerType.Unknown:
                        {
                            displayName = SoftwareResources.IDS_UpdateServerType_4;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// Has the same shape as GetYesNoFieldValue but uses the running and not-running labels.
        /// Null, NotExisting and unmatched numbers give the empty string.
        /// GetHealthAgentDetailFields uses it for the agent state.
        /// </summary>
        public static string GetIsRunningText(int? value)
        {
            string displayName = string.Empty;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting:
                        {
                            displayName = string.Empty;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.BoolValue.No:
                        {
                            displayName = SoftwareResources.IDS_NotRunning;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.BoolValue.Yes:
                        {
                            displayName = SoftwareResources.IDS_Running;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// NotExisting, HypervisorType.Unknown and the two hypervisor types each have a case.
        /// HypervisorType.Unknown shows the localized unknown label, while null or an unmatched
        /// number shows the empty string. As in GetYesNoFieldValue, the case labels come from
        /// different enums and must have distinct values, or the switch does not compile.
        /// </summary>
        public static string GetHypervisorTypeText(int? value)
        {
            string displayName = string.Empty;

            if (value != null)
            {
                switch (value.Value)
                {
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting:
                        {
                            displayName = string.Empty;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.HypervisorType.Unknown:
                        {
                            displayName = SoftwareResources.IDS_Unknown;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.HypervisorType.Type1:
                        {
                            displayName = SoftwareResources.IDS_HypervisorType_1;
                            break;
                        }
                    case (int)AgentDll.Wrappers.Softwares.SoftwareEnums.HypervisorType.Type2:
                        {
                            displayName = SoftwareResources.IDS_HypervisorType_2;
                            break;
                        }
                }
            }

            return displayName;
        }

        /// <summary>
        /// The version and publisher fields always come first; fields for the specific category
        /// follow. Unauthorized and backup categories add nothing more, and custom categories get
        /// the general application fields.
        /// </summary>
        public static List<DashboardDetailItemField> GetSoftwareDetailFields(
            long type, List<string> filterValues, bool isSingleSelection, int applicationUserSessionID)
        {
            // GetSoftwareCommonDetailFields checks the list length itself, but every category
            // method called after it reads indexes 1 to 3 directly. Only UnauthorizedApp and
            // BackupApp, which add nothing, can run with fewer than four filter values. For
            // example, a three-entry list for UnauthorizedApp returns just the version field.
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            // Get common software detail fields
            result.AddRange(GetSoftwareCommonDetailFields(filterValues, applicationUserSessionID));

            // The long is cast without a range check. AllApplications has no case here, so it
            // takes default and gets the general application fields and their query, as do
            // CustomSoftware and any undefined number.
            switch ((DashboardSoftwareEnums.SoftwareType)type)
            {
                case DashboardSoftwareEnums.SoftwareType.AntiphishingApp:
                    result.AddRange(GetAntiphishingDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
                    result.AddRange(GetAntispywareDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
                    result.AddRange(GetAntivirusDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.DataLossPreventionApp:
                    result.AddRange(GetDataLossPreventionDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.DeviceAccessControlApp:
                    result.AddRange(GetDeviceAccessControlDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.DiskEncryptionApp:
                    result.AddRange(GetDiskEncryptionDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.FirewallApp:
                    result.AddRange(GetFirewallDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.HealthAgentApp:
                    result.AddRange(GetHealthAgentDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.InstantMessengerApp:
                    result.AddRange(GetInstantMessengerDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.OperatingSystem:
                    // Product ID and key are only added when a single item is selected.
                    result.AddRange(GetOperatingSystemDetailFields(filterValues, applicationUserSessionID, isSingleSelection));
                    break;
                case DashboardSoftwareEnums.SoftwareType.PatchManagementApp:
                    result.AddRange(GetPatchManagementDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.PeerToPeerApp:
                    result.AddRange(GetP2PDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.UrlFilteringApp:
                    result.AddRange(GetUrlFilteringDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.VirtualMachineApp:
                    result.AddRange(GetVirtualMachineDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.VPNClient:
                    result.AddRange(GetVPNClientDetailFields(filterValues, applicationUserSessionID));
                    break;
                case DashboardSoftwareEnums.SoftwareType.WebBrowserApp:
                    result.AddRange(GetWebBrowserDetailFields(filterValues, applicationUserSessionID));
                    break;
                // Without these two empty cases, UnauthorizedApp and BackupApp would fall to
                // default and would gain the general application fields and the extra query behind
                // them.
                case DashboardSoftwareEnums.SoftwareType.UnauthorizedApp:
                    break;
                case DashboardSoftwareEnums.SoftwareType.BackupApp:
                    break;
                default:
                    result.AddRange(GetGeneralSoftwareDetailFields(filterValues, applicationUserSessionID));
                    break;
            }

            return result;
        }

        public static List<object> GetSoftwareAffectedComputers(
                int entryType, List<string> filterValues, int applicationUserSessionID)
        {
            // Assigned on every path, either to a fixed query text from SoftwareQueries or to one
            // built with string.Format. The same four parameters are then bound to whichever text
            // results.
            string queryParameter;

            switch ((DashboardSoftwareEnums.SoftwareType)entryType)
            {
                case DashboardSoftwareEnums.SoftwareType.AllApplications:
                    // Locals declared in any switch section share the scope of the whole switch
                    // block. A later section therefore could not declare another variable named
                    // columnFilter, and the default section uses additionalFilters instead.
                    string columnFilter = string.Empty;

                    // An empty name matches rows whose AppName is null as well as rows equal to
                    // the empty string; the list entry is then set to the empty string so
                    // @paramName is bound to a value rather than to null.
                    if (string.IsNullOrEmpty(filterValues[1]))
                    {
                        // For example, filterValues of [x, null, "2.0", "Vendor"] takes this
                        // branch, inserts the null-or-equal condition into the query and leaves
                        // filterValues[1] as "". The composed condition does not mention version
                        // or publisher on this path.
                        columnFilter +=
                            " ([AppInstalled].[AppName] is null or [AppInstalled].[AppName] = @paramName) ";

                        // Writes back into the caller's list, so after this call the caller sees
                        // an empty string in place of a null name.
                        filterValues[1] = string.Empty;
                    }
                    else
                    {
                        // A non-empty name is matched only by equality, so rows whose AppName is
                        // null are not included on this path.
                        columnFilter += " ([AppInstalled].[AppName] = @paramName) ";
                    }

                    // The composed condition replaces placeholder {0} of the query text; only
                    // fixed SQL fragments are inserted here, and the user's values stay in
                    // parameters.
                    queryParameter = string.Format(
                        SoftwareQueries.QRY_GetAffectedByAllApplications, columnFilter);

                    break;
                case DashboardSoftwareEnums.SoftwareType.UnauthorizedApp:
                    // This case and every named category after it use their query text unchanged,
                    // with no composed filter. Their own text decides which of the four bound
                    // parameters it reads. Their filter entries are bound as given, without the
                    // null-to-empty rewrite.
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByUnauthorizedApp;
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntiphishingApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByAntiphishingSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByAntispywareSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByAntivirusSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.BackupApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByBackupClientSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.DataLossPreventionApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByDataLossPreventionSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.DeviceAccessControlApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByDeviceAccessControlSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.DiskEncryptionApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByDiskEncryptionSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.FirewallApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByFirewallSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.HealthAgentApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByHealthAgentSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.InstantMessengerApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByInstantMessengerSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.PatchManagementApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByPatchManagementSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.PeerToPeerApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByP2PSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.UrlFilteringApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByUrlFilteringSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.VirtualMachineApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByVirtualMachineSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.VPNClient:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByVPNClientSoftware;
                    break;
                case DashboardSoftwareEnums.SoftwareType.WebBrowserApp:
                    queryParameter =
                        SoftwareQueries.QRY_GetAffectedByWebBrowserSoftware;
                    break;

                default:
                    // Each fragment added below starts with " and ", so the {0} placeholder in the
                    // general query text has to follow an existing condition for the resulting SQL
                    // to be valid.
                    string additionalFilters = string.Empty;

                    // Same rule as for the name: an empty version also matches rows with a null
                    // AppVersion, and the list entry is set to the empty string so @paramVersion
                    // has a value. For example, filterValues of [x, "Reader", null, "Vendor"]
                    // yields "AppVersion is null or = ''" combined with "AppPublisher =
                    // @paramVendorName".
                    if (string.IsNullOrEmpty(filterValues[2]))
                    {
                        // The same caller-visible rewrite applies to the version as to the name:
                        // after this call, filterValues[2] holds "" where it held null.
                        additionalFilters +=
                            " and ([AppInstalled].[AppVersion] is null or [AppInstalled].[AppVersion] = @paramVersion) ";

                        // Mutates the caller's list, as in the name case above.
                        filterValues[2] = string.Empty;
                    }
                    else
                    {
                        additionalFilters += " and ([AppInstalled].[AppVersion] = @paramVersion) ";
                    }

                    // Same null-or-empty handling for the publisher, applied to @paramVendorName.
                    if (string.IsNullOrEmpty(filterValues[3]))
                    {
                        additionalFilters +=
                            " and ([AppInstalled].[AppPublisher] is null or [AppInstalled].[AppPublisher] = @paramVendorName) ";

                        filterValues[3] = string.Empty;
                    }
                    else
                    {
                        additionalFilters += " and ([AppInstalled].[AppPublisher] = @paramVendorName) ";
                    }

                    // For example, version "1.0" with a null publisher gives " and
                    // ([AppInstalled].[AppVersion] = @paramVersion)  and
                    // ([AppInstalled].[AppPublisher] is null or [AppInstalled].[AppPublisher] =
                    // @paramVendorName) ". string.Format also reads any other brace in the query
                    // text as a placeholder, so the text may contain no braces except {0} unless
                    // they are doubled, or a FormatException is thrown.
                    queryParameter = string.Format(
                        SoftwareQueries.QRY_GetAffectedByGeneralApp, additionalFilters);

                    break;
            }

            // Four parameters are always bound, whichever query was chosen, so filterValues must
            // hold at least four entries (index 0 is never read here); a shorter list throws
            // ArgumentOutOfRangeException. Queries that do not reference a parameter simply leave
            // it unused.
            return ScanResultsContext.Database.SqlQuery<SoftwareComputer>(queryParameter,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).Cast<object>().ToList();
        }

        /// <summary>
        /// For the built-in security categories the shared "not affected" query is used as is; for
        /// the general and custom path, version and publisher filters are composed the same way as
        /// in GetSoftwareAffectedComputers.
        /// </summary>
        public static List<object> GetSoftwareUnaffectedComputers(
            int entryType, List<string> filterValues, int applicationUserSessionID)
        {
            List<object> dataSource;

            // The sixteen named categories share QRY_GetNotAffectedBySoftware. Everything else
            // takes the default branch and its composed filters, including AllApplications,
            // UnauthorizedApp, OperatingSystem, CustomSoftware and undefined numbers.
            switch ((DashboardSoftwareEnums.SoftwareType)entryType)
            {
                case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
                case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
                case DashboardSoftwareEnums.SoftwareType.FirewallApp:
                case DashboardSoftwareEnums.SoftwareType.AntiphishingApp:
                case DashboardSoftwareEnums.SoftwareType.VPNClient:
                case DashboardSoftwareEnums.SoftwareType.BackupApp:
                case DashboardSoftwareEnums.SoftwareType.WebBrowserApp:
                case DashboardSoftwareEnums.SoftwareType.PeerToPeerApp:
                case DashboardSoftwareEnums.SoftwareType.PatchManagementApp:
                case DashboardSoftwareEnums.SoftwareType.InstantMessengerApp:
                case DashboardSoftwareEnums.SoftwareType.DeviceAccessControlApp:
                case DashboardSoftwareEnums.SoftwareType.DataLossPreventionApp:
                case DashboardSoftwareEnums.SoftwareType.DiskEncryptionApp:
                case DashboardSoftwareEnums.SoftwareType.HealthAgentApp:
                case DashboardSoftwareEnums.SoftwareType.UrlFilteringApp:
                case DashboardSoftwareEnums.SoftwareType.VirtualMachineApp:
                    // On this shared path the four filter entries are bound exactly as given, with
                    // no rewrite of null or empty values, and the caller's list is left untouched.
                    // A list shorter than four entries throws ArgumentOutOfRangeException while
                    // the parameters are being built.
                    dataSource = ScanResultsContext.Database.SqlQuery<SoftwareComputer>(
                        SoftwareQueries.QRY_GetNotAffectedBySoftware,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@paramName", filterValues[1]),
                        new SqlParameter("@paramVersion", filterValues[2]),
                        new SqlParameter("@paramVendorName", filterValues[3])).Cast<object>().ToList();
                    break;

                default:
                    // This local lives in the scope of the whole switch block, like
                    // additionalFilters below, so other sections must not reuse either name.
                    string queryparameter;

                    // Starts empty and gains exactly two fragments, one for version and one for
                    // publisher, each in either its null-or-equal form or its equality form. That
                    // gives four possible filter texts.
                    string additionalFilters = string.Empty;

                    // An empty version matches a null AppVersion as well; the caller's list entry
                    // is overwritten with the empty string.
                    if (string.IsNullOrEmpty(filterValues[2]))
                    {
                        additionalFilters +=
                            " and ([AppInstalled].[AppVersion] is null or [AppInstalled].[AppVersion] = @paramVersion) ";

                        filterValues[2] = string.Empty;
                    }
                    else
                    {
                        additionalFilters += " and ([AppInstalled].[AppVersion] = @paramVersion) ";
                    }

                    // The same null-or-empty rule for the publisher.
                    if (string.IsNullOrEmpty(filterValues[3]))
                    {
                        additionalFilters +=
                            " and ([AppInstalled].[AppPublisher] is null or [AppInstalled].[AppPublisher] = @paramVendorName) ";

                        filterValues[3] = string.Empty;
                    }
                    else
                    {
                        additionalFilters += " and ([AppInstalled].[AppPublisher] = @paramVendorName) ";
                    }

                    // The composed filters replace {0} in QRY_GetNotAffectedByGeneralApp, just as
                    // in the affected query. The name entry is not rewritten here, so
                    // filterValues[1] is bound as given.
                    queryparameter = string.Format(
                        SoftwareQueries.QRY_GetNotAffectedByGeneralApp, additionalFilters);

                    // Binds the same four parameter names as the affected query, so the general
                    // not-affected query text must use @paramName, @paramVersion and
                    // @paramVendorName under exactly those names.
                    dataSource = ScanResultsContext.Database.SqlQuery<SoftwareComputer>(
                        queryparameter,
                        new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                        new SqlParameter("@paramName", filterValues[1]),
                        new SqlParameter("@paramVersion", filterValues[2]),
                        new SqlParameter("@paramVendorName", filterValues[3])).Cast<object>().ToList();
                    break;
            }

            // The result holds SoftwareComputer rows cast to object, the same shape
            // GetSoftwareAffectedComputers returns, so callers can handle both lists the same way.
            return dataSource;
        }

        #endregion General methods

        #region Private methods

        /// <summary>
        /// Each category list method below runs its query only when the query text is non-empty;
        /// otherwise it returns an empty list instead of querying.
        /// </summary>
        private static List<SoftwareItemUI> GetAllApplicationsList(
            int applicationUserSessionID)
        {
            // A fresh list is made first so the method can still return it, empty, when the query
            // text is blank.
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetAllApplicationsList;

            // The guard checks the text of the query, not its result. A query that runs and
            // matches nothing also ends in an empty list, because AddRange of no items changes
            // nothing.
            if (!string.IsNullOrEmpty(storedProcedure))
            {
                // Note that the session parameter is named @paramApplUsrSessID in these list
                // queries, unlike @paramApplicationUserSessionID elsewhere; the name must match
                // the query text.
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                // AddRange copies the materialized rows into the list created above, so the caller
                // always receives a new List<SoftwareItemUI> that no other code holds.
                softwareList.AddRange(softwares);
            }

            // Unlike GetCustomSoftwareList, this method and the list methods below leave Type and
            // DatabaseID exactly as the query mapping produced them.
            return softwareList;
        }

        /// <summary>
        /// Same pattern as GetAllApplicationsList, reading QRY_GetUnauthorizedList. GetSoftwareList
        /// calls it for UnauthorizedApp.
        /// </summary>
        private static List<SoftwareItemUI> GetUnauthorizedList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetUnauthorizedList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetAntivirusSoftwareList. GetSoftwareList calls it for
        /// AntivirusApp and returns its rows unchanged.
        /// </summary>
        private static List<SoftwareItemUI> GetAntivirusSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetAntivirusSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetAntispywareSoftwareList with the short session parameter
        /// name. GetSoftwareList calls it for AntispywareApp.
        /// </summary>
        private static List<SoftwareItemUI> GetAntispywareSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetAntispywareSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetFirewallSoftwareList. GetSoftwareList calls it for
        /// FirewallApp.
        /// </summary>
        private static List<SoftwareItemUI> GetFirewallSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetFirewallSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetAntiphishingSoftwareList. GetSoftwareList calls it for
        /// AntiphishingApp.
        /// </summary>
        private static List<SoftwareItemUI> GetAntiphishingSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetAntiphishingSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetVPNClientSoftwareList. GetSoftwareList calls it for
        /// VPNClient.
        /// </summary>
        private static List<SoftwareItemUI> GetVPNClientSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetVPNClientSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetBackupSoftwareList. GetSoftwareList calls it for BackupApp.
        /// The backup category gets no detail fields beyond version and publisher in
        /// GetSoftwareDetailFields.
        /// </summary>
        private static List<SoftwareItemUI> GetBackupSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetBackupSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetWebBrowserSoftwareList. GetSoftwareList calls it for
        /// WebBrowserApp.
        /// </summary>
        private static List<SoftwareItemUI> GetWebBrowserSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetWebBrowserSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetPeerToPeerSoftwareList. GetSoftwareList calls it for
        /// PeerToPeerApp.
        /// </summary>
        private static List<SoftwareItemUI> GetPeerToPeerSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetPeerToPeerSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetPatchManagementSoftwareList. GetSoftwareList calls it for
        /// PatchManagementApp.
        /// </summary>
        private static List<SoftwareItemUI> GetPatchManagementSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetPatchManagementSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetInstantMessengerSoftwareList. GetSoftwareList calls it for
        /// InstantMessengerApp.
        /// </summary>
        private static List<SoftwareItemUI> GetInstantMessengerSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetInstantMessengerSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetDeviceAccessControlSoftwareList. GetSoftwareList calls it
        /// for DeviceAccessControlApp.
        /// </summary>
        private static List<SoftwareItemUI> GetDeviceAccessControlSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetDeviceAccessControlSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetDataLossPreventionSoftwareList. GetSoftwareList calls it
        /// for DataLossPreventionApp.
        /// </summary>
        private static List<SoftwareItemUI> GetDataLossPreventionSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetDataLossPreventionSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetDiskEncryptionSoftwareList. GetSoftwareList calls it for
        /// DiskEncryptionApp.
        /// </summary>
        private static List<SoftwareItemUI> GetDiskEncryptionSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetDiskEncryptionSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetHealthAgentSoftwareList. GetSoftwareList calls it for
        /// HealthAgentApp.
        /// </summary>
        private static List<SoftwareItemUI> GetHealthAgentSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetHealthAgentSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetUrlFilteringSoftwareList. GetSoftwareList calls it for
        /// UrlFilteringApp.
        /// </summary>
        private static List<SoftwareItemUI> GetUrlFilteringSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetUrlFilteringSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Same pattern, reading QRY_GetVirtualMachineSoftwareList. GetSoftwareList calls it for
        /// VirtualMachineApp.
        /// </summary>
        private static List<SoftwareItemUI> GetVirtualMachineSoftwareList(
            int applicationUserSessionID)
        {
            List<SoftwareItemUI> softwareList = new List<SoftwareItemUI>();

            string storedProcedure = SoftwareQueries.QRY_GetVirtualMachineSoftwareList;

            if (!string.IsNullOrEmpty(storedProcedure))
            {
                var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                    ScanResultsContext, storedProcedure,
                    new SqlParameter("@paramApplUsrSessID", applicationUserSessionID)).ToList();

                softwareList.AddRange(softwares);
            }

            return softwareList;
        }

        /// <summary>
        /// Rows from the custom query get their Type set here and a DatabaseID numbered 1, 2, 3… in
        /// the order the rows come back. These IDs are positions within this one result, not
        /// database keys, so they can change between calls.
        /// </summary>
        private static List<SoftwareItemUI> GetCustomSoftwareList(
            string customCategory, int applicationUserSessionID)
        {
            // Post-increment assigns the current value and then adds one, so the first row gets 1.
            // With no rows the loop never runs and the counter goes unused.
            int customID = 1;

            // Unlike the category list methods, this query runs with no empty-text guard. It binds
            // the session under @paramApplicationUserSessionID, not the short name the list
            // queries use, and the category under @paramSoftwareCategory.
            var softwares = ScanResultsDatabase.DBGetter.GetList<SoftwareItemUI>(
                ScanResultsContext, SoftwareQueries.QRY_GetCustomSoftwareData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramSoftwareCategory", customCategory)).ToList();

            // The loop changes the objects already held in softwares, and that same list is
            // returned. The new Type and DatabaseID values therefore exist only on these in-memory
            // rows.
            foreach (var software in softwares)
            {
                // Rows under the operating system internal name are typed OperatingSystem so the
                // detail view takes the product ID and key path; all others become CustomSoftware.
                software.Type = customCategory == SoftwareInternalStrings.IDS_OperatingSystem ?
                    DashboardSoftwareEnums.SoftwareType.OperatingSystem :
                    DashboardSoftwareEnums.SoftwareType.CustomSoftware;

                software.DatabaseID = customID++;
            }

            return softwares;
        }

        /// <summary>
        /// Reads the first matching installed-application row. The labels carry a trailing colon
        /// here, unlike the same labels in GetGeneralSoftwareDetailFields.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetOperatingSystemDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID, bool isSingleSelection = false)
        {
            // Uses the same single-data query as GetGeneralSoftwareDetailFields, so both read the
            // product ID and key from the same AppInstalled row. ToList followed by FirstOrDefault
            // keeps the first row, or null when nothing matches.
            var data = ScanResultsContext.Database.SqlQuery<AppInstalled>(
                SoftwareQueries.QRY_GetAllApplicationsSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            // Nothing is returned for a multiple selection, though the query still runs and needs
            // four filter values.
            if (data != null && isSingleSelection)
            {
                if (!string.IsNullOrEmpty(data.SerialNumber))
                {
                    // Null or empty SerialNumber and ProductKey values are skipped, so a single
                    // selection can still return zero, one or two fields.
                    result.Add(new DashboardDetailItemField(
                        string.Format("{0}:", SoftwareResources.IDS_ProductIDField), data.SerialNumber));
                }

                if (!string.IsNullOrEmpty(data.ProductKey))
                {
                    result.Add(new DashboardDetailItemField(
                        string.Format("{0}:", SoftwareResources.IDS_ProductKeyField), data.ProductKey));
                }
            }

            return result;
        }

        /// <summary>
        /// Version and publisher come from the filter list itself, not from the database; an empty
        /// value shows n/a, and a list too short to hold the entry leaves the field out instead of
        /// throwing.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetSoftwareCommonDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            // Count > 2 means index 2 exists. For example, a list of three entries yields only the
            // version field, a list of four yields both fields, and a list of two yields an empty
            // result.
            if (filterValues.Count > 2)
            {
                result.Add(new DashboardDetailItemField(
                    string.Format("{0}:", SoftwareResources.IDS_ColumnVersion),
                    string.IsNullOrEmpty(filterValues[2]) ? SoftwareResources.IDS_NA : filterValues[2]));
            }

            if (filterValues.Count > 3)
            {
                result.Add(new DashboardDetailItemField(
                    string.Format("{0}:", SoftwareResources.IDS_ColumnPublisher),
                    string.IsNullOrEmpty(filterValues[3]) ? SoftwareResources.IDS_NA : filterValues[3]));
            }

            return result;
        }

        /// <summary>
        /// Returns up to four fields from the first matching AppInstalled row: product ID, product
        /// key, user name and an authorization line. These labels have no trailing colon.
        /// GetSoftwareDetailFields reaches this method through its default branch, which covers
        /// AllApplications and custom categories.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetGeneralSoftwareDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            // Only the first row is used when several installs match the same name, version and
            // publisher.
            var data = ScanResultsContext.Database.SqlQuery<AppInstalled>(
                SoftwareQueries.QRY_GetAllApplicationsSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            // With no matching row, data is null and the method returns an empty list. The
            // category then shows only the version and publisher fields added earlier.
            if (data != null)
            {
                if (!string.IsNullOrEmpty(data.SerialNumber))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_ProductIDField, data.SerialNumber));
                }

                if (!string.IsNullOrEmpty(data.ProductKey))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_ProductKeyField, data.ProductKey));
                }

                if (!string.IsNullOrEmpty(data.UserName))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_UserNameField, data.UserName));
                }

                // A field appears only when the app is marked unauthorized (value 1); authorized
                // or unknown apps show no authorization line.
                if (data.Unauthorized != null && data.Unauthorized == 1)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_AuthorizedField, SoftwareResources.IDS_NO));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds up to three text fields, for enabled, installed and supported applications, each
        /// only when non-empty. When no row matches, the list stays empty.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetAntiphishingDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<AntiPhishingSoftware>(
                SoftwareQueries.QRY_GetAntiphishingSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (!string.IsNullOrEmpty(data.EnabledForApplications))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_EnabledForApplicationsField, data.EnabledForApplications));
                }

                if (!string.IsNullOrEmpty(data.InstalledForApplications))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_InstalledForApplicationsField, data.InstalledForApplications));
                }

                if (!string.IsNullOrEmpty(data.SupportedApplications))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_SupportedApplicationsField, data.SupportedApplications));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds up to seven fields in a fixed order: engine version, definition version, definition
        /// timestamp, signature count, definition directories, real-time protection and last full
        /// scan. Each field is added on its own, so any subset may appear.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetAntivirusDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<AntivirusSoftware>(
                SoftwareQueries.QRY_GetAntivirusSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (!string.IsNullOrEmpty(data.EngineVersion))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_EngineVersionField, data.EngineVersion));
                }

                if (!string.IsNullOrEmpty(data.DefinitionFilesVersion))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_DatabaseVersionField, data.DefinitionFilesVersion));
                }

                // Timestamps at or before MinDateTime are treated as not reported.
                if (data.DefinitionFilesFileTimestamp != null && data.DefinitionFilesFileTimestamp > MinDateTime)
                {
                    // ToString on the nullable date uses the current culture's format. A value of
                    // exactly 1900-01-01 00:00 fails the strict > test above and is left out.
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_DatabaseTimeField, data.DefinitionFilesFileTimestamp.ToString()));
                }

                if (!string.IsNullOrEmpty(data.DefinitionFilesSignatures))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_SignaturesCountField, data.DefinitionFilesSignatures));
                }

                if (!string.IsNullOrEmpty(data.DefinitionFilesDirectories))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_DefinitionFilesDirectoriesField, data.DefinitionFilesDirectories));
                }

                // Values at or below NotExisting mean the scanner did not report the setting, so
                // the field is omitted; the same guard is used for every enum-valued field below.
                if (data.IsRealTimeProtectionEnabled != null &&
                    data.IsRealTimeProtectionEnabled > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    // The guard has already ruled out null and NotExisting, so the label here is
                    // yes, no, or an empty string for any other number above NotExisting.
                    result.Add(new DashboardDetailItemField(SoftwareResources.IDS_RealTimeProtectionField,
                        GetYesNoFieldValue(data.IsRealTimeProtectionEnabled)));
                }

                // The same MinDateTime rule as for the definition timestamp applies, so a scan
                // time of 1900-01-01 00:00 or earlier adds no field.
                if (data.LastFullSystemScanTime != null && data.LastFullSystemScanTime > MinDateTime)
                {
                    result.Add(new DashboardDetailItemField(SoftwareResources.IDS_LastScanField,
                        data.LastFullSystemScanTime.ToString()));
                }
            }

            return result;
        }

        /// <summary>
        /// GetSoftwareDetailFields calls it for AntispywareApp. Rows map onto AntispywareSoftware
        /// by column name, so its single-data query has to return the same column names the
        /// antivirus fields use.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetAntispywareDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            // Antispyware uses the same fields and rules as antivirus, read from its own
            // single-data query.
            var data = ScanResultsContext.Database.SqlQuery<AntispywareSoftware>(
                SoftwareQueries.QRY_GetAntispywareSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (!string.IsNullOrEmpty(data.EngineVersion))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_EngineVersionField, data.EngineVersion));
                }

                if (!string.IsNullOrEmpty(data.DefinitionFilesVersion))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_DatabaseVersionField, data.DefinitionFilesVersion));
                }

                if (data.DefinitionFilesFileTimestamp != null && data.DefinitionFilesFileTimestamp > MinDateTime)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_DatabaseTimeField, data.DefinitionFilesFileTimestamp.ToString()));
                }

                if (!string.IsNullOrEmpty(data.DefinitionFilesSignatures))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_SignaturesCountField, data.DefinitionFilesSignatures));
                }

                if (!string.IsNullOrEmpty(data.DefinitionFilesDirectories))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_DefinitionFilesDirectoriesField, data.DefinitionFilesDirectories));
                }

                if (data.IsRealTimeProtectionEnabled != null &&
                    data.IsRealTimeProtectionEnabled > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(SoftwareResources.IDS_RealTimeProtectionField,
                        GetYesNoFieldValue(data.IsRealTimeProtectionEnabled)));
                }

                if (data.LastFullSystemScanTime != null && data.LastFullSystemScanTime > MinDateTime)
                {
                    result.Add(new DashboardDetailItemField(SoftwareResources.IDS_LastScanField,
                        data.LastFullSystemScanTime.ToString()));
                }
            }

            return result;
        }

        /// <summary>
        /// Returns at most one field, the enabled status. A row whose IsEnabled is null or at or
        /// below NotExisting yields an empty list, as does a query that matches no row.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetFirewallDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<FirewallSoftware>(
                SoftwareQueries.QRY_GetFirewallSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.IsEnabled != null &&
                    data.IsEnabled > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_StatusField,
                        GetEnableStatusText(data.IsEnabled)));
                }
            }

            return result;
        }

        /// <summary>
        /// Works like GetFirewallDetailFields against the data loss prevention query: at most one
        /// status field, shown through GetEnableStatusText.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetDataLossPreventionDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<DataLossPreventionSoftware>(
                SoftwareQueries.QRY_GetDataLossPreventionSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.IsEnabled != null &&
                    data.IsEnabled > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_StatusField,
                        GetEnableStatusText(data.IsEnabled)));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds up to three fields: the device control status, then the protected and supported
        /// device text. Each is added on its own, so a row with only device text still shows it
        /// without a status.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetDeviceAccessControlDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<DeviceAccessControlSoftware>(
                SoftwareQueries.QRY_GetDataDeviceAccessControlSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.IsDeviceControlEnabled != null &&
                    data.IsDeviceControlEnabled > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_StatusField,
                        GetEnableStatusText(data.IsDeviceControlEnabled)));
                }

                if (!string.IsNullOrEmpty(data.ProtectedDevices))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_ProtectedDevicesField, data.ProtectedDevices));
                }

                if (!string.IsNullOrEmpty(data.SupportedDevices))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_SupportedDevicesField, data.SupportedDevices));
                }
            }

            return result;
        }

        /// <summary>
        /// The null and empty checks sit in one condition, so the method yields at most one field.
        /// Because &amp;&amp; short-circuits, SupportedEncryptionTypes is never read when no row
        /// matched.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetDiskEncryptionDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<DiskEncryptionSoftware>(
                SoftwareQueries.QRY_GetDiskEncryptionSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null && !string.IsNullOrEmpty(data.SupportedEncryptionTypes))
            {
                result.Add(new DashboardDetailItemField(
                    SoftwareResources.IDS_SupportedEncryptionTypesField, data.SupportedEncryptionTypes));
            }

            return result;
        }

        /// <summary>
        /// Adds up to three fields: VPN type, active connections and profiles. For example, a
        /// VpnType above NotExisting that is none of IPSEC, SSL or MobileVPN still adds the type
        /// field, with the value n/a.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetVPNClientDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<VpnClientSoftware>(
                SoftwareQueries.QRY_GetVPNClientSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.VpnType != null &&
                    data.VpnType > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    // GetVpnTypeText cannot see null here, because the guard above already
                    // excludes it.
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_VpnTypeField, GetVpnTypeText(data.VpnType)));
                }

                if (!string.IsNullOrEmpty(data.ActiveConnections))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_ActiveConnectionsField, data.ActiveConnections));
                }

                if (!string.IsNullOrEmpty(data.Profiles))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_ProfilesField, data.Profiles));
                }
            }

            return result;
        }

        /// <summary>
        /// Returns at most the certificate compliance field. A number above NotExisting that
        /// matches neither FcsFipsCCEvalState member is shown as n/a.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetWebBrowserDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<WebBrowserSoftware>(
                SoftwareQueries.QRY_GetWebBrowserSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.IsCertCompliant != null &&
                    data.IsCertCompliant > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_CertCompliantField,
                        GetWebBrowserIsCertCompliantText(data.IsCertCompliant)));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds up to two fields, running state and supported networks. The running state goes
        /// through GetYesNoFieldValue and shows as yes or no, unlike the health agent, whose
        /// running state uses the running and not-running labels.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetP2PDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<P2pSoftware>(
                SoftwareQueries.QRY_GetP2PSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.IsRunning != null &&
                    data.IsRunning > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    // The label comes from BoolValue.No or BoolValue.Yes. Any other number above
                    // NotExisting gives an empty value under the running label.
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_IsRunningField,
                        GetYesNoFieldValue(data.IsRunning)));
                }

                if (!string.IsNullOrEmpty(data.SupportedNetworks))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_SupportedNetworksField, data.SupportedNetworks));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds up to five fields in a fixed order: connected, running, message archiving, archive
        /// directory and signed-in account. Connected and running show yes or no, and archiving
        /// shows enabled or disabled through GetEnableStatusText.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetInstantMessengerDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<InstantMessengerSoftware>(
                SoftwareQueries.QRY_GetInstantMessengerSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.IsConnected != null &&
                    data.IsConnected > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_ConnectedField,
                        GetYesNoFieldValue(data.IsConnected)));
                }

                if (data.IsRunning != null &&
                    data.IsRunning > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_IsRunningField,
                        GetYesNoFieldValue(data.IsRunning)));
                }

                if (data.IsMessageArchivingEnabled != null &&
                    data.IsMessageArchivingEnabled > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_MessageArchivingEnabledField,
                        GetEnableStatusText(data.IsMessageArchivingEnabled)));
                }

                if (!string.IsNullOrEmpty(data.ArchivesDirectory))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_ArchivesDirectoryField, data.ArchivesDirectory));
                }

                if (!string.IsNullOrEmpty(data.AccountNameOfSignedInUser))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_AccountNameOfSignedInUserField, data.AccountNameOfSignedInUser));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds up to five fields: agent status, automatic update status, update server type,
        /// update server path and last scan time. The three enum-valued fields each pass the
        /// NotExisting guard before their text helper is called.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetPatchManagementDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<PatchManagementSoftware>(
                SoftwareQueries.QRY_GetPatchManagementSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.AgentIsEnabled != null &&
                    data.AgentIsEnabled > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_AgentStatusField,
                        GetEnableStatusText(data.AgentIsEnabled)));
                }

                if (data.AutomaticUpdatesStatus != null &&
                    data.AutomaticUpdatesStatus > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    // The helper maps both ScannerState.Disabled and the update status members.
                    // Whichever of these lies above NotExisting can appear here, and any other
                    // number above it shows n/a.
                    result.Add(new DashboardDetailItemField(SoftwareResources.IDS_AutomaticUpdatesStatusField,
                        GetPatchManagementAutomaticUpdatesStatusText(data.AutomaticUpdatesStatus)));
                }

                if (data.UpdateServerType != null &&
                    data.UpdateServerType > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(SoftwareResources.IDS_UpdateServerTypeField,
                        GetPatchManagementUpdateServerTypeText(data.UpdateServerType)));
                }

                // The update server path is shown under the signed-in account label,
                // IDS_AccountNameOfSignedInUserField.
                if (!string.IsNullOrEmpty(data.UpdateServerPath))
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_AccountNameOfSignedInUserField, data.UpdateServerPath));
                }

                if (data.LastScanTime != null && data.LastScanTime > MinDateTime)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_LastScanField, data.LastScanTime.ToString()));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds up to two fields, agent running state and system compliance. Each is guarded on its
        /// own, so a row can report compliance without reporting the agent state.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetHealthAgentDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<HealthAgentSoftware>(
                SoftwareQueries.QRY_GetHealthAgentSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                // The agent state is shown as running or not running, rather than as yes or no.
                if (data.IsAgentRunning != null &&
                    data.IsAgentRunning > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(SoftwareResources.IDS_AgentStatusField,
                        GetIsRunningText(data.IsAgentRunning)));
                }

                if (data.IsSystemInCompliance != null &&
                    data.IsSystemInCompliance > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_SystemComplianceField, GetYesNoFieldValue(data.IsSystemInCompliance)));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds up to two fields, enabled status and last update time. The time follows the same
        /// MinDateTime cut-off as the scan times in the antivirus fields.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetUrlFilteringDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<UrlFilteringSoftware>(
                SoftwareQueries.QRY_GetUrlFilteringSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.IsEnabled != null &&
                    data.IsEnabled > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_StatusField, GetEnableStatusText(data.IsEnabled)));
                }

                if (data.LastUpdateTime != null && data.LastUpdateTime > MinDateTime)
                {
                    result.Add(new DashboardDetailItemField(
                        SoftwareResources.IDS_LastUpdateTimeField, data.LastUpdateTime.ToString()));
                }
            }

            return result;
        }

        /// <summary>
        /// Returns at most the hypervisor type field. HypervisorType.Unknown appears here with the
        /// localized unknown label only if its value is above NotExisting.
        /// </summary>
        private static IEnumerable<DashboardDetailItemField> GetVirtualMachineDetailFields(
            IReadOnlyList<string> filterValues, int applicationUserSessionID)
        {
            List<DashboardDetailItemField> result = new List<DashboardDetailItemField>();

            var data = ScanResultsContext.Database.SqlQuery<VirtualMachineSoftware>(
                SoftwareQueries.QRY_GetVirtualMachineSoftwareSingleData,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                new SqlParameter("@paramName", filterValues[1]),
                new SqlParameter("@paramVersion", filterValues[2]),
                new SqlParameter("@paramVendorName", filterValues[3])).ToList().FirstOrDefault();

            if (data != null)
            {
                if (data.HypervisorType != null &&
                    data.HypervisorType > (int)AgentDll.Wrappers.Softwares.SoftwareEnums.GeneralSoftwareParameters.NotExisting)
                {
                    // The guard already excludes null and NotExisting, so the empty-string results
                    // of GetHypervisorTypeText for those inputs cannot occur here.
                    result.Add(new DashboardDetailItemField(SoftwareResources.IDS_HypervisorTypeField,
                        GetHypervisorTypeText(data.HypervisorType)));
                }
            }

            return result;
        }

        #endregion Private methods
    }
}
