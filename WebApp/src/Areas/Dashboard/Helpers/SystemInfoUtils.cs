/*
 * Supplies per-type display values and query texts for the system information dashboard from one
 * static table keyed by SystemInformationType. The table is built once, when the class is first
 * used, and the shown code only reads it afterwards. Every getter uses TryGetValue and returns an
 * empty string for a type the table lacks instead of throwing. GetSystemInfoTitles works apart
 * from the table and picks, with a switch, the heading pair for affected and unaffected computer
 * lists.
 */
using System.Collections.Generic;
using WebApp.Areas.Dashboard.DashboardResources.SystemInfo;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.SystemInfo;

namespace WebApp.Areas.Dashboard.Helpers
{
    public static class SystemInfoUtils
    {
        /// <summary>
        /// Each entry holds two identifying strings and, for list types, two query texts. Domains
        /// and MobileDevicePolicies pass the same query twice, so single and multiple selections
        /// use identical SQL for them. The OtherInfo entries use the two-argument constructor, and
        /// OtherInfoSecurityAudit and OtherInfoPasswordPolicy share identical values. An enum value
        /// added without an entry here makes every getter return an empty string for it.
        /// </summary>
        private static readonly Dictionary<SystemInfoEnum.SystemInformationType, SystemInformationTypeValues>
            SystemInformationTypeMapping =
                new Dictionary<SystemInfoEnum.SystemInformationType, SystemInformationTypeValues>
                {
                    {SystemInfoEnum.SystemInformationType.Domains, new SystemInformationTypeValues("trusted-domain", "TrustedDomain", SystemInfoQueries.QRY_GetDomainsData, SystemInfoQueries.QRY_GetDomainsData)},
                    {SystemInfoEnum.SystemInformationType.LogOnUsers, new SystemInformationTypeValues("logged-on-users","LoggedOnUser", SystemInfoQueries.QRY_GetLogOnUsersData, SystemInfoQueries.QRY_GetLogOnUsersDataMulti)},
                    {SystemInfoEnum.SystemInformationType.MobileDevicePolicies, new SystemInformationTypeValues("password-security-audit-policy", "OS", SystemInfoQueries.QRY_GetMobileDevicePoliciesData, SystemInfoQueries.QRY_GetMobileDevicePoliciesData)},
                    {SystemInfoEnum.SystemInformationType.OtherTypes, new SystemInformationTypeValues("system-information", "OS", string.Empty, string.Empty)},
                    {SystemInfoEnum.SystemInformationType.Processes, new SystemInformationTypeValues("processes","Processes", SystemInfoQueries.QRY_GetProcessesData, SystemInfoQueries.QRY_GetProcessesDataMulti)},
                    {SystemInfoEnum.SystemInformationType.Services, new SystemInformationTypeValues("services","Services", SystemInfoQueries.QRY_GetServicesData, SystemInfoQueries.QRY_GetServicesDataMulti)},
                    {SystemInfoEnum.SystemInformationType.Sessions, new SystemInformationTypeValues("sessions","Sessions", SystemInfoQueries.QRY_GetSessionsData, SystemInfoQueries.QRY_GetSessionsDataMulti)},
                    {SystemInfoEnum.SystemInformationType.Shares, new SystemInformationTypeValues("shares","Shares", SystemInfoQueries.QRY_GetSharesData, SystemInfoQueries.QRY_GetSharesDataMulti)},
                    {SystemInfoEnum.SystemInformationType.UserGroups, new SystemInformationTypeValues("user-group","UserGroups_", SystemInfoQueries.QRY_GetGroupsData, SystemInfoQueries.QRY_GetGroupsDataMulti)},
                    {SystemInfoEnum.SystemInformationType.Users, new SystemInformationTypeValues("user","Users", SystemInfoQueries.QRY_GetUsersData, SystemInfoQueries.QRY_GetUsersDataMulti)},
                    {SystemInfoEnum.SystemInformationType.OtherInfoComputerInfo, new SystemInformationTypeValues("machine","Computer_")},
                    {SystemInfoEnum.SystemInformationType.OtherInfoNetbios, new SystemInformationTypeValues("net-bios-name","NetBiosName")},
                    {SystemInfoEnum.SystemInformationType.OtherInfoSecurityAudit, new SystemInformationTypeValues("password-security-audit-policy","PasswordSecurityAuditPolicy")},
                    {SystemInfoEnum.SystemInformationType.OtherInfoPasswordPolicy, new SystemInformationTypeValues("password-security-audit-policy","PasswordSecurityAuditPolicy")},
                    {SystemInfoEnum.SystemInformationType.OtherInfoRegistry, new SystemInformationTypeValues("registry","Registry")},
                    {SystemInfoEnum.SystemInformationType.OtherInfoRemoteTOD, new SystemInformationTypeValues("remote-tod","RemoteTOD")},
                    {SystemInfoEnum.SystemInformationType.OtherInfoSNMP, new SystemInformationTypeValues("smtp","snmp_")},
                    {SystemInfoEnum.SystemInformationType.OtherInfoVM, new SystemInformationTypeValues("virtual-machine","VirtualMachine_")}
                };

