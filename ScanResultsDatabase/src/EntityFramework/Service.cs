using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Service found on a computer.
    /// </summary>
    public class Service
    {
        public int ServiceID { get; set; }
        public string DisplayName { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<int> Start { get; set; }
        public string AccountName { get; set; }
        public string SysVRunlevels { get; set; }
        public string Description { get; set; }
    }
}
