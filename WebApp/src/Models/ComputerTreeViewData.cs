/*
 * Holds the filter categories offered for the computer tree, six by default in a fixed order, in
 * one list field exposed two ways: Filters as a data member and FiltersXml as an array for
 * XmlSerializer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SearchFilterGroupOP;

namespace WebApp.Models
{
    /// <summary>
    /// Model for the Computer Tree View data
    /// </summary>
    [DataContract]
    [System.Serializable]
    public class ComputerTreeViewData
    {
        [XmlIgnore]
        private List<FilterCatType> filterCatType;
        public ComputerTreeViewData()
        {
            // DataContractSerializer does not run constructors, so on that path the list comes
            // only from the serialized Filters member.
            Filters = new List<FilterCatType>();

            Filters.Add(FilterCatType.VulnerabilityLevel);
            Filters.Add(FilterCatType.OperatingSystem);
            Filters.Add(FilterCatType.NetworkRole);
            Filters.Add(FilterCatType.LastScanTime);
            Filters.Add(FilterCatType.AgentStatus);
            Filters.Add(FilterCatType.Site);
        }

        [XmlIgnore]
        [DataMember]
        public List<FilterCatType> Filters
        {
            get
            {
                return filterCatType;
            }
            set
            {
                filterCatType = value;
            }
        }

        /// <summary>
        /// XML form of Filters; an array is replaced on read, so the saved list replaces the defaults.
        /// </summary>
        [XmlArray("Filters")]
        public FilterCatType[] FiltersXml
        {
            get
            {
                // The getter returns a copy, so changing the returned array does not change
                // Filters.
                return filterCatType == null ? null : filterCatType.ToArray();
            }
            set
            {
                // Assigning null throws, since the List constructor rejects a null collection.
                filterCatType = new List<FilterCatType>(value);
            }
        }
    }
}
