using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Network session open on a computer; times are in seconds.
    /// </summary>
    public class Session
    {
        public int SessionID { get; set; }
        public string ComputerName { get; set; }
        public string UserName { get; set; }
        public Nullable<int> OpenFiles { get; set; }
        public Nullable<long> ConnectionTime { get; set; }
        public Nullable<long> IdleTime { get; set; }
        public Nullable<int> UserFlags { get; set; }
        public string ClientType { get; set; }
        public string Transport { get; set; }
    }
}
