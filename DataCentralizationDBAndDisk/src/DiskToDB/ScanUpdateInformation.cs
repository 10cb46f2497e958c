using System;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    /// <summary>
    /// The SNMP and TTL values of a computer's scan, with the scan's end time.
    /// </summary>
    internal class ScanUpdateInformation
    {
        public DateTime EndTime;
        public string TTL;
        public string SNMP;
    }
}
