/*
 * Builds the data and HTML fragments behind the dashboard's vulnerability and missing-patch views
 * from the scan results database, mostly scoped by an application user session ID. Category
 * methods return per-category counts, item lists, CSS classes and titles. The detail path sends
 * each category either to the vulnerability/port branch or to the patch branch, and each branch
 * loads one record and turns it into label/value fields. Many values are taken by position from a
 * filterValues list, so callers must fill the expected indexes. Several methods log exceptions and
 * return what they have instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using HubBetweenProducts;
using WebApp.Areas.Dashboard.Models.Vulnerabilities;
using WebApp.Models;
using Branding;
using ScanResultsDatabase.EntityFramework;
using ScanResultsDatabase;
using WebApp.Areas.Dashboard.Models;
using System.Data.SqlClient;
using Logging;
using System.Text;
using WebApp.Areas.Dashboard.DashboardResources.Vulnerabilities;
using System.Xml;

namespace WebApp.Areas.Dashboard.Helpers
{
    /// <summary>
    /// Vulnerabilities helper methods
    /// </summary>
    public class VulnerabilitiesHelper
    {
        /// <summary>
        /// Gets the vulnerability category item the css class.
        /// </summary>
        /// <param name="vulnCategoryType">Type of the vulnerability category.</param>
        /// <returns></returns>
        public static string GetVulnerabilityTypeCssClass(VulnerabilitiesEnum.VulnCategoryType vulnCategoryType)
        {
            // Fallback class for any category value not matched below; every listed case
            // overwrites it.
            string cssClass = "icon icon-pictos-637 vulnerability-type-firewall";

            switch (vulnCategoryType)
            {
                // Firewall and malware-protection categories share the patch-type-medium class
                // rather than a vulnerability-type class.
                case VulnerabilitiesEnum.VulnCategoryType.FirewallVulnerabilities:
                    {
                        cssClass = "icon icon-pictos-637 patch-type-medium";
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.HighSecurityVulnerabilities:
                    {
                        cssClass = "icon icon-pictos-637 vulnerability-type-high";
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.LowSecurityVulnerabilities:
                    {
                        cssClass = "icon icon-pictos-637 vulnerability-type-low";
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MalwareProtectionVulnerabilities:
                    {
                        cssClass = "icon icon-pictos-637 patch-type-medium";
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MediumSecurityVulnerabilities:
                    {
                        cssClass = "icon icon-pictos-637 vulnerability-type-medium";
                        break;
                    }
                // Missing patches and service packs use the icon-pictos-559 icon; every other
                // matched category uses icon-pictos-637.
                case VulnerabilitiesEnum.VulnCategoryType.MissingPatches:
                    {
                        cssClass = "icon icon-pictos-559 patch-type-medium";
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks:
                    {
                        cssClass = "icon icon-pictos-559 patch-type-medium";
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities:
                    {
                        cssClass = "icon icon-pictos-637 vulnerability-type-potential";
                        break;
                    }
            }
            return cssClass;
        }

        /// <summary>
        /// Gets the vulnerability item list the css class.
        /// </summary>
        /// <param name="vulnCategoryType">Type of the vulnerability category.</param>
        /// <returns></returns>
        public static string GetVulnerabilityItemListCssClass(VulnerabilitiesEnum.VulnCategoryType vulnCategoryType, string severity = "")
        {
            // Every category except the two patch categories keeps this firewall list class,
            // whatever severity is passed.
            string cssClass = "icon icon-pictos-637 vulnerability-firewall";

            switch (vulnCategoryType)
            {
                // Only missing patches read the severity argument. The default empty string maps
                // to the high class in GetPatchCssClassBySeverity.
                case VulnerabilitiesEnum.VulnCategoryType.MissingPatches:
                    {
                        cssClass = GetPatchCssClassBySeverity(severity);
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks:
                    {
                        cssClass = "icon icon-pictos-559 patch-severity-level-medium";
                        break;
                    }
            }
            return cssClass;
        }

        /// <summary>
        /// Gets the vulns types.
        /// </summary>
        /// <param name="applicationUserSessionID">Current applicationUserSessionID.</param>
        /// <returns></returns>
        public static List<VulnerabilitiesCatType> GetVulnsTypes(int applicationUserSessionID)
        {
            // The result order is: a synthesized potential-vulnerabilities entry (when one is
            // needed), then patch and service-pack entries, then every remaining category from the
            // count query.
            var list = new List<VulnerabilitiesCatType>();
            try
            {
                // Returns one row per category with its item count for this session. Categories
                // with no row are simply absent from the list.
                var listVulns = ScanResultsContext.Database.SqlQuery<VulnerabilitiesCatType>(DashboardResources.Vulnerabilities.VulnerabilitiesQueries.QRY_VulnsPatchesCount,
                new System.Data.SqlClient.SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)).ToList();

                // FirstOrDefault on an int sequence yields 0 when the port-count query returns no
                // row, so a missing count adds nothing.
                var portCount = DBGetter.GetList<int>(ScanResultsContext, DashboardResources.Vulnerabilities.VulnerabilitiesQueries.QRY_GetPortCount,
                    new System.Data.SqlClient.SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)).FirstOrDefault();

                // Open ports count as potential vulnerabilities, so their number is folded into
                // that category. For example, a potential row with ItemCount 3 and a portCount of
                // 2 gives a total of 5.
                var potentialVulns = listVulns.Find(p => p.Type == VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities);
                int potentialVulnsTotalCount = potentialVulns == null ? portCount : (potentialVulns.ItemCount + portCount);

                if (potentialVulnsTotalCount > 0)
                {
                    // With no potential row but a portCount of 4, a new entry with count 4 is
                    // added at the front. When the row exists, its count is updated in place, and
                    // it is later added by the third AddRange at its query position.
                    if (potentialVulns == null)
                    {
                        list.Add(new VulnerabilitiesCatType(VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities, potentialVulnsTotalCount));
                    }
                    else
                    {
                        potentialVulns.ItemCount = potentialVulnsTotalCount;
                    }
                }

                // Patch categories are moved ahead of the others. The two filters are
                // complementary, so every row from the query is added exactly once.
                list.AddRange(listVulns.FindAll(p => p.Type == VulnerabilitiesEnum.VulnCategoryType.MissingPatches || p.Type == VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks));
                list.AddRange(listVulns.FindAll(p => p.Type != VulnerabilitiesEnum.VulnCategoryType.MissingPatches && p.Type != VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks));
            }
            catch (Exception ex)
            {
                // Both queries run before anything is added, so a query failure leaves the
                // returned list empty rather than partial.
                Log.Error(ex);
            }
            return list;
        }

        /// <summary>
        /// Gets the language.
        /// </summary>
        /// <returns></returns>
        public static string GetLanguage()
        {
            return LocalizationMethods.GetLanguage();
        }

        /// <summary>
        /// Gets the vulns list.
        /// </summary>
        /// <param name="vulnCategoryType">Type of the vulnerability category.</param>
        /// <returns></returns>
        public static IEnumerable<object> GetVulnsList(VulnerabilitiesEnum.VulnCategoryType vulnCategoryType, int applicationUserSessionID)
        {
            // Stays null when the category matches no case or when a query throws, so callers
            // receive null rather than an empty sequence in those cases.
            IEnumerable<object> list = null;
            try
            {
                switch (vulnCategoryType)
                {
                    // These five categories share one query, filtered by the category's integer
                    // value passed as @paramVulnType.
                    case VulnerabilitiesEnum.VulnCategoryType.HighSecurityVulnerabilities:
                    case VulnerabilitiesEnum.VulnCategoryType.MediumSecurityVulnerabilities:
                    case VulnerabilitiesEnum.VulnCategoryType.LowSecurityVulnerabilities:
                    case VulnerabilitiesEnum.VulnCategoryType.MalwareProtectionVulnerabilities:
                    case VulnerabilitiesEnum.VulnCategoryType.FirewallVulnerabilities:
                        {
                            list = ScanResultsContext.Database.SqlQuery<VulnerabilityItem>(VulnerabilitiesQueries.QRY_GetVulnsByType,
                                new System.Data.SqlClient.SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                                new System.Data.SqlClient.SqlParameter("@paramVulnType", (int)vulnCategoryType)).ToList();
                            break;
                        }
                    case VulnerabilitiesEnum.VulnCategoryType.MissingPatches:
                        {
                            // Patch and service-pack lists come from separate queries that take
                            // only the session ID.
                            list = ScanResultsContext.Database.SqlQuery<PatchItem>(VulnerabilitiesQueries.QRY_MissingPatchesENAll,
                                new System.Data.SqlClient.SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)).ToList();
                            break;
                        }
                    case VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks:
                        {
                            list = ScanResultsContext.Database.SqlQuery<PatchItem>(VulnerabilitiesQueries.QRY_MissingServicePacksENAll,
                                new System.Data.SqlClient.SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID)).ToList();
                            break;
                        }
                    // Potential vulnerabilities combine scanner findings of that category with
                    // open ports. Both are projected into the shared VulnerabilityAllTypes shape
                    // so one grid can show them together.
                    case VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities:
                        {
                            var listVulnAllTypes = new List<VulnerabilityAllTypes>();
                            var listVulnsInfo = ScanResultsContext.Database.SqlQuery<VulnerabilityItem>(VulnerabilitiesQueries.QRY_GetVulnsByType,
                                new System.Data.SqlClient.SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                                new System.Data.SqlClient.SqlParameter("@paramVulnType", (int)vulnCategoryType)).ToList();

                            var listPorts = ScanResultsContext.Database.SqlQuery<PortItem>(
                                VulnerabilitiesQueries.QRY_GetPortsBulk, new System.Data.SqlClient.SqlParameter("@paramApplicationUserSessionID",
                                applicationUserSessionID)).ToList();

                            // Select is lazy, but AddRange below enumerates it at once, so the
                            // projection runs before the method returns.
                            var listVulnsInfoAux = listVulnsInfo.Select(vuln =>
                                new VulnerabilityAllTypes()
                                {
                                    CompCount = vuln.CompCount,
                                    DatabaseID = vuln.DatabaseID,
                                    InfoType = vuln.InfoType,
                                    Name = vuln.Name,
                                    Product = vuln.Product,
                                    VulnType = VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities,
                                    GridViewKey = vuln.GridViewKey,
                                    CssClass = "icon icon-pictos-637 vulnerability-severity-level-potential"
                                }
                            );

                            var listPortsAux = listPorts.Select(port =>
                                new VulnerabilityAllTypes()
                                {
                                    CompCount = port.CompCount,
                                    DatabaseID = port.DatabaseID,
                                    InfoType = port.InfoType,
                                    Name = port.Name,
                                    Product = port.Product,
                                    VulnType = VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities,
                                    GridViewKey = port.GridViewKey,
                                    CssClass = "icon icon-pictos-637 vulnerability-severity-level-potential"
                                }
                            );

                            // Vulnerability rows come first and port rows follow, in the order
                            // each query returned them.
                            listVulnAllTypes.AddRange(listVulnsInfoAux);
                            listVulnAllTypes.AddRange(listPortsAux);
                            list = listVulnAllTypes;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return list;
        }

        /// <summary>
        /// Gets the title for vulns module.
        /// </summary>
        /// <param name="vulnCategoryType">Type of the vulnerability category.</param>
        /// <param name="filterValues"></param>
        /// <returns></returns>
        public static string GetTitleForVulnsModule(VulnerabilitiesEnum.VulnCategoryType vulnCategoryType, List<string> filterValues)
        {
            // Stays empty when the category matches no case.
            String title = string.Empty;

            switch (vulnCategoryType)
            {
                // Index 1 of filterValues holds the item name shown after the localized category
                // label; the format puts two spaces after the colon.
                case VulnerabilitiesEnum.VulnCategoryType.FirewallVulnerabilities:
                    {
                        title = string.Format("{0}:  {1}", DashboardResources.Vulnerabilities.VulnerabilitiesResources.FirewallVulnerability,
                            filterValues != null && filterValues.Count > 0 ? filterValues[1] : string.Empty);
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.HighSecurityVulnerabilities:
                    {
                        title = string.Format("{0}:  {1}", DashboardResources.Vulnerabilities.VulnerabilitiesResources.HighSecurityVulnerability,
                            filterValues != null && filterValues.Count > 0 ? filterValues[1] : string.Empty);
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.LowSecurityVulnerabilities:
                    {
                        title = string.Format("{0}:  {1}", DashboardResources.Vulnerabilities.VulnerabilitiesResources.LowSecurityVulnerability,
                            filterValues != null && filterValues.Count > 0 ? filterValues[1] : string.Empty);
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MalwareProtectionVulnerabilities:
                    {
                        title = string.Format("{0}:  {1}", DashboardResources.Vulnerabilities.VulnerabilitiesResources.MalwareProtectionVulnerability,
                            filterValues != null && filterValues.Count > 0 ? filterValues[1] : string.Empty);
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MediumSecurityVulnerabilities:
                    {
                        title = string.Format("{0}:  {1}", DashboardResources.Vulnerabilities.VulnerabilitiesResources.MediumSecurityVulnerability,
                            filterValues != null && filterValues.Count > 0 ? filterValues[1] : string.Empty);
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MissingPatches:
                    {
                        title = string.Format("{0}:  {1}", DashboardResources.Vulnerabilities.VulnerabilitiesResources.MissingSecurityUpdate,
                            filterValues != null && filterValues.Count > 0 ? filterValues[1] : string.Empty);
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks:
                    {
                        title = string.Format("{0}:  {1}", DashboardResources.Vulnerabilities.VulnerabilitiesResources.MissingServicePack,
                            filterValues != null && filterValues.Count > 0 ? filterValues[1] : string.Empty);
                        break;
                    }
                // For potential vulnerabilities, index 3 carries the entry type. A port entry
                // takes its title from index 6 and any other entry from index 1. An unparsable
                // index 3 leaves entryType at 0, which selects index 1.
                case VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities:
                    {
                        var entryType = 0;
                        int.TryParse(filterValues[3], out entryType);
                        title = string.Format("{0}:  {1}", DashboardResources.Vulnerabilities.VulnerabilitiesResources.PotentialVulnerability,
                            filterValues.Count > 0 ? (entryType == (int)VulnerabilitiesEnum.EntryType.Port ? filterValues[6] : filterValues[1]) : string.Empty);
                        break;
                    }
            }

            return title;
        }

        /// <summary>
        /// Gets the vulns detail fields.
        /// </summary>
        /// <param name="entryType">Type of the entry.</param>
        /// <param name="filterValues">The filter values.</param>
        /// <param name="singleSelection">if set to <c>true</c> [single selection].</param>
        /// <returns></returns>
        public static List<DashboardDetailItemField> GetVulnsDetailFields(int entryType, List<string> filterValues, bool singleSelection, int applicationUserSessionID)
        {
            // Stays empty when the integer matches none of the categories below.
            var list = new List<DashboardDetailItemField>();
            // The integer parameter is read as a category value, not as the port/alert entry type
            // that GetVulnerabilityDetailFields reads from filterValues[3].
            switch ((VulnerabilitiesEnum.VulnCategoryType)entryType)
            {
                case VulnerabilitiesEnum.VulnCategoryType.HighSecurityVulnerabilities:
                case VulnerabilitiesEnum.VulnCategoryType.MediumSecurityVulnerabilities:
                case VulnerabilitiesEnum.VulnCategoryType.LowSecurityVulnerabilities:
                case VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities:
                case VulnerabilitiesEnum.VulnCategoryType.MalwareProtectionVulnerabilities:
                case VulnerabilitiesEnum.VulnCategoryType.FirewallVulnerabilities:
                    {
                        // All non-patch categories, including potential vulnerabilities, go
                        // through the same builder. The category is passed on only to decide
                        // whether a date row is shown.
                        list.AddRange(GetVulnerabilityDetailFields(filterValues, (VulnerabilitiesEnum.VulnCategoryType)entryType, applicationUserSessionID));
                        break;
                    }
                case VulnerabilitiesEnum.VulnCategoryType.MissingPatches:
                case VulnerabilitiesEnum.VulnCategoryType.MissingServicePacks:
                    {
                        list.AddRange(GetPatchesDetailFields(filterValues));
                        break;
                    }
            }
            return list;
        }

        /// <summary>
        /// Gets the type of the PortType.
        /// </summary>
        /// <param name="portType">Type of the PortType.</param>
        /// <returns></returns>
        public static string PortTypeToString(VulnerabilitiesEnum.PortType portType)
        {
            // Any port type other than TCP or UDP yields an empty string, which still becomes a
            // Type row in the port detail branch.
            switch (portType)
            {
                case VulnerabilitiesEnum.PortType.TCP:
                    return DashboardResources.Vulnerabilities.VulnerabilitiesResources.TCP;
                case VulnerabilitiesEnum.PortType.UDP:
                    return DashboardResources.Vulnerabilities.VulnerabilitiesResources.UDP;
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets the custom HTML URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        public static string GetCustomHTML_URL(string url, string text, string attributes = "")
        {
            // The URL is attribute-encoded and the text HTML-encoded, but attributes are inserted
            // verbatim between href and target. For example, url "a&b" and text "x<y" give <a
            // href="a&amp;b"  target="_blank" >x&lt;y</a>, with two spaces when attributes is
            // empty.
            return string.Format("<a href=\"{0}\" {2} target=\"_blank\" >{1}</a>", HttpUtility.HtmlAttributeEncode(url), HttpUtility.HtmlEncode(text), attributes);
        }

        /// <summary>
        /// Converts the string date to date time.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        public static DateTime ConvertStringDateToDateTime(string date)
        {
            // DateTime.MinValue is the "no date" result. Callers compare against it to decide
            // whether to add a Date row.
            var datetime = DateTime.MinValue;
            if (!string.IsNullOrEmpty(date))
            {
                // The string is split on '-' into year, month and a third part. Only the first two
                // characters of the third part are used as the day, so any time text after the day
                // is ignored.
                var stringDateArray = date.Split(new char[] { '-' });
                // Fewer than three parts leaves MinValue. Non-numeric parts, a third part shorter
                // than two characters, or out-of-range values throw from Convert.ToInt32,
                // Substring or the DateTime constructor.
                if (stringDateArray.Length >= 3)
                {
                    var year = Convert.ToInt32(stringDateArray[0]);
                    var month = Convert.ToInt32(stringDateArray[1]);
                    var day = Convert.ToInt32(stringDateArray[2].Substring(0, 2));
                    datetime = new DateTime(year, month, day);
                }
            }
            return datetime;
        }

        /// <summary>
        /// Gets the custom HTML url.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns></returns>
        public static string GetHTML_URL(string url)
        {
            var result = string.Empty;
            if (!string.IsNullOrEmpty(url))
            {
                // The encoded URL is both the href and the visible link text. Null or empty input
                // yields an empty string rather than an empty anchor.
                result = string.Format("<a href=\"{0}\" target=\"_blank\">{1}</a>", HttpUtility.HtmlAttributeEncode(url), HttpUtility.HtmlEncode(url));
            }
            return result;
        }

        /// <summary>
        /// Gets the list of the affected by vulnerabilities.
        /// </summary>
        /// <param name="applicationUserSessionID">Current applicationUserSessionID.</param>
        /// <returns></returns>
        public static List<object> GetAffectedByComputers(List<string> filterValues, int applicationUserSessionID)
        {
            // The getter's items are boxed into a List<object> so the caller can bind them
            // generically; filtering and the query are left to the getter.
            return new VulnerabilityAffectedComputersGetter().Get(filterValues, applicationUserSessionID).Cast<object>().ToList();
        }

        /// <summary>
        /// Gets the list of the unaffected by vulnerabilities.
        /// </summary>
        /// <param name="applicationUserSessionID">Current applicationUserSessionID.</param>
        /// <returns></returns>
        public static List<object> GetUnAffectedByComputers(List<string> filterValues, int applicationUserSessionID)
        {
            // Mirrors GetAffectedByComputers using the unaffected-computers getter.
            return new VulnerabilityUnaffectedComputersGetter().Get(filterValues, applicationUserSessionID).Cast<object>().ToList();
        }

        /// <summary>
        /// Gets the vulnerability cssClass by severity.
        /// </summary>
        /// <param name="vulnLevel">The severity.</param>
        /// <returns></returns>
        public static string GetVulnerabilityCssClassBySeverity(VulnerabilitiesEnum.VulnLevel vulnLevel)
        {
            // Maps vulnerability levels to list-item icons. Any level outside these four falls
            // through to the patch class below.
            switch (vulnLevel)
            {
                case VulnerabilitiesEnum.VulnLevel.High:
                    return "icon icon-pictos-637 vulnerability-severity-level-high";
                case VulnerabilitiesEnum.VulnLevel.Medium:
                    return "icon icon-pictos-637 vulnerability-severity-level-medium";
                case VulnerabilitiesEnum.VulnLevel.Low:
                    return "icon icon-pictos-637 vulnerability-severity-level-low";
                case VulnerabilitiesEnum.VulnLevel.Potential:
                    return "icon icon-pictos-637 vulnerability-severity-level-potential";
            }
            // Patches
            return "icon icon-pictos-637 patch-severity-level-high";
        }

        #region private methods

        /// <summary>
        /// Gets the vulnerability detail fields.
        /// </summary>
        /// <param name="filterValues">The filter values.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static List<DashboardDetailItemField> GetVulnerabilityDetailFields(List<string> filterValues, VulnerabilitiesEnum.VulnCategoryType type, int applicationUserSessionID)
        {
            // Returns an empty list when the entry type is neither 0 nor a port, or when no alert
            // record matches the name.
            var list = new List<DashboardDetailItemField>();
            var entryType = 0;
            // filterValues[3] selects the branch: 0 means a scanner alert looked up by name, and
            // the Port entry type means an open port. An unparsable value gives 0 and so takes the
            // alert branch.
            int.TryParse(filterValues[3], out entryType);
            if (entryType == 0)
            {
                // The alert is found by name (filterValues[1]) only, without the session ID. Only
                // the first match is used.
                var alert = ScanResultsContext.Database.SqlQuery<CustomAlert>(DashboardResources.Vulnerabilities.VulnerabilitiesQueries.QRY_GetVulnDetails,
                    new System.Data.SqlClient.SqlParameter("@paramVulnName", filterValues[1])).ToList().FirstOrDefault();
                if (alert != null)
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Type, alert.Type));
                    // Of the categories routed here by GetVulnsDetailFields, only high, medium and
                    // low security vulnerabilities show a date row.
                    if (type != VulnerabilitiesEnum.VulnCategoryType.FirewallVulnerabilities
                        && type != VulnerabilitiesEnum.VulnCategoryType.MalwareProtectionVulnerabilities
                        && type != VulnerabilitiesEnum.VulnCategoryType.PotentialVulnerabilities)
                    {
                        // The timestamp is parsed twice, once for the MinValue check and again for
                        // display. The "D" long date pattern follows the current culture.
                        if (ConvertStringDateToDateTime(alert.Timestamp) > DateTime.MinValue)
                            list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Date, ConvertStringDateToDateTime(alert.Timestamp).ToString("D")));
                    }
                    if (!string.IsNullOrEmpty(alert.Product))
                    {
                        list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Product, alert.Product));
                    }
                    if (!string.IsNullOrEmpty(alert.Description))
                    {
                        list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Description, alert.Description));
                    }
                    // A null or zero CVSS score adds no row; the nullable score is only compared
                    // and printed when positive.
                    if (alert.CVSS_Score != null && alert.CVSS_Score > 0)
                    {
                        list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.IDS_CVSS_Score, alert.CVSS_Score.ToString()));
                    }
                    // Gathers OVAL, CVE, SecurityFocus and Microsoft IDs from space-separated
                    // strings, plus one SANS entry when both year and chapter are set.
                    var vulnsReferences = BuildReferences(
                        alert.OVAL_ID,
                        alert.CVE_ID,
                        alert.Security_Focus_BID,
                        alert.MS_Security_BID,
                        alert.TopSansYear,
                        alert.TopSansChapter);
                    // This counter starts at 1, so a separator follows every link except the last.
                    // For example, three references produce "link, link, link".
                    int vulnsReferencesCount = 1;
                    var referencesField = new StringBuilder();
                    foreach (var vulnsReference in vulnsReferences)
                    {
                        var caption = vulnsReference.Value1;
                        // SecurityFocus IDs get a prefix, SANS entries become "SANS-year-chapter",
                        // and OVAL definition IDs have their long prefix shortened to "OVAL". CVE
                        // and Microsoft IDs are shown unchanged.
                        if (vulnsReference.type == VulnerabilitiesEnum.ReferenceType.SecurityFocusBID)
                        {
                            caption = string.Format("SecurityFocus:{0}", vulnsReference.Value1);
                        }
                        else if (vulnsReference.type == VulnerabilitiesEnum.ReferenceType.Top20SANS)
                        {
                            caption = string.Format("SANS-{0}-{1}", vulnsReference.Value1, vulnsReference.Value2);
                        }
                        else if (vulnsReference.type == VulnerabilitiesEnum.ReferenceType.OVAL)
                        {
                            caption = caption.Replace("oval:org.mitre.oval:def", "OVAL");
                        }
                        // The URL comes from the internal XML config, so its format can change
                        // without code changes. It is null when the reference type matches no case
                        // there.
                        var vulnReferenceUrl = BuildReferenceUrl(vulnsReference);
                        // The string "blank" is inserted as-is into the anchor tag through the
                        // attributes parameter.
                        referencesField.Append(GetCustomHTML_URL(vulnReferenceUrl, caption, "blank"));
                        if (vulnsReferencesCount < vulnsReferences.Count)
                        {
                            referencesField.Append(", ");
                        }
                        vulnsReferencesCount++;
                    }
                    if (referencesField.Length > 0)
                    {
                        list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.References, referencesField.ToString()));
                    }
                    // Collected info is fetched per session by alert name and is already
                    // HTML-encoded line by line.
                    var collectedInfoField = GetAlertSubdetailsUsingCdata(filterValues[1], applicationUserSessionID);
                    if (!string.IsNullOrEmpty(collectedInfoField))
                    {
                        // Adds a header row with an empty value, then a row with an empty label
                        // that carries the HTML block. The view is expected to render the block
                        // under the header.
                        list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.CollectedInfo, string.Empty));
                        list.Add(new DashboardDetailItemField(string.Empty, collectedInfoField));
                    }
                }
            }
            else if (entryType == (int)VulnerabilitiesEnum.EntryType.Port)
            {
                var vulnSubTypeInt = 1;
                // filterValues[4] holds the port protocol. TryParse sets the result to 0 when
                // parsing fails, whatever the initial value.
                int.TryParse(filterValues[4], out vulnSubTypeInt);
                list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Type, PortTypeToString((VulnerabilitiesEnum.PortType)vulnSubTypeInt)));
                // The description is looked up by port name and protocol, and the first row is
                // used.
                var description = DBGetter.GetList<string>(ScanResultsContext, VulnerabilitiesQueries.QRY_GetPortDetails, new SqlParameter("@pname", filterValues[1]),
                    new SqlParameter("@ptype", vulnSubTypeInt)).ToList().FirstOrDefault();

                if (!string.IsNullOrEmpty(filterValues[1]))
                {
                    // Port number and process name come straight from filterValues, so they are
                    // HTML-encoded here.
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.PortNumber, HttpUtility.HtmlEncode(filterValues[1])));
                }
                if (!string.IsNullOrEmpty(description))
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Description, description));
                }
                // filterValues[5] holds the process name in the port branch; the patch branch uses
                // the same index for severity.
                if (!string.IsNullOrEmpty(filterValues[5]))
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.ProcessName, HttpUtility.HtmlEncode(filterValues[5])));
                }
            }
            return list;
        }

        /// <summary>
        /// Turns the session's sub-detail rows for an alert into an HTML fragment. A header line
        /// "Parent:" is written each time the parent value changes, and lines under a non-empty
        /// parent get a "- " prefix. For example, rows (P,a), (P,b), (empty,c) give "P:&lt;br
        /// /&gt;- a&lt;br /&gt;- b&lt;br /&gt;c&lt;br /&gt;". Grouping relies on the query
        /// returning rows of the same parent next to each other, since a parent that reappears
        /// later gets a second header.
        /// </summary>
        private static string GetAlertSubdetailsUsingCdata(string name, int applicationUserSessionID)
        {
            var result = new StringBuilder();
            var alertSubdetailsList = ScanResultsContext.Database.SqlQuery<VulnSubDetails>(DashboardResources.Vulnerabilities.VulnerabilitiesQueries.QRY_VulnerabilitySubdetails,
                    new System.Data.SqlClient.SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                    new System.Data.SqlClient.SqlParameter("@paramVulnName", name)).ToList();
            // Starting from an empty string means a first row with an empty parent writes no
            // header and its lines get no dash.
            var parentSubdetails = string.Empty;
            foreach (var element in alertSubdetailsList)
            {
                if (parentSubdetails != element.Detail_Line_Parent)
                {
                    parentSubdetails = element.Detail_Line_Parent;
                    if (!string.IsNullOrEmpty(parentSubdetails) && !string.IsNullOrEmpty(element.Detail_Line_Parent))
                    {
                        result.AppendFormat("{0}:<br />", HttpUtility.HtmlEncode(element.Detail_Line_Parent));
                    }
                }
                // Rows with an empty detail line only contribute their header, if any.
                if (!string.IsNullOrEmpty(element.Detail_Line))
                {
                    if (string.IsNullOrEmpty(parentSubdetails))
                    {
                        result.AppendFormat("{0}<br />", HttpUtility.HtmlEncode(element.Detail_Line));
                    }
                    else
                    {
                        result.AppendFormat("- {0}<br />", HttpUtility.HtmlEncode(element.Detail_Line));
                    }
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Get the list of the references
        /// </summary>
        /// <param name="ovalRefs"></param>
        /// <param name="cveRefs"></param>
        /// <param name="secFocusRefs"></param>
        /// <param name="microsoftSecRefs"></param>
        /// <param name="sansYear"></param>
        /// <param name="sansChapter"></param>
        /// <returns></returns>
        private static List<VulnReference> BuildReferences(string ovalRefs, string cveRefs, string secFocusRefs, string microsoftSecRefs, string sansYear, string sansChapter)
        {
            // The result order follows the parameter order: OVAL, CVE, SecurityFocus, Microsoft,
            // then SANS. That is the order in which links appear in the References field.
            var result = new List<VulnReference>();
            try
            {
                VulnReference vulnReference;
                if (!string.IsNullOrEmpty(ovalRefs))
                {
                    // RemoveEmptyEntries drops the empty pieces left by repeated or edge spaces,
                    // so "A  B " yields two references.
                    var references = ovalRefs.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var reference in references)
                    {
                        vulnReference = new VulnReference { type = VulnerabilitiesEnum.ReferenceType.OVAL, Value1 = reference, Value2 = string.Empty };
                        result.Add(vulnReference);
                    }
                }
                if (!string.IsNullOrEmpty(cveRefs))
                {
                    var references = cveRefs.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var reference in references)
                    {
                        vulnReference = new VulnReference { type = VulnerabilitiesEnum.ReferenceType.CVE, Value1 = reference, Value2 = string.Empty };
                        result.Add(vulnReference);
                    }
                }
                if (!string.IsNullOrEmpty(secFocusRefs))
                {
                    var references = secFocusRefs.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var reference in references)
                    {
                        vulnReference = new VulnReference { type = VulnerabilitiesEnum.ReferenceType.SecurityFocusBID, Value1 = reference, Value2 = string.Empty };
                        result.Add(vulnReference);
                    }
                }
                if (!string.IsNullOrEmpty(microsoftSecRefs))
                {
                    var references = microsoftSecRefs.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var reference in references)
                    {
                        vulnReference = new VulnReference { type = VulnerabilitiesEnum.ReferenceType.MSSecurityBID, Value1 = reference, Value2 = string.Empty };
                        result.Add(vulnReference);
                    }
                }
                // A SANS reference needs both year and chapter, because its caption and URL format
                // use both values.
                if (!string.IsNullOrEmpty(sansYear) && !string.IsNullOrEmpty(sansChapter))
                {
                    vulnReference = new VulnReference { type = VulnerabilitiesEnum.ReferenceType.Top20SANS, Value1 = sansYear, Value2 = sansChapter };
                    result.Add(vulnReference);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the references built so far are still returned.
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// Builds the reference url.
        /// </summary>
        /// <param name="vulnReference">The vuln reference.</param>
        /// <returns></returns>
        private static string BuildReferenceUrl(VulnReference vulnReference)
        {
            // Stays null for reference types without a case, which yields an href with no value.
            string xpath = null;
            // The config file path is the branding-supplied directory followed by the fixed
            // relative path in INTERNAL_CONFIG_PATH.
            string name = Branding.BrandingFactory.Make().GetString(BrandingID.Misc_InternalConfigPath) + INTERNAL_CONFIG_PATH;
            switch (vulnReference.type)
            {
                case VulnerabilitiesEnum.ReferenceType.OVAL:
                    // The option value read from the config is used as a format string: {0}
                    // receives the reference ID, and for SANS {1} receives the chapter.
                    xpath = HubBetweenProducts.XmlUtils.GetValueOfXmlElementAtXpath_XmlFromFile(name, string.Format(UPDATES_OPTION, "RefOVAL"),
                        "");
                    xpath = string.Format(xpath, vulnReference.Value1);
                    break;

                case VulnerabilitiesEnum.ReferenceType.CVE:
                    xpath = HubBetweenProducts.XmlUtils.GetValueOfXmlElementAtXpath_XmlFromFile(name, string.Format(UPDATES_OPTION, "RefCVE"), "");
                    xpath = string.Format(xpath, vulnReference.Value1);
                    break;

                case VulnerabilitiesEnum.ReferenceType.MSSecurityBID:
                    xpath = HubBetweenProducts.XmlUtils.GetValueOfXmlElementAtXpath_XmlFromFile(name, string.Format(UPDATES_OPTION, "RefMSSec"),
                        "");
                    xpath = string.Format(xpath, vulnReference.Value1);
                    break;

                case VulnerabilitiesEnum.ReferenceType.SecurityFocusBID:
                    xpath = HubBetweenProducts.XmlUtils.GetValueOfXmlElementAtXpath_XmlFromFile(name, string.Format(UPDATES_OPTION, "RefSecFocus"),
                        "");
                    xpath = string.Format(xpath, vulnReference.Value1);
                    break;

                case VulnerabilitiesEnum.ReferenceType.Top20SANS:
                    xpath = HubBetweenProducts.XmlUtils.GetValueOfXmlElementAtXpath_XmlFromFile(name, string.Format(UPDATES_OPTION, "RefSANS"), "");
                    xpath = string.Format(xpath, vulnReference.Value1, vulnReference.Value2);
                    break;
            }
            return xpath;
        }

        /// <summary>
        /// Gets the patches detail fields.
        /// </summary>
        /// <param name="filterValues">The filter values.</param>
        /// <returns></returns>
        private static List<DashboardDetailItemField> GetPatchesDetailFields(List<string> filterValues)
        {
            // Returns an empty list when no patch matches the filter values.
            var list = new List<DashboardDetailItemField>();
            // The patch is matched by name (index 1), bulletin (index 0), current UI language,
            // date (index 4) and severity (index 5) from filterValues. The first match is used.
            var patch = ScanResultsContext.Database.SqlQuery<PatchCustomDetails>(DashboardResources.Vulnerabilities.VulnerabilitiesQueries.QRY_GetPatchDetailsSql,
                new SqlParameter("@name", filterValues[1]), new SqlParameter("@buletin", filterValues[0]), new SqlParameter("@lang", GetLanguage()),
                new SqlParameter("@paramDate", filterValues[4]), new SqlParameter("@paramSeverity", filterValues[5])).ToList().FirstOrDefault();

            if (patch != null)
            {
                if (!string.IsNullOrEmpty(filterValues[0]))
                {
                    // The bulletin ID comes from filterValues, not from the database row, so it is
                    // HTML-encoded.
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.BulletinID, HttpUtility.HtmlEncode(filterValues[0])));
                }
                if (!string.IsNullOrEmpty(patch.Name))
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.QNumber, patch.Name));
                }
                var patchDate = ConvertStringDateToDateTime(patch.Date);
                if (patchDate > DateTime.MinValue)
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Date, patchDate.ToString("D")));
                }
                var text = patch.Severity;
                if (!string.IsNullOrEmpty(text))
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Severity, text));
                }
                if (!string.IsNullOrEmpty(patch.AppliesToCategory))
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.AppliesTo, patch.AppliesToCategory));
                }
                if (!string.IsNullOrEmpty(patch.Description))
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.Description, patch.Description));
                }
                if (!string.IsNullOrEmpty(patch.Url))
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.URL, GetHTML_URL(patch.Url)));
                }
                // Only CVE, OVAL and SecurityFocus references with a non-empty URL come back. Each
                // link uses Value2 as the URL and Value1 as the caption.
                var result = GetReferences(patch.References);
                if (result != null)
                {
                    int resultsCount = 1;
                    var referencesField = new StringBuilder();
                    foreach (var item in result)
                    {
                        referencesField.Append(GetCustomHTML_URL(item.Value2, item.Value1, string.Empty));
                        // Same separator rule as the alert references: ", " after each link except
                        // the last.
                        if (resultsCount < result.Count)
                        {
                            referencesField.Append(", ");
                        }
                        resultsCount++;
                    }
                    if (referencesField.Length > 0)
                    {
                        list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.References, referencesField.ToString()));
                    }
                }
                // The mobile-device note needs both flags set to exactly 1.
                if (patch.IsDeployable == 1 && patch.IsForMobileDevice == 1)
                {
                    list.Add(new DashboardDetailItemField(DashboardResources.Vulnerabilities.VulnerabilitiesResources.IDS_Note,
                        DashboardResources.Vulnerabilities.VulnerabilitiesResources.IDS_MobileDeviceUpdateNote));
                }
            }
            return list;
        }

        /// <summary>
        /// Gets the type of the patch css class by severity.
        /// </summary>
        /// <param name="severityString">The severity.</param>
        /// <returns></returns>
        private static String GetPatchCssClassBySeverity(String severityString)
        {
            // The match is case-sensitive. Empty, unknown or "Undefined" severities all get the
            // high class, both by the cases below and by the fallback, and null also reaches the
            // fallback.
            switch (severityString)
            {
                case "":
                case "Undefined":
                case "Critical":
                case "Important":
                case "High":
                    return "icon icon-pictos-559 patch-severity-level-high";
                case "Moderate":
                case "Medium":
                    return "icon icon-pictos-559 patch-severity-level-medium";
                case "Low":
                    return "icon icon-pictos-559 patch-severity-level-low";
            }
            return "icon icon-pictos-559 patch-severity-level-high";
        }

        /// <summary>
        /// Gets the references.
        /// </summary>
        /// <param name="refs">The refs.</param>
        /// <returns></returns>
        private static List<VulnReference> GetReferences(string refs)
        {
            // The list is returned empty for a null or empty input string, and partially filled if
            // parsing fails midway.
            var list = new List<VulnReference>();
            try
            {
                if (!string.IsNullOrEmpty(refs))
                {
                    var xmlRefs = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities
                    // referenced by the fragment.
                    xmlRefs.XmlResolver = null;
                    // The fragment is prefixed with an XML declaration and must have a single root
                    // element whose children are the reference nodes.
                    xmlRefs.LoadXml(string.Format("<?xml version='1.0' encoding='UTF-8'?>{0}", refs));
                    if (xmlRefs.DocumentElement != null)
                    {
                        foreach (XmlNode node in xmlRefs.DocumentElement.ChildNodes)
                        {
                            var element = new VulnReference();
                            // Non-element children such as text or comments have null Attributes.
                            // They leave Value2 empty and are skipped below.
                            if (node.Attributes != null)
                            {
                                // A child element missing an id or type attribute makes
                                // GetNamedItem return null, which throws here. The catch then ends
                                // the loop, keeping the references added before it.
                                string id = node.Attributes.GetNamedItem("id").Value;
                                string type = node.Attributes.GetNamedItem("type").Value;
                                element.Value1 = GetCaption(id, type);
                                element.Value2 = GetUrl(id, type);
                            }
                            if (!string.IsNullOrEmpty(element.Value2))
                            {
                                list.Add(element);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return list;
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static string GetCaption(string id, string type)
        {
            // CVE IDs and any unrecognized types keep the raw ID as the caption.
            string value = id;
            if (type == "OVAL")
            {
                // Example: "oval:org.mitre.oval:def:123" becomes "OVAL:123".
                value = id.Replace("oval:org.mitre.oval:def", "OVAL");
            }
            else if (type == "SecurityFocusBID")
            {
                value = string.Format("SecurityFocus:{0}", id);
            }
            return value;
        }

        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static string GetUrl(string id, string type)
        {
            // Only CVE, OVAL and SecurityFocusBID produce a URL. Other types return empty, and
            // GetReferences drops them.
            string value = string.Empty;
            if (type == "CVE")
            {
                // The URL formats are resource strings with {0} replaced by the raw, unencoded ID.
                // GetCustomHTML_URL encodes the result later.
                value = string.Format(VulnerabilitiesResources.CVE_Url_Format_NotTranslate, id);
            }
            else if (type == "OVAL")
            {
                value = string.Format(VulnerabilitiesResources.OVAL_Url_Format_NotTranslate, id);
            }
            else if (type == "SecurityFocusBID")
            {
                value = string.Format(VulnerabilitiesResources.SecurityBid_Url_Format_NotTranslate, id);
            }
            return value;
        }

        #endregion

        #region Logger

        /// <summary>
        /// The logger is named after the declaring type, found by reflection when the static field
        /// is initialized.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion Logger

        #region Private variable

        /// <summary>
        /// The path is relative and is appended directly to the branding config directory, so that
        /// value must end with a separator.
        /// </summary>
        private const String INTERNAL_CONFIG_PATH = "General\\toolcfg_internalconfig.xml";
        /// <summary>
        /// XPath to the value of a named option in the Updates section. {0} is filled with names
        /// such as RefCVE or RefSANS in BuildReferenceUrl.
        /// </summary>
        private const String UPDATES_OPTION = "./Settings/Configuration[@section=\"Updates\"]/Option[@Name=\"{0}\"]";
        /// <summary>
        /// A new context instance is created on each access, so no instance is shared between
        /// requests through these static methods.
        /// </summary>
        private static ScanResultsEntities ScanResultsContext
        {
            // Every query in this class reads this property afresh, so methods that run several
            // queries, such as GetVulnsTypes, use one result per query rather than a shared one.
            get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); }
        }

        #endregion Private variable
    }
}
