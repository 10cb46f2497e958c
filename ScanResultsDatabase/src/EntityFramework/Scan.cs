/*
 * Entity row for one scan of one computer, keyed by a long ScanID; the other columns hold host,
 * network and operating system details as text, with run levels and TTL values as nullable ints.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// One scan of one computer; Backdoors, UserToScan and WMINet rows point here by ScanID.
    /// </summary>
    public class Scan
    {
        /// <summary>
        /// EF picks this as the key by convention because it is the class name plus ID; renaming it
        /// would need a HasKey call in OnModelCreating.
        /// </summary>
        public long ScanID { get; set; }
        public string HostName { get; set; }
        public string IP { get; set; }
        public string MAC { get; set; }
        public string MACVendor { get; set; }
        public string OS { get; set; }
        public string ServPack { get; set; }
        public string LanMan { get; set; }
        public string OSSerialNumber { get; set; }
        public string Language { get; set; }
        public string Usage { get; set; }
        public string Domain { get; set; }
        public string PDC { get; set; }
        public string BDC { get; set; }
        public string Mask { get; set; }
        public string Kernel { get; set; }
        public Nullable<int> ServicesRunLevel { get; set; }
        public Nullable<int> ServicesNextRunLevel { get; set; }
        public string VirtualizationTechnology { get; set; }
        public Nullable<int> TTL { get; set; }
        public Nullable<int> RealTTL { get; set; }
    }
}
