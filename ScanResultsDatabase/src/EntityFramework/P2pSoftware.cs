using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Peer-to-peer application found on a computer.
    /// </summary>
    public class P2pSoftware
    {
        public int P2pSoftwareID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public Nullable<int> IsRunning { get; set; }
        public string SupportedNetworks { get; set; }
    }
}
