/*
 * Holds the dashboard's system information categories and the rows shown for them.
 * SystemInfoCategoryType pairs a category number with an item count and the entries of the "other
 * types" category. Through SystemInfoUtils it derives its name, image, CSS class and id for
 * IDashboardType. The detail classes are plain rows with no logic. SecurityPolicy is the one with
 * behaviour: FillSecurityPolList must run first to lay out the nine policy entries, and then each
 * AddSecurityPolicyDetails call marks one entry's success or failure from an audit type number.
 */
using System.Collections.Generic;
using WebApp.Areas.Dashboard.DashboardResources.SystemInfo;
using WebApp.Areas.Dashboard.Helpers;

namespace WebApp.Areas.Dashboard.Models.SystemInfo
{
    public static class SystemInfoEnum
    {
        /// <summary>
        /// System information categories, numbered as the scan results store them (-1 none); the
        /// entries of "other types" and mobile device policies follow them.
        /// </summary>
        public enum SystemInformationType
        {
            /// <summary>
            /// NA is -1, and no member takes 9, so the other-info values run from 10 after
            /// OtherTypes at 8.
            /// </summary>
            NA = -1,
            Shares = 0, Services = 1, Processes = 2, Users = 3, LogOnUsers = 4,
            UserGroups = 5, Domains = 6, Sessions = 7, OtherTypes = 8,
            OtherInfoComputerInfo = 10, OtherInfoPasswordPolicy = 11, OtherInfoRemoteTOD = 12,
            OtherInfoRegistry = 13, OtherInfoNetbios = 14, OtherInfoSecurityAudit = 15,
            OtherInfoSNMP = 16, OtherInfoVM = 17, MobileDevicePolicies = 18
        }
    }

    /// <summary>A system information category and how many items of it the selection holds.</summary>
    public class SystemInfoCategoryType : IDashboardType
    {
        /// <summary>
        /// Chains to NA, a count of 0 and a new empty list, so each default instance has its own
        /// non-null OtherTypesItems.
        /// </summary>
        public SystemInfoCategoryType()
            : this(SystemInfoEnum.SystemInformationType.NA, 0, new List<SystemInfoItem>())
        {
        }

        public SystemInfoCategoryType(SystemInfoEnum.SystemInformationType type, int count, List<SystemInfoItem> otherTypesItems)
        {
            Type = type;
            ItemCount = count;
            // The list is kept by reference, so later changes the caller makes to it show through
            // OtherTypesItems.
            OtherTypesItems = otherTypesItems;
        }

        public SystemInfoEnum.SystemInformationType Type { get; set; }

        public int ItemCount { get; set; }

        /// <summary>The entries of the "other types" category.</summary>
        public List<SystemInfoItem> OtherTypesItems { get; set; }

        public string DisplayName
        {
            get
            {
                string affected, unaffected;
                // The helper fills two titles; only the affected one is returned and the
                // unaffected one is dropped.
                SystemInfoUtils.GetSystemInfoTitles(Type, out affected, out unaffected);
                return affected;
            }
        }

        public string ImageUrl { get { return SystemInfoUtils.GetSysTypeImagePath(Type); } }

        public string CssClass { get { return SystemInfoUtils.GetSysTypeCssIcon(Type); } }

        /// <summary>
        /// The enum's number as text: for example, OtherInfoRegistry gives "13".
        /// </summary>
        public string DatabaseID { get { return string.Format("{0}", (int)Type); } }
    }

    /// <summary>An entry of a system information list.</summary>
    public class SystemInfoItem
    {
        public long DatabaseID { get; set; }

        public SystemInfoEnum.SystemInformationType Type { get; set; }

        public string Name { get; set; }

        public int CompCount { get; set; }

        public bool IsSingleSelection { get; set; }
    }

    /// <summary>A row of an "other types" grid (NetBIOS names, audit policies, SNMP, virtual machines).</summary>
    public class OtherTypesItem
    {
        public long DatabaseID { get; set; }

        public SystemInfoEnum.SystemInformationType Type { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string Description { get; set; }

        public string Custom1 { get; set; }

        public string SoftwareVendor { get; set; }

        public string SoftwareVersion { get; set; }

        public string OSTypeString { get; set; }

        public string OSVersion { get; set; }

        public string OSDistribution { get; set; }
    }

    /// <summary>A permission of a share: who, allowed or denied, which access and its inheritance flags.</summary>
    public class Permissions
    {
        public string UserName { get; set; }
        public string Type { get; set; }
        public string Verb { get; set; }
        public string Flags { get; set; }
    }

    // Rows of the system information detail queries.

