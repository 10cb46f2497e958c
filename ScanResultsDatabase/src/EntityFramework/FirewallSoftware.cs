using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Firewall product found on a computer.
    /// </summary>
    public class FirewallSoftware
    {
        public int FirewallSoftwareID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public Nullable<int> IsEnabled { get; set; }
    }
}
