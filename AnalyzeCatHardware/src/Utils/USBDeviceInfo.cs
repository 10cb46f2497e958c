/*
 * A USB device's name, description and manufacturer, all kept as text.
 */
namespace AnalyzeCatHardware.Utils
{
    class USBDeviceInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
    }
}
