/*
 * Describes one node of a patch grouping tree and decides which patch items belong under it. Each
 * node carries the vendor, product and severity it stands for, plus a list of filter types.
 * ApplyFilter tests a patch against each listed type and combines the results with AND. The static
 * comparers share the signature of GenericPredicate, so one of them can be held in
 * memberPredicate.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Utils.RemediationDeployment;

using Logging;

namespace RemediationDeployment
{
    public class GroupTreeElement
    {
        public enum FilterType { NA, Vendor, Product, Severity }

        public GroupTreeElement()
        {
            // Starts empty so AddFilters can append and ApplyFilter can loop without a null check;
            // with no filters ApplyFilter returns true.
            FilterTypes = new List<FilterType>();
        }

        public string ID { get; set; }
        public CPatchApproval.TreeNodeType type { get; set; }
        public string ParentID { get; set; }
        public string DataSource { get; set; }
        public int ImageIndex { get; set; }
        public string Caption { get; set; }
        public string Vendor { get; set; }
        public string Product { get; set; }
        public string Severity { get; set; }

        public List<FilterType> FilterTypes { get; set; }

        public delegate bool GenericPredicate<TPatchItem>(TPatchItem patch, GroupTreeElement gte);
        public GenericPredicate<TPatchItem> memberPredicate;

        #region Filtering

        /// <summary>
        /// Example: with filters [Vendor, Product], a patch whose vendor matches but whose product
        /// differs gives true &amp; false = false. The NA case returns true at once and ignores any
        /// earlier mismatch, so [Vendor, NA] on a vendor mismatch yields true.
        /// </summary>
        public static bool ApplyFilter(TPatchItem patch, GroupTreeElement gte)
        {
            bool bRslt = true;
            foreach (FilterType ft in gte.FilterTypes)
            {
                switch (ft)
                {
                    case FilterType.Vendor:
                        bRslt &= EqualVendors(patch, gte);
                        break;
                    case FilterType.Product:
                        bRslt &= EqualProducts(patch, gte);
                        break;
                    case FilterType.Severity:
                        bRslt &= EqualSeverities(patch, gte);
                        break;
                    default:
                        return true;
                }
            }
            return bRslt;
        }

        public static bool EqualVendors(TPatchItem arg, GroupTreeElement gte)
        {
            // A node whose Vendor is the unknown-vendor resource text matches patches with an
            // empty Vendor; any other text must match exactly.
            string vendorUnknown = gte.Vendor == Properties.Resources.IDS_UnknownVendor ? string.Empty : gte.Vendor;
            return arg.Vendor == vendorUnknown;
        }
        public static bool EqualProducts(TPatchItem arg, GroupTreeElement gte)
        {
            return arg.Product == gte.Product;
        }

        public static bool EqualSeverities(TPatchItem arg, GroupTreeElement gte)
        {
            // Same mapping as for vendors: the undefined-severity resource text matches patches
            // whose severityString is empty.
            string severityUndefined = gte.Severity == Properties.Resources.IDS_Undefined ? string.Empty : gte.Severity;
            return arg.severityString == severityUndefined;
        }

        public static bool EqualAll(TPatchItem arg, GroupTreeElement gte)
        {
            return true;
        }

        /// <summary>
        /// Appends in order and keeps duplicates; a repeated type only repeats the same AND test in
        /// ApplyFilter.
        /// </summary>
        internal void AddFilters(FilterType[] filterTypes)
        {
            for (int i = 0; i < filterTypes.Length; i++)
            {
                FilterTypes.Add(filterTypes[i]);
            }
        }


        #endregion
    }
}
