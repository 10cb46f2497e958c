using System.Collections.Generic;
using System.Data.SqlClient;
using ScanResultsDatabase;
using WebApp.Models;
using WebApp.Areas.Dashboard.DashboardResources.Vulnerabilities;
using WebApp.Areas.Dashboard.Helpers;

namespace WebApp.Areas.Dashboard.Models.Vulnerabilities
{
    public static class VulnerabilitiesEnum
    {
        /// <summary>Vulnerability categories, numbered as the vulnerability queries take them (-1 none).</summary>
        public enum VulnCategoryType
        {
            NA = -1,
            HighSecurityVulnerabilities = 0,
            MediumSecurityVulnerabilities = 1,
            LowSecurityVulnerabilities = 2,
            PotentialVulnerabilities = 3,
            MissingPatches = 4,
            MissingServicePacks = 5,
            FirewallVulnerabilities = 6,
            MalwareProtectionVulnerabilities = 7
        }

        public enum VulnLevel { High, Medium, Low, Potential }

        /// <summary>Kinds of reference a vulnerability lists, as the console numbers them.</summary>
        public enum ReferenceType { OVAL = 0, CVE = 1, MSSecurityBID = 2, SecurityFocusBID = 3, Top20SANS = 4 }

        public enum PortType { TCP, UDP }

        /// <summary>What a vulnerability list entry is: a vulnerability or an open port.</summary>
        public enum EntryType { Vulnerability, Port }
    }

    /// <summary>A vulnerability category and how many entries of it the selection holds.</summary>
    public class VulnerabilitiesCatType : IDashboardType
    {
        public VulnerabilitiesCatType()
            : this(VulnerabilitiesEnum.VulnCategoryType.NA, 0)
        {
        }

        public VulnerabilitiesCatType(VulnerabilitiesEnum.VulnCategoryType type, int count)
        {
            Type = type;
            ItemCount = count;
        }

        public VulnerabilitiesEnum.VulnCategoryType Type { get; set; }

        public int ItemCount { get; set; }

        public string DisplayName
        {
            get
            {
                switch (Type)
                {
                    case VulnerabilitiesEnum.VulnCategoryType.HighSecurityVulnerabilities: return VulnerabilitiesResources.HighSecurityVulnerability;
                    case VulnerabilitiesEnum.VulnCategoryType.MediumSecurityVulnerabilities: return VulnerabilitiesResources.MediumSecurityVulnerability;
                    case VulnerabilitiesEnum.VulnCategoryType.LowSecurityVulnerabilities: return VulnerabilitiesResources.LowSecurityVulnerability;
                    case VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities: return VulnerabilitiesResources.PotentialVulnerability;
                    case VulnerabilitiesEnum.VulnCategoryType.MissingPatches: return VulnerabilitiesResources.MissingSecurityUpdate;
                    case VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks: return VulnerabilitiesResources.MissingServicePack;
                    case VulnerabilitiesEnum.VulnCategoryType.FirewallVulnerabilities: return VulnerabilitiesResources.FirewallVulnerability;
                    case VulnerabilitiesEnum.VulnCategoryType.MalwareProtectionVulnerabilities: return VulnerabilitiesResources.MalwareProtectionVulnerability;
                    default: return string.Empty;
                }
            }
        }

        public string ImageUrl { get { return string.Empty; } }

        public string CssClass { get { return VulnerabilitiesHelper.GetVulnerabilityTypeCssClass(Type); } }

        public string DatabaseID { get { return string.Format("{0}", (int)Type); } }
    }

    /// <summary>A reference of a vulnerability (an OVAL, CVE, bulletin ... id and, for SANS, its chapter).</summary>
    public class VulnReference
    {
        public VulnerabilitiesEnum.ReferenceType type { get; set; }

        public string Value1 { get; set; }

        public string Value2 { get; set; }
    }

