/*
 * Records, for each scan and results category, a message name and a WasCollected int. ScanID is a
 * plain number with no navigation property.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class CategoryOfResults
    {
        public int CategoryOfResultsID { get; set; }
        public string MessageName { get; set; }
        public string ResultsCategoryName { get; set; }
        public Nullable<long> ScanID { get; set; }
        public Nullable<int> WasCollected { get; set; }
    }
}
