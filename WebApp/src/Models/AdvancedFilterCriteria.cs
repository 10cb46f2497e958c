namespace WebApp.Models
{
    /// <summary>
    /// Model of the advenced filter Criteria
    /// </summary>
    public class AdvancedFilterCriteria
    {
        //Contains: Last report time, Applications severity and Applications patch status. There might be more types in the future.
        public string CriteriaName { get; set; }
        /// <summary>
        /// Every part is a free string, and nothing here checks Condition or Value against
        /// CriteriaName.
        /// </summary>
        public string Condition { get; set; }
        public string Value { get; set; }
        public string OperationWithPreviousCriteria { get; set; }
    }
}
