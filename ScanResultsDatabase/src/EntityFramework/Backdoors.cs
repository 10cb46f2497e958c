/*
 * Holds one string value found for a computer in a scan, with its own Guid and hash. Only the scan
 * side has a navigation property.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class Backdoors
    {
        public int BackdoorsID { get; set; }
        public Nullable<System.Guid> BackdoorsUid { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public string Hash { get; set; }
        public Nullable<long> ScanID { get; set; }
        public string Value { get; set; }
    
        public virtual Scan Scan { get; set; }
    }
}
