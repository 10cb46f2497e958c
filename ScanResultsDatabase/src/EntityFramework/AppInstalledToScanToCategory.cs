/*
 * Joins one AppInstalledToScan row to one SoftwareCategory, holding each side both as a nullable
 * ID and as a navigation property.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class AppInstalledToScanToCategory
    {
        public Nullable<int> AppInstalledToScanID { get; set; }
        public int AppInstalledToScanToCategoryID { get; set; }
        public Nullable<int> SoftwareCategoryID { get; set; }
    
        public virtual AppInstalledToScan AppInstalledToScan { get; set; }
        public virtual SoftwareCategory SoftwareCategory { get; set; }
    }
}
