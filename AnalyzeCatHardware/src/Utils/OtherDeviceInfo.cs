/*
 * Text fields for one device, including its ClassGUID kept as a raw string; the class holds no
 * logic.
 */
namespace AnalyzeCatHardware.Utils
{
    class OtherDeviceInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string ClassGUID { get; set; }
        public string SerialNumber { get; set; }
        public string Vendor { get; set; }
    }
}