        /// <summary>
        /// Returns the CSS icon class stored for the type, or an empty string if the type has no
        /// entry.
        /// </summary>
        public static string GetSysTypeCssIcon(SystemInfoEnum.SystemInformationType type)
        {
            SystemInformationTypeValues value;
            return !SystemInformationTypeMapping.TryGetValue(type, out value) ? string.Empty : value.SysTypeCssIcon;
        }

        /// <summary>
        /// Both out values are assigned on every path. Types without a case, such as OtherTypes and
        /// the OtherInfo values, get empty strings. Domains, Sessions and MobileDevicePolicies all
        /// share the Affected/Unaffected pair.
        /// </summary>
        public static void GetSystemInfoTitles(SystemInfoEnum.SystemInformationType entryType, out string titleAffected, out string titleUnaffected)
        {
            switch (entryType)
            {
                case SystemInfoEnum.SystemInformationType.Domains:
                case SystemInfoEnum.SystemInformationType.Sessions:
                    titleAffected = SystemInfoResources.IDS_Affected;
                    titleUnaffected = SystemInfoResources.IDS_Unaffected;
                    break;
                case SystemInfoEnum.SystemInformationType.Users:
                case SystemInfoEnum.SystemInformationType.LogOnUsers:
                case SystemInfoEnum.SystemInformationType.UserGroups:
                    titleAffected = SystemInfoResources.IDS_ComputersHaving;
                    titleUnaffected = SystemInfoResources.IDS_ComputersNotHaving;
                    break;
                case SystemInfoEnum.SystemInformationType.MobileDevicePolicies:
                    titleAffected = SystemInfoResources.IDS_Affected;
                    titleUnaffected = SystemInfoResources.IDS_Unaffected;
                    break;
                case SystemInfoEnum.SystemInformationType.Processes:
                    titleAffected = SystemInfoResources.IDS_RunningOn;
                    titleUnaffected = SystemInfoResources.IDS_NotRunningOn;
                    break;
                case SystemInfoEnum.SystemInformationType.Services:
                    titleAffected = SystemInfoResources.IDS_InstalledOn;
                    titleUnaffected = SystemInfoResources.IDS_NotInstalledOn;
                    break;
                case SystemInfoEnum.SystemInformationType.Shares:
                    titleAffected = SystemInfoResources.IDS_SharedOn;
                    titleUnaffected = SystemInfoResources.IDS_NotSharedOn;
                    break;
                default:
                    titleAffected = string.Empty;
                    titleUnaffected = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Returns the stored small image path, or an empty string for an unmapped type.
        /// </summary>
        public static string GetSysTypeImagePath(SystemInfoEnum.SystemInformationType type)
        {
            SystemInformationTypeValues value;
            return !SystemInformationTypeMapping.TryGetValue(type, out value) ? string.Empty : value.SysTypeImagePath;
        }

        /// <summary>
        /// Same lookup as GetSysTypeImagePath, but it reads the 32-pixel image path.
        /// </summary>
        public static string GetSysTypeImagePath32(SystemInfoEnum.SystemInformationType type)
        {
            SystemInformationTypeValues value;
            return !SystemInformationTypeMapping.TryGetValue(type, out value) ? string.Empty : value.SysTypeImagePath32;
        }

        /// <summary>
        /// Returns SysInfoListQrySingleSelection when isSingleSelection is true and SysInfoListQry
        /// otherwise. For example, Users with true returns the Users entry's single-selection
        /// query, while an unmapped type returns an empty string either way.
        /// </summary>
        public static string GetSysInfoListQry(SystemInfoEnum.SystemInformationType type, bool isSingleSelection)
        {
            SystemInformationTypeValues value;
            if (isSingleSelection)
            {
                return !SystemInformationTypeMapping.TryGetValue(type, out value) ? string.Empty : value.SysInfoListQrySingleSelection;
            }

            return !SystemInformationTypeMapping.TryGetValue(type, out value) ? string.Empty : value.SysInfoListQry;
        }
    }
}
