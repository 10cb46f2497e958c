using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Relay role of a computer.
    /// </summary>
    public class Relay
    {
        public int RelayID { get; set; }
        public Nullable<long> ComputerID { get; set; }
    }
}
