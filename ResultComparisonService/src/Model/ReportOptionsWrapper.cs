/*
 * Parses an options XML string once at construction and turns its checked entries into typed
 * selections: category names become ComparisonCategory values, and option names become ChangeType
 * values through a fixed map. Both public getters share one private iterator that walks the
 * elements at an XPath and yields the Name attribute of each element whose text parses as true.
 * Names that match no category or option are dropped silently.
 */
using System.Collections.Generic;
using System.Xml;
using NetFrameworkExtension;

namespace ResultComparisonService.Model
{
    /// <summary>
    /// Reads the comparison options the reports build:
    /// &lt;Data&gt;&lt;Options&gt;&lt;Option Name='ShowAddedItems'&gt;True&lt;/Option&gt;...&lt;/Options&gt;
    /// &lt;Categories&gt;&lt;Category Name='Users'&gt;False&lt;/Category&gt;...&lt;/Categories&gt;&lt;/Data&gt;.
    /// Only entries whose value is True are selected.
    /// </summary>
    public class ReportOptionsWrapper
    {
        /// <summary>
        /// Names absent from this map are skipped by GetChangeTypes, and lookups use the default
        /// case-sensitive comparer, so "showaddeditems" selects nothing.
        /// </summary>
        private static readonly Dictionary<string, ChangeType> changeTypeOptions = new Dictionary<string, ChangeType>
        {
            { "ShowAddedItems", ChangeType.Addition },
            { "ShowChangedItems", ChangeType.Change },
            { "ShowRemovedItems", ChangeType.Removal }
        };

        private readonly XmlDocument xmlDocument = new XmlDocument();

        public ReportOptionsWrapper(string optionsXml)
        {
            // LoadXml throws XmlException on malformed text, so a bad options string fails here
            // rather than in the getters.
            xmlDocument.LoadXml(optionsXml);
        }

        /// <summary>
        /// Category names that are not a ComparisonCategory are skipped.
        /// </summary>
        public List<ComparisonCategory> GetComparisonCategories()
        {
            List<ComparisonCategory> categories = new List<ComparisonCategory>();
            foreach (string name in GetCheckedNames("/Data/Categories/Category"))
            {
                ComparisonCategory category;
                if (EnumUtils.EnumTryParse<ComparisonCategory>(name, out category))
                {
                    // Duplicates are kept: a category checked twice is added twice, in document
                    // order.
                    categories.Add(category);
                }
            }
            return categories;
        }

        public List<ChangeType> GetChangeTypes()
        {
            List<ChangeType> changeTypes = new List<ChangeType>();
            foreach (string name in GetCheckedNames("/Data/Options/Option"))
            {
                ChangeType changeType;
                if (changeTypeOptions.TryGetValue(name, out changeType))
                {
                    changeTypes.Add(changeType);
                }
            }
            return changeTypes;
        }

        private IEnumerable<string> GetCheckedNames(string xpath)
        {
            // The iterator is lazy, so the XPath query runs only when a getter's foreach starts;
            // no matching elements gives an empty list.
            foreach (XmlElement element in xmlDocument.SelectNodes(xpath))
            {
                bool isChecked;
                // bool.TryParse ignores case, so "true" and "TRUE" both select, while "1" or "yes"
                // do not.
                if (bool.TryParse(element.InnerText.Trim(), out isChecked) && isChecked)
                {
                    yield return element.GetAttribute("Name");
                }
            }
        }
    }
}
