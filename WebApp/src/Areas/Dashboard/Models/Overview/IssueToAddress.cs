/*
 * Describes one issue on the overview dashboard and turns its numeric IssueType and IssueLevel
 * into display text, a CSS class and an image path. Text builds a formatted backdoor line for the
 * TCP and UDP backdoor types and returns IssueName for every other type. CssClass and ImageUrl
 * both go through GetStringResult with a flag, so one type and level always pick a matching class
 * and image pair from the constant tables. Patch-like types are graded by level 0 to 2, alerts by
 * level 0 to 3, and backdoor and reboot issues get fixed values. A level outside the handled range
 * yields an empty string.
 */
using WebApp.Areas.Dashboard.DashboardResources.Overview;

namespace WebApp.Areas.Dashboard.Models.Overview
{
    public class IssueToAddress
    {
        /// <summary>
        /// IssueType holds these values as a plain int and is compared by casting. The numbers are
        /// not contiguous: nothing is declared for 5 to 18.
        /// </summary>
        public enum IssueTypes
        {
            SP = 0,
            PATCH = 1,
            ALERT = 2,
            BACKDOORTCP = 3,
            BACKDOORUDP = 4,
            MAJORUPDATES = 19,
            REBOOTREQUIRE = 20,
            Custom = 21,
            NoData = 22,
        }

        /// <summary>
        /// Each CSS class below has an image path with the same severity. The selector methods
        /// return one or the other, depending on their isCssClass flag.
        /// </summary>
        public const string CssResultPatchHigh = "icon icon-pictos-559 patch-severity-level-high";
        public const string CssResultPatchMedium = "icon icon-pictos-559 patch-severity-level-medium";
        public const string CssResultPatchLow = "icon icon-pictos-559 patch-severity-level-low";
        public const string CssResultVulnerabilityHigh = "icon icon-pictos-637 vulnerability-severity-level-high";
        public const string CssResultVulnerabilityMedium = "icon icon-pictos-637 vulnerability-severity-level-medium";
        public const string CssResultVulnerabilityLow = "icon icon-pictos-637 vulnerability-severity-level-low";
        public const string CssResultVulnerabilityPotential = "icon icon-pictos-637 vulnerability-severity-level-potential";
        public const string CssResultVulnerabilityFirewall = "icon icon-pictos-637 vulnerability-firewall";
        public const string ImageUrlPatchHigh = "~/Content/Images/Dashboard/Patches/Patch_Severity_Red_16x16.png";
        public const string ImageUrlPatchMedium = "~/Content/Images/Dashboard/Patches/Patch_Severity_Orange_16x16.png";
        public const string ImageUrlPatchLow = "~/Content/Images/Dashboard/Patches/Patch_Severity_Yellow_16x16.png";
        public const string ImageUrlVulnerabilityHigh = "~/Content/Images/Dashboard/Vulnerabilities/HighSecVuln16.png";
        public const string ImageUrlVulnerabilityMedium = "~/Content/Images/Dashboard/Vulnerabilities/MedSecVuln16.png";
        public const string ImageUrlVulnerabilityLow = "~/Content/Images/Dashboard/Vulnerabilities/LowSecVuln16.png";
        public const string ImageUrlVulnerabilityPotential = "~/Content/Images/Dashboard/Vulnerabilities/PotentialVuln16.png";
        public const string ImageUrlPortTrojan = "~/Content/Images/Dashboard/Ports/port_trojan_16x16.png";
        public const string ImageUrlRebootRequired = "~/Content/Images/Dashboard/Ports/RebootRequired_16x16.png";

        public string IssueName { get; set; }

        /// <summary>
        /// Holds an IssueTypes value as an int. Numbers missing from the enum still cast, and they
        /// fall to the default branch of GetStringResult.
        /// </summary>
        public int IssueType { get; set; }

        /// <summary>
        /// Severity index. Patch-like types use 0 for high, 1 for medium and 2 for low, and alerts
        /// also use 3 for potential. Any other value gives an empty class and an empty image path.
        /// </summary>
        public int IssueLevel { get; set; }

        /// <summary>
        /// Read only when building backdoor text. It is appended after " - " when it is non-empty.
        /// </summary>
        public string Detail1 { get; set; }

        public long DatabaseID { get; set; }

