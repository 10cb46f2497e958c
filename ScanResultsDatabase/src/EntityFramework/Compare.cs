/*
 * Holds one comparison result between two scans for a results category, with a title, text and
 * type, grouped under a Compares record.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class Compare
    {
        public int CompareID { get; set; }
        /// <summary>
        /// Only ComparesID has a navigation property. The four scan IDs are plain long? values.
        /// </summary>
        public Nullable<int> ComparesID { get; set; }
        public Nullable<int> CompareType { get; set; }
        public string ResultsCategoryName { get; set; }
        public Nullable<long> ScanID { get; set; }
        public Nullable<long> ScanIDWithResults { get; set; }
        public Nullable<long> SecondScanID { get; set; }
        public Nullable<long> SecondScanIDWithResults { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
    
        public virtual Compares Compares { get; set; }
    }
}