    /// <summary>A line of a vulnerability's sub-details, under its parent line.</summary>
    public class VulnSubDetails
    {
        public string Detail_Line_Parent { get; set; }

        public string Detail_Line { get; set; }
    }
}

namespace WebApp.Areas.Dashboard.Models.Vulnerabilities
{
    /// <summary>
    /// An alert (vulnerability) of the vulnerabilities list. Its grid key holds, split on "@#$":
    /// id, name, product and entry kind, which the details dialog reads back.
    /// </summary>
    public class VulnerabilityItem
    {
        public int DatabaseID { get; set; }

        public string Name { get; set; }

        public string Product { get; set; }

        public int InfoType { get; set; }

        public string Severity { get; set; }

        public int CompCount { get; set; }

        public string GridViewKey
        {
            get { return string.Join("@#$", DatabaseID, Name, Product, InfoType); }
        }
    }

    /// <summary>
    /// An open port listed as a potential vulnerability; its grid key adds the port type, the
    /// process and the port's description to an alert's.
    /// </summary>
    public class PortItem
    {
        public int DatabaseID { get; set; }

        public string Name { get; set; }

        public string Product { get; set; }

        public int InfoType { get; set; }

        public int PortType { get; set; }

        public string ProcessName { get; set; }

        public int CompCount { get; set; }

        public string GridViewKey
        {
            get { return string.Join("@#$", DatabaseID, Name, Product, InfoType, PortType, ProcessName, Product); }
        }
    }

    /// <summary>A missing patch or service pack of the vulnerabilities list.</summary>
    public class PatchItem : Patches.PatchItem
    {
    }

    /// <summary>An entry of the potential vulnerabilities list, from an alert or an open port.</summary>
    public class VulnerabilityAllTypes
    {
        public int DatabaseID { get; set; }

        public string Name { get; set; }

        public string Product { get; set; }

        public int InfoType { get; set; }

        public VulnerabilitiesEnum.VulnCategoryType VulnType { get; set; }

        public int CompCount { get; set; }

        public string GridViewKey { get; set; }

        public string CssClass { get; set; }
    }

    /// <summary>An alert's details, with its references.</summary>
    public class CustomAlert
    {
        public string Type { get; set; }
        public string Timestamp { get; set; }
        public string Product { get; set; }
        public string Description { get; set; }
        public double? CVSS_Score { get; set; }
        public string OVAL_ID { get; set; }
        public string CVE_ID { get; set; }
        public string Security_Focus_BID { get; set; }
        public string MS_Security_BID { get; set; }
        public string TopSansYear { get; set; }
        public string TopSansChapter { get; set; }
    }

    /// <summary>A missing patch's details.</summary>
    public class PatchCustomDetails
    {
        public string Name { get; set; }
        public string Date { get; set; }
        public string Severity { get; set; }
        public string AppliesToCategory { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
        public string References { get; set; }
        public int IsDeployable { get; set; }
        public int IsForMobileDevice { get; set; }
    }

    /// <summary>The computers of the selection that have the alert named by filter value 1.</summary>
    public class VulnerabilityAffectedComputersGetter
    {
        public IEnumerable<ComputerDetails> Get(List<string> filterValues, int applicationUserSessionID)
        {
            return DBGetter.GetList<ComputerDetails>(ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(), VulnerabilitiesQueries.QRY_GetAffectedComputers,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID), new SqlParameter("@paramVulnName", filterValues[1]));
        }
    }

    /// <summary>The computers of the selection that do not have the alert named by filter value 1.</summary>
    public class VulnerabilityUnaffectedComputersGetter
    {
        public IEnumerable<ComputerDetails> Get(List<string> filterValues, int applicationUserSessionID)
        {
            return DBGetter.GetList<ComputerDetails>(ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(), VulnerabilitiesQueries.QRY_GetUnaffectedComputers,
                new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID), new SqlParameter("@paramVulnName", filterValues[1]));
        }
    }
}
