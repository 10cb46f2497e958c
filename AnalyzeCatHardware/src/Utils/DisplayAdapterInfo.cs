/*
 * Plain data holder for one display adapter with no logic; InstalledRam is an integer and every
 * other field is text.
 */
namespace AnalyzeCatHardware.Utils
{
    class DisplayAdapterInfo
    {
        public string Name { get; set; }
        public string Manufacturer { get; set; }
        public string Description { get; set; }
        
        public string InterfaceType { get; set; }
        public int InstalledRam { get; set; }
        public string CurrentResolution { get; set; }
        public string SerialNumber { get; set; }
    }
}
