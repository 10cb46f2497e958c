using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Option of a deployments batch.
    /// </summary>
    public class DeploymentsOptions
    {
        public int DeploymentsOptionsID { get; set; }
        public Nullable<int> DeploymentsID { get; set; }
    }
}
