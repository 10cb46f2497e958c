/*
 * Serializes saved advanced filters as a Filters root with one Filter element per list item,
 * starting from an empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using HubBetweenProducts;
using AdvancedFilters;

namespace Configuration
{

    [Serializable]
    [XmlRoot("Filters")]
    public class SavedAdvancedFiltersWrapper
    {
        [XmlElement("Filter")]
        public List<Filter> Filters { get; set; }

        public SavedAdvancedFiltersWrapper()
        {
            Filters = new List<Filter>();
        }


    }

}
