/*
 * Holds the numbers behind the home page's coloured status bars. A BarValuesModel is one bar, and
 * the site models group bars for vulnerability, patch and licence status. Each constructor only
 * stores the values it is given, except that BarValuesModel works out its own percentage.
 */
using System;

namespace WebApp.Areas.Home.Models
{
    /// <summary>One coloured bar: a count of nodes and its whole-percent share of a total.</summary>
    public class BarValuesModel
    {
        public BarValuesModel(int nodes, int total, string color)
        {
            Nodes = nodes;
            // Integer division rounds down, so 2 of 3 nodes gives 200 / 3 = 66, and a site's bars
            // can add up to less than 100. A total of zero gives 0 instead of dividing by zero.
            Percentage = total == 0 ? 0 : nodes * 100 / total;
            Color = color;
        }

        public int Nodes { get; set; }

        public int Percentage { get; set; }

        public string Color { get; set; }
    }

    public class VulnerabilityStatusBarModel
    {
        /// <summary>
        /// The bars are stored as passed in. Each one's percentage comes from the total it was
        /// built with, and nothing here checks that total against allNodes.
        /// </summary>
        public VulnerabilityStatusBarModel(string siteName, int allNodes, BarValuesModel highValues,
            BarValuesModel mediumValues, BarValuesModel lowValues, BarValuesModel naValues)
        {
            this.siteName = siteName;
            this.allNodes = allNodes;
            this.highValues = highValues;
            this.mediumValues = mediumValues;
            this.lowValues = lowValues;
            this.naValues = naValues;
        }

        public string siteName { get; set; }

        public int allNodes { get; set; }

        public BarValuesModel highValues { get; set; }

        public BarValuesModel mediumValues { get; set; }

        public BarValuesModel lowValues { get; set; }

        public BarValuesModel naValues { get; set; }
    }

    public class PatchManagementStatusModel
    {
        public PatchManagementStatusModel(string siteName, int allNodes, BarValuesModel missingUpdatesValues)
        {
            this.siteName = siteName;
            this.allNodes = allNodes;
            this.missingUpdatesValues = missingUpdatesValues;
        }

        public string siteName { get; set; }

        public int allNodes { get; set; }

        public BarValuesModel missingUpdatesValues { get; set; }
    }

    public class LicenseUsageModel
    {
        /// <summary>
        /// Leaves every property at its default: null strings, zero counts, a null bar and
        /// DateTime.MinValue for the expiry date.
        /// </summary>
        public LicenseUsageModel()
        {
        }

        /// <summary>
        /// The licence limit arrives already formatted as text, so this model does no
        /// number-to-text work of its own.
        /// </summary>
        public LicenseUsageModel(string name, int licensedNodes, int totalNodes, string licenseLimit, BarValuesModel licenceUsage, DateTime expiryDate)
        {
            Name = name;
            LicensedNodes = licensedNodes;
            TotalNodes = totalNodes;
            LicenseLimit = licenseLimit;
            LicenceUsage = licenceUsage;
            ExpiryDate = expiryDate;
        }

        public string Name { get; set; }

        public int LicensedNodes { get; set; }

        public int TotalNodes { get; set; }

        /// <summary>The number of licensed nodes as text, or the "unlimited" text.</summary>
        public string LicenseLimit { get; set; }

        public BarValuesModel LicenceUsage { get; set; }

        public DateTime ExpiryDate { get; set; }
    }
}