    public class Names
    {
        public long NamesID { get; set; }
        public string Serv { get; set; }
        public string Type { get; set; }
    }

    public class PasswordPolicy
    {
        public string MinimumPasswordLength { get; set; }
        public string MaximumPasswordAge { get; set; }
        public string MinimumPasswordAge { get; set; }
        public string ForceLogoff { get; set; }
        public string PasswordHistory { get; set; }
    }

    public class Registry
    {
        public string NodeName { get; set; }
        public string RegEntry { get; set; }
    }

    public class RemoteTOD
    {
        /// <summary>
        /// Nullable, so a row without a startup time keeps null.
        /// </summary>
        public System.DateTime? StartupTimestamp { get; set; }
    }

    public class SecurityAuditEvents
    {
        public int? AuditType { get; set; }
    }

    public class SNMPSystem
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class GroupSingleData
    {
        public long GroupToScanID { get; set; }
        public string Description { get; set; }
    }

    public class GroupMember
    {
        public string Name { get; set; }
    }

    public class Shares
    {
        public string Remark { get; set; }
        public string Path { get; set; }
    }

    public class ProcessDetail
    {
        /// <summary>
        /// Nullable ints let a process row leave its ids or priority unset as null instead of 0.
        /// </summary>
        public int? PID { get; set; }
        public int? PPID { get; set; }
        public int? Priority { get; set; }
        public string Path { get; set; }
        public string UserName { get; set; }
        public string Domain { get; set; }
        public string CommandLine { get; set; }
    }

    public class MobileDevicePolicyDetail
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class LoggedOnUsers
    {
        /// <summary>
        /// Nullable, so a session row without these numbers keeps null.
        /// </summary>
        public int? UserType { get; set; }
        public string LogonDate { get; set; }
        public int? ElapsedTime { get; set; }
        public int? IdleTime { get; set; }
        public int? UserFlags { get; set; }
        public string ClientType { get; set; }
        public string Transport { get; set; }
        public string Application { get; set; }
        public string TTY { get; set; }
    }
}

namespace WebApp.Areas.Dashboard.Models.SystemInfo
{
    /// <summary>
    /// The nine audit policies of a computer and whether successes and failures of each are
    /// audited. Audit types count from 1, two per policy: odd is success, even is failure.
    /// </summary>
    public class SecurityPolicy
    {
        public string Policy { get; set; }

        public string Success { get; set; }

        public string Failure { get; set; }

        /// <summary>
        /// Get-only and built once per instance; the policy rows live in this list while their own
        /// lists stay empty.
        /// </summary>
        public List<SecurityPolicy> SecurityPolList { get; } = new List<SecurityPolicy>();

        public void FillSecurityPolList()
        {
            // Clearing first means a repeat call yields nine fresh rows, not eighteen, and drops
            // any earlier marks.
            SecurityPolList.Clear();
            // The order of these nine strings fixes indexes 0 to 8, which AddSecurityPolicyDetails
            // computes from the audit type.
            foreach (var policy in new[]
                {
                    SystemInfoResources.IDS_SecAuditListItem1, SystemInfoResources.IDS_SecAuditListItem2, SystemInfoResources.IDS_SecAuditListItem3,
                    SystemInfoResources.IDS_SecAuditListItem4, SystemInfoResources.IDS_SecAuditListItem5, SystemInfoResources.IDS_SecAuditListItem6,
                    SystemInfoResources.IDS_SecAuditListItem7, SystemInfoResources.IDS_SecAuditListItem8, SystemInfoResources.IDS_SecAuditListItem9
                })
            {
                // Success and Failure start empty, and only AddSecurityPolicyDetails fills them.
                SecurityPolList.Add(new SecurityPolicy { Policy = policy, Success = string.Empty, Failure = string.Empty });
            }
        }

        public void AddSecurityPolicyDetails(int auditType)
        {
            // Needs FillSecurityPolList first, because on an empty list the indexer throws. Types
            // 1 to 18 map to indexes 0 to 8: type 5 gives (5 - 1) / 2 = 2, the third policy. Type
            // 19 or more gives an index past 8 and throws ArgumentOutOfRangeException.
            var policy = SecurityPolList[(auditType - 1) / 2];
            // Parity picks the column: type 5 leaves remainder 0 and marks Success, while type 6
            // leaves 1 and marks Failure on the same entry.
            if ((auditType - 1) % 2 == 0)
            {
                // Marks are only ever set, so repeated types change nothing and marks persist
                // until the next FillSecurityPolList.
                policy.Success = SystemInfoResources.IDS_Success;
            }
            else
            {
                policy.Failure = SystemInfoResources.IDS_Failure;
            }
        }
    }
}
