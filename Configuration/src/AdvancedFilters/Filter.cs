using System;
using System.Collections.Generic;

namespace AdvancedFilters
{
    /// <summary>
    /// A saved advanced filter of one user in toolcfg_advancedfilters.xml; each criteria is an
    /// XML-serialized filter criteria.
    /// </summary>
    [Serializable]
    public class Filter
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string User { get; set; }
        public List<string> Criterias { get; set; }
    }
}
