using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Health agent product found on a computer.
    /// </summary>
    public class HealthAgentSoftware
    {
        public int HealthAgentSoftwareID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public Nullable<int> IsAgentRunning { get; set; }
        public Nullable<int> IsSystemInCompliance { get; set; }
    }
}
