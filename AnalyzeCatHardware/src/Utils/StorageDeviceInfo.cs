/*
 * Data holder for one storage device. MediaType, Size and PartitionCount are integers, and the
 * mounted partitions are held in a single text field.
 */
namespace AnalyzeCatHardware.Utils
{
    class StorageDeviceInfo
    {
        public string Name { get; set; }
        public int MediaType { get; set; }
        public string Manufacturer { get; set; }
        public string Description { get; set; }
        public string InterfaceType { get; set; }
        public int Size { get; set; }
        public string SerialNumber { get; set; }
        public int PartitionCount { get; set; }
        public string MountedPartitions { get; set; }
    }
}
