using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Status step of a deployments batch.
    /// </summary>
    public class DeploymentsStatus
    {
        public int DeploymentsStatusID { get; set; }
        public Nullable<int> DeploymentsID { get; set; }
    }
}