        /// <summary>
        /// Example: type BACKDOORTCP with IssueName "A" and Detail1 "B" gives
        /// "&lt;IDS_BackDoor&gt;: &lt;IDS_TCP&gt; A - B". A type of 0 returns IssueName unchanged.
        /// </summary>
        public string Text
        {
            get
            {
                string text;
                if (IssueType == (int)IssueTypes.BACKDOORTCP)
                {
                    text = GetBackdoorFormattedText(true);
                }
                else if (IssueType == (int)IssueTypes.BACKDOORUDP)
                {
                    text = GetBackdoorFormattedText(false);
                }
                else
                {
                    text = IssueName;
                }
                return text;
            }
        }

        public int? RebootRequired { get; set; }

        public string ImageUrl
        {
            get
            {
                return GetImageUrl();

            }
        }

        public string CssClass
        {
            get
            {
                return GetCssClass();
            }
        }

        /// <summary>
        /// Shares its selection with GetImageUrl through GetStringResult, so the class and the
        /// image for an issue always agree in severity.
        /// </summary>
        public string GetCssClass()
        {
            return GetStringResult(true);
        }

        public string GetImageUrl()
        {
            return GetStringResult(false);
        }

        /// <summary>
        /// Example: IssueType 1 (PATCH) with IssueLevel 1 gives CssResultPatchMedium or
        /// ImageUrlPatchMedium. SP, PATCH and MAJORUPDATES share the patch table.
        /// </summary>
        private string GetStringResult(bool isCssClass)
        {
            string result;

            switch ((IssueTypes)IssueType)
            {
                case IssueTypes.SP:
                case IssueTypes.PATCH:
                case IssueTypes.MAJORUPDATES:
                    result = GetStringResultForPatch(isCssClass);
                    break;
                case IssueTypes.ALERT:
                    result = GetStringResultForAlert(isCssClass);
                    break;
                case IssueTypes.BACKDOORTCP:
                case IssueTypes.BACKDOORUDP:
                    // Backdoor issues ignore IssueLevel and always use the high-vulnerability
                    // class and the trojan port image.
                    result = isCssClass ? CssResultVulnerabilityHigh : ImageUrlPortTrojan;
                    break;
                case IssueTypes.REBOOTREQUIRE:
                    result = isCssClass ? CssResultVulnerabilityFirewall : ImageUrlRebootRequired;
                    break;
                // Custom, NoData and unlisted numbers land here and get the firewall class with
                // the high-vulnerability image.
                default:
                    result = isCssClass ? CssResultVulnerabilityFirewall : ImageUrlVulnerabilityHigh;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Maps the alert level onto the vulnerability severities. Level 3, potential, exists only
        /// for alerts.
        /// </summary>
        private string GetStringResultForAlert(bool isCssClass)
        {
            string result;
            switch (IssueLevel)
            {
                case 0:
                    result = isCssClass ? CssResultVulnerabilityHigh : ImageUrlVulnerabilityHigh;
                    break;
                case 1:
                    result = isCssClass ? CssResultVulnerabilityMedium : ImageUrlVulnerabilityMedium;
                    break;
                case 2:
                    result = isCssClass ? CssResultVulnerabilityLow : ImageUrlVulnerabilityLow;
                    break;
                case 3:
                    result = isCssClass ? CssResultVulnerabilityPotential : ImageUrlVulnerabilityPotential;
                    break;
                default:
                    result = string.Empty;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Patch grading stops at level 2, so a patch issue with level 3 gets an empty class and
        /// image path.
        /// </summary>
        private string GetStringResultForPatch(bool isCssClass)
        {
            string result;
            switch (IssueLevel)
            {
                case 0:
                    result = isCssClass ? CssResultPatchHigh : ImageUrlPatchHigh;
                    break;
                case 1:
                    result = isCssClass ? CssResultPatchMedium : ImageUrlPatchMedium;
                    break;
                case 2:
                    result = isCssClass ? CssResultPatchLow : ImageUrlPatchLow;
                    break;
                default:
                    result = string.Empty;
                    break;
            }
            return result;
        }

        /// <summary>
        /// The " - Detail1" suffix is left out when Detail1 is null or empty, so no trailing dash
        /// appears. The protocol word comes from OverviewResources according to isTcpPort.
        /// </summary>
        private string GetBackdoorFormattedText(bool isTcpPort)
        {
            string details = string.Empty;
            if (!string.IsNullOrEmpty(Detail1))
            {
                details = " - " + Detail1;
            }
            return string.Format ("{0}: {1} {2}{3}",
                OverviewResources.IDS_BackDoor,
                isTcpPort ? OverviewResources.IDS_TCP : OverviewResources.IDS_UDP,
                IssueName,
                details);            
        }
    }
}
