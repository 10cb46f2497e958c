using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Per-computer overview of one results category.
    /// </summary>
    public class OverviewCategory
    {
        public int OverviewCategoryID { get; set; }
        public Nullable<long> ComputerID { get; set; }
    }
}
