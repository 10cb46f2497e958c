using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Change found between two scans of a computer.
    /// </summary>
    public class OverviewComparison
    {
        public int OverviewComparisonID { get; set; }
        public Nullable<long> ComputerID { get; set; }
    }
}
