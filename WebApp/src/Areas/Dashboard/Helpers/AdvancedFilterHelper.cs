/*
 * Builds the data the advanced filter screens show: the AND/OR operator list, a tree of filter
 * categories with their queries as children, and localized condition operator strings. Query
 * definitions come from an XML configuration store held in a static field. GetAdvancedFilters
 * calls CreateCategory for each root. CreateCategory copies the stored queries through
 * GetFilterQueries, keeps those whose Category equals the enum value, and adds each as a child
 * node whose Id joins the query name with an icon class chosen by its ImageIndex. Exceptions while
 * building a category are logged, not thrown.
 */
namespace WebApp.Areas.Dashboard.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using WebApp.Areas.Dashboard.DashboardResources.Common;
    using WebApp.Areas.Dashboard.Models.AdvancedFilter;
    using Configuration;
    using Internationalization;
    using Kendo.Mvc.UI;
    using Logging;

    /// <summary>
    ///  A class to hold methods used throughout the Advanced Filter controllers.
    /// </summary>
    public static class AdvancedFilterHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly IInternationalization InternationalizationFactory = Internationalization.InternationalizationFactory.Make();
        /// <summary>
        /// The store is loaded during static initialization, so if Load throws, the type
        /// initializer fails and every member of this class throws TypeInitializationException for
        /// the rest of the app domain.
        /// </summary>
        private static readonly AdvancedFilterXmlWrapper XmlAdvancedFiltersStore = ConfigurationXmlStore<AdvancedFilterXmlWrapper>.Make().Load();
        private const string IcoNetworkAdapters = "ico-network-adapters";
        private const string IcoSoftware = "ico-software";
        private const string IcoTrustedDomain = "ico-trusted-domain";
        private const string IcoHighSecurityVulnerability = "ico-high-security-vulnerability";
        private const string IcoMissingPatches = "ico-missing-patches";

        public const string IDS_ValidationMethodNoInvalidChars = "NoInvalidChars";
        public const string IDS_ValidationMethodNoValue = "NoValue";
        public const string IDS_ValidationMethodAllowEmptyValue = "AllowEmptyValue";
        public const string IDS_ValidationMethodTcpUdpPort = "TcpUdpPort";
        public const string IDS_ValidationMethodPositiveNumber = "PositiveNumber";
        public const string IDS_ValidationMethodHighMediumLow = "HighMediumLow";
        public const string IDS_ValidationMethodIPv4Address = "IPv4Address";
        public const string IDS_ValidationMethodIPv4AddressRange = "IPv4AddressRange";
        public const string IDS_ValidationMethodAttributeValuePair = "AttributeValuePair";
        public const string IDS_ValidationMethodDateTime = "ValidateDateTime";

        /// <summary>
        /// Generates a random number
        /// </summary>
        /// <returns>Random number</returns>
        public static string GenerateRandomNumber()
        {
            // Each call seeds a new Random from a fresh GUID's hash, so calls made close together
            // still get unrelated seeds; Next returns 0 to int.MaxValue - 1, so the text is always
            // non-negative digits, though values can repeat.
            return new Random(Guid.NewGuid().GetHashCode()).Next().ToString();
        }

        /// <summary>
        /// Returns the logical operators
        /// </summary>
        /// <returns>Logical operators</returns>
        public static List<LogicalOperatorLookup> GetLogicalOperators()
        {
            // A new list is built on every call, so a caller may change it without affecting later
            // callers; AND comes before OR.
            return new List<LogicalOperatorLookup> 
            {
                new LogicalOperatorLookup(AdvancedFilterUtils.LogicalOperator.AND),
                new LogicalOperatorLookup(AdvancedFilterUtils.LogicalOperator.OR)
            };
        }

        /// <summary>
        /// Returns the advanced filters
        /// </summary>
        /// <returns>Advanced filters</returns>
        public static List<TreeViewItemModel> GetAdvancedFilters()
        {
            // List order sets the order of the root nodes. PatchManagement is handled in
            // CreateCategory but is not requested here, so the tree has three roots.
            return new List<TreeViewItemModel> 
            {
                CreateCategory(AdvancedFilterUtils.AdvancedFilterCategory.General),
                CreateCategory(AdvancedFilterUtils.AdvancedFilterCategory.VulnerabilityAssesment),
                CreateCategory(AdvancedFilterUtils.AdvancedFilterCategory.NetworkAndSoftwareAudit)
            };
        }

        /// <summary>
        /// Gets the filter queries
        /// </summary>
        /// <returns>List of Query</returns>
        public static List<Query> GetFilterQueries()
        {
            // Queries is the list held by the static store loaded once per app domain, so it is
            // copied first and Remove changes only the copy; the store keeps every entry.
            var queries = new List<Query>(XmlAdvancedFiltersStore.Queries);
            // To remove the 'Logged on' user filter
            queries.Remove(queries.Find(element => element.Name.Equals("Logged on user")));

            // When no query is named "Logged on user", Find returns null and Remove leaves the
            // copy as it was; only the first match is removed.
            return queries;
        }

        /// <summary>
        /// Re-initializes the shared internationalization object for the "ScanFilterPropertiesUI"
        /// resources before each lookup, then reads the key built from the operator, e.g. "Equals"
        /// gives "IDS_FilteringCondition_Equals".
        /// </summary>
        public static string GetConditionOperatorString(string conditionOperator)
        {
            InternationalizationFactory.Initialize("ScanFilterPropertiesUI");
            return InternationalizationFactory.GetString("IDS_FilteringCondition_" + conditionOperator);
        }

        /// <summary>
        /// Maps a query's ImageIndex to an icon class. The list has 47 entries, so index 0 gives
        /// "ico-machine" and 46 gives "ico-activity", while -1 or 47 falls back to "ico-filter".
        /// </summary>
        private static string GetCssClass(int index)
        {
            string cssClass = "ico-filter";
            var cssClasses = GetCssClasses();
            if (index >= 0 && index < cssClasses.Count)
            {
                cssClass = cssClasses[index];
            }
            return cssClass;
        }

        /// <summary>
        /// Meaning is carried by position, and several classes repeat (ico-software sits at 7, 11,
        /// 19, 25, 30 and 36), so inserting or removing an entry shifts the icon of every stored
        /// ImageIndex after it. The list is rebuilt on each call.
        /// </summary>
        private static IList<string> GetCssClasses()
        {
            return new List<string> 
            { 
                "ico-machine",
                "ico-trusted-domain",
                "ico-hardisk-or-drive",
                "ico-user-group",
                "ico-network-adapters",
                "ico-network-adapters",
                "ico-network-adapters",
                "ico-software",
                "ico-processes",
                "ico-password-security-audit-policy",
                "ico-services",
                "ico-software",
                "ico-smtp",
                "ico-remote-tod",
                "ico-usb",
                "ico-logged-on-users",
                "ico-router",
                "ico-registry",
                "ico-shares",
                "ico-software",
                "ico-high-security-vulnerability",
                "ico-manage",
                "ico-major-updates",
                "ico-high-security-vulnerability",
                "ico-high-security-vulnerability",
                "ico-software",
                "ico-missing-patches",
                "ico-tcp-port",
                "ico-application",
                "ico-udp-port",
                "ico-software",
                "ico-virtual-machine",
                "ico-error",
                "ico-hardware",
                "ico-memory",
                "ico-processor",
                "ico-software",
                "ico-remediate",
                "ico-peer-to-peer",
                "ico-missing-patches",
                "ico-antivirus",
                "ico-network-devices",
                "ico-switch",
                "ico-computer-attribute",
                "ico-trusted-domain",
                "ico-smartphone",
                "ico-activity"
            };
        }

        /// <summary>
        /// The root Id has the form "Category_{resource text}_{icon class}". An enum value with no
        /// case leaves Text and Id unset, but the node still gets its matching children.
        /// </summary>
        private static TreeViewItemModel CreateCategory(AdvancedFilterUtils.AdvancedFilterCategory categoryID)
        {
            var category = new TreeViewItemModel();
            try
            {
                switch (categoryID)
                {
                    case AdvancedFilterUtils.AdvancedFilterCategory.General:
                        category.Text = CommonResources.IDS_FilterCategoryGeneral;
                        category.Id = string.Format("Category_{0}_{1}", CommonResources.IDS_FilterCategoryGeneral,
                            "icon-pictos-234");
                        break;
                    case AdvancedFilterUtils.AdvancedFilterCategory.VulnerabilityAssesment:
                        category.Text = CommonResources.IDS_FilterCategoryVulnerability;
                        category.Id = string.Format("Category_{0}_{1}", CommonResources.IDS_FilterCategoryVulnerability,
                            IcoHighSecurityVulnerability);
                        break;
                    case AdvancedFilterUtils.AdvancedFilterCategory.PatchManagement:
                        category.Text = CommonResources.IDS_FilterCategoryPatchManagement;
                        category.Id = string.Format("Category_{0}_{1}",
                            CommonResources.IDS_FilterCategoryPatchManagement, "ico-patch");
                        break;
                    case AdvancedFilterUtils.AdvancedFilterCategory.NetworkAndSoftwareAudit:
                        category.Text = CommonResources.IDS_FilterCategoryNetworkAndSoftware;
                        category.Id = string.Format("Category_{0}_{1}",
                            CommonResources.IDS_FilterCategoryNetworkAndSoftware, "ico-network-devices");
                        break;
                }
                // Both flags are set even when no query matches, so an empty category still shows
                // as expandable and open.
                category.HasChildren = true;
                category.Expanded = true;

                // GetFilterQueries copies the store list on every call, so the tree copies it once
                // per category. The match compares the query's int Category with the enum's
                // underlying value.
                var queries = GetFilterQueries().FindAll(p => p.Category == (int) categoryID);

                category.Items = new List<TreeViewItemModel>();
                foreach (var q in queries)
                {
                    // For example, a query named "Shares" with ImageIndex 18 yields Id
                    // "Shares_ico-shares".
                    category.Items.Add(new TreeViewItemModel
                    {
                        Text = q.Name,
                        Id = string.Format("{0}_{1}", q.Name, GetCssClass(q.ImageIndex))
                    });
                }
            }
            catch (Exception ex)
            {
                // The node built so far is still returned, so a failure leaves the category in the
                // tree, possibly without text or with only the children added before the error.
                Log.Error(ex);
            }
            return category;
        }
    }
}
