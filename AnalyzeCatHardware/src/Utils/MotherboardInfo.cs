/*
 * Plain text fields for a board's product name, manufacturer, version and serial number, and for
 * its BIOS name, vendor, version, release date and serial number, plus a description.
 */
namespace AnalyzeCatHardware.Utils
{
    class MotherboardInfo
    {
        public string BoardProductName { get; set; }
        public string BoardManufacturer { get; set; }
        public string BoardVersion { get; set; }
        public string SerialNumber { get; set; }
        public string BiosName { get; set; }
        public string BiosVendor { get; set; }
        public string BiosVersion { get; set; }
        public string BiosReleaseDate { get; set; }
        public string BiosSerialNumber { get; set; }
        public string Description { get; set; }
    }
}
