/*
 * Stores one named string value attached to a Scans record through ScansID.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class Cache
    {
        public int CacheID { get; set; }
        public string Name { get; set; }
        public Nullable<long> ScansID { get; set; }
        public string Value { get; set; }
    
        public virtual Scans Scans { get; set; }
    }
}
