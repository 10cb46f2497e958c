/*
 * StorageDevices is an Entity Framework entity for one storage device reported for a computer in a
 * scan. It has no navigation properties, and ComputerID and ScanID are matched by value.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public partial class StorageDevices
    {
        public Nullable<long> ComputerID { get; set; }
        public string Description { get; set; }
        public string Hash { get; set; }
        public string InterfaceType { get; set; }
        public string Manufacturer { get; set; }
        public Nullable<int> MediaType { get; set; }
        /// <summary>
        /// MountedPartitions is a string, while PartitionsCount is a separate number. Nothing in
        /// this class keeps the two in agreement.
        /// </summary>
        public string MountedPartitions { get; set; }
        public string Name { get; set; }
        public Nullable<int> PartitionsCount { get; set; }
        public Nullable<long> ScanID { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// Size is a nullable int, so it holds at most int.MaxValue.
        /// </summary>
        public Nullable<int> Size { get; set; }
        public int StorageDeviceID { get; set; }
        public Nullable<System.Guid> StorageDevicesUid { get; set; }
    }
}
