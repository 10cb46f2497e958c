/*
 * SoftwareCategory is an Entity Framework entity for a named software category. It links to scans
 * through its AppInstalledToScanToCategory rows.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public partial class SoftwareCategory
    {
        public SoftwareCategory()
        {
            // The collection starts empty rather than null, so children can be added at once.
            this.AppInstalledToScanToCategory = new HashSet<AppInstalledToScanToCategory>();
        }
    
        public string ActualHash { get; set; }
        public Nullable<int> IsDefault { get; set; }
        public string Name { get; set; }
        public string SentHash { get; set; }
        public int SoftwareCategoryID { get; set; }
    
        public virtual ICollection<AppInstalledToScanToCategory> AppInstalledToScanToCategory { get; set; }
    }
}
