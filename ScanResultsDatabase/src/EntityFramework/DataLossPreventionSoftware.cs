/*
 * Entity Framework row linking a software entry to a nullable integer IsEnabled value, with
 * navigation to that Software.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class DataLossPreventionSoftware
    {
        public int DataLossPreventionSoftwareID { get; set; }
        public Nullable<int> IsEnabled { get; set; }
        public Nullable<int> SoftwareID { get; set; }
    
        public virtual Software Software { get; set; }
    }
}
