/*
 * Holds an ordered list of advanced filter criteria, created empty by the constructor so callers
 * can add to it without a null check.
 */
using System.Collections.Generic;

namespace WebApp.Models
{
    /// <summary>
    /// Model for the filter
    /// </summary>
    public class AdvancedFilterModel
    {
        public AdvancedFilterModel()
        {
            CriteriaList = new List<AdvancedFilterCriteria>();
        }
        public List<AdvancedFilterCriteria> CriteriaList { get; set; }
    }
}
