using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Status step of one deployment.
    /// </summary>
    public class DeploymentStatus
    {
        public int DeploymentStatusID { get; set; }
        public Nullable<int> DeploymentID { get; set; }
    }
}
