/*
 * USBDevices is an Entity Framework entity for one USB device reported for a computer in a scan.
 * It has no navigation properties, so it is linked by the ComputerID and ScanID values.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public partial class USBDevices
    {
        /// <summary>
        /// ClassGuid is kept as a string, unlike USBDevicesUid, which is a nullable Guid.
        /// </summary>
        public string ClassGuid { get; set; }
        public Nullable<long> ComputerID { get; set; }
        public string Description { get; set; }
        public string Hash { get; set; }
        public string Manufacturer { get; set; }
        public string Name { get; set; }
        public Nullable<long> ScanID { get; set; }
        public string SerialNumber { get; set; }
        public Nullable<System.Guid> USBDevicesUid { get; set; }
        public int USBDevID { get; set; }
        public string Vendor { get; set; }
        /// <summary>
        /// WhiteStatus is a nullable int, so readers must handle null as well as its numeric
        /// values.
        /// </summary>
        public Nullable<int> WhiteStatus { get; set; }
    }
}
