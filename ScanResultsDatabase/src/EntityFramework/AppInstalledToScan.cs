/*
 * Links one AppInstalled record to a scan and a computer by ID, with its own Guid, hash and
 * custom-category flag, and holds the category links for that appearance.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class AppInstalledToScan
    {
        public AppInstalledToScan()
        {
            this.AppInstalledToScanToCategory = new HashSet<AppInstalledToScanToCategory>();
        }
    
        /// <summary>
        /// Only AppInstalledID has a matching navigation property. ComputerID and ScanID are plain
        /// numbers here.
        /// </summary>
        public Nullable<long> AppInstalledID { get; set; }
        public int AppInstalledToScanID { get; set; }
        public Nullable<System.Guid> AppInstalledToScanUid { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public string Hash { get; set; }
        public Nullable<int> IsInCustomCategory { get; set; }
        public Nullable<long> ScanID { get; set; }
    
        public virtual AppInstalled AppInstalled { get; set; }
        public virtual ICollection<AppInstalledToScanToCategory> AppInstalledToScanToCategory { get; set; }
    }
}
