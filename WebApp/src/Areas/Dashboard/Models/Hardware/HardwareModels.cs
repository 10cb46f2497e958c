/*
 * Defines the dashboard's hardware categories and the shapes of hardware rows. The nested enum
 * numbers each category. HardwareCategoryType wraps one of those numbers with an item count and,
 * for IDashboardType, derives three values from it: its shown name from the HardwareResources
 * strings, its CSS class from DashboardHardwareHelper and its id as the number in text.
 * HardwareItem and the detail classes below carry only settable properties and no logic, so
 * whatever reads a row into them decides their values.
 */
using WebApp.Areas.Dashboard.DashboardResources.Hardware;
using WebApp.Areas.Dashboard.Helpers;

namespace WebApp.Areas.Dashboard.Models.Hardware
{
    /// <summary>
    /// The enum is nested in a static class so it can share the name HardwareCategoryType with the
    /// class below in the same namespace.
    /// </summary>
    public static class DashboardHardwareEnums
    {
        /// <summary>Hardware categories, numbered as the scan results store them (-1 none).</summary>
        public enum HardwareCategoryType
        {
            /// <summary>
            /// NA is -1, outside the 0 to 9 range of real categories, and it has no display name.
            /// </summary>
            NA = -1,
            NetworkDevices = 0, USBDevices = 1, Processors = 2,
            StorageDevices = 3, DisplayAdapters = 4, Motherboards = 5,
            OtherDevices = 6, LocalDrives = 7, OtherTypes = 8, Memory = 9
        }
    }

    /// <summary>Kinds of network adapter, as the scanner stores them.</summary>
    public enum Types { Unknown = 0, PhysicalDevice = 1, VirtualDevice = 2, SoftwareDevice = 3, WirelessPhysicalDevice = 4 }

    /// <summary>Kinds of drive media, as the scanner stores them.</summary>
    public enum MediaTypes { UnknownMedia = 0, Removable = 2, FixedHardDisk = 3, Optical = 5, ExternalHardDisk = 10, FloppyDisk = 11 }

    /// <summary>A hardware category and how many items of it the selection holds.</summary>
    public class HardwareCategoryType : IDashboardType
    {
        /// <summary>
        /// Fully qualified because inside this class the bare name HardwareCategoryType means the
        /// class itself, not the enum.
        /// </summary>
        public DashboardHardwareEnums.HardwareCategoryType Type { get; set; }

        public int ItemCount { get; set; }

        public string DisplayName
        {
            get
            {
                // NA and OtherTypes (8) have no case and fall to the default, so both show an
                // empty name.
                switch (Type)
                {
                    case DashboardHardwareEnums.HardwareCategoryType.NetworkDevices: return HardwareResources.IDS_CategoryNetworkDevices;
                    case DashboardHardwareEnums.HardwareCategoryType.USBDevices: return HardwareResources.IDS_CategoryUSBDevices;
                    case DashboardHardwareEnums.HardwareCategoryType.Processors: return HardwareResources.IDS_CategoryProcessors;
                    case DashboardHardwareEnums.HardwareCategoryType.StorageDevices: return HardwareResources.IDS_CategoryStorageDevices;
                    case DashboardHardwareEnums.HardwareCategoryType.DisplayAdapters: return HardwareResources.IDS_CategoryDisplayAdapters;
                    case DashboardHardwareEnums.HardwareCategoryType.Motherboards: return HardwareResources.IDS_CategoryMotherboards;
                    case DashboardHardwareEnums.HardwareCategoryType.OtherDevices: return HardwareResources.IDS_CategoryOtherDevices;
                    case DashboardHardwareEnums.HardwareCategoryType.LocalDrives: return HardwareResources.IDS_CategoryLocalDrives;
                    case DashboardHardwareEnums.HardwareCategoryType.Memory: return HardwareResources.IDS_CategoryMemory;
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Always empty: this category type supplies no image.
        /// </summary>
        public string ImageUrl { get { return string.Empty; } }

        public string CssClass { get { return DashboardHardwareHelper.GetHardwareItemCssStyle(Type); } }

        /// <summary>
        /// The enum's number as text: Memory gives "9" and NA gives "-1".
        /// </summary>
        public string DatabaseID { get { return string.Format("{0}", (int)Type); } }
    }

    /// <summary>A hardware item of a category, as the hardware list queries return it.</summary>
    public class HardwareItem
    {
        /// <summary>
        /// A numeric row id, unlike the category's DatabaseID, which is the enum number as a
        /// string.
        /// </summary>
        public long DatabaseID { get; set; }

        public DashboardHardwareEnums.HardwareCategoryType Type { get; set; }

        public string Name { get; set; }

        public string Manufacturer { get; set; }

        public string Custom1 { get; set; }

        /// <summary>A numeric detail: the network device type, the memory size in MB ...</summary>
        public long Custom2 { get; set; }

        public int CompCount { get; set; }
    }
}

namespace WebApp.Areas.Dashboard.Models.Hardware
{
    // Rows of the hardware detail queries.

    public class DisplayAdapters
    {
        public string InterfaceType { get; set; }
        public string CurrentResolution { get; set; }
        /// <summary>
        /// Nullable, so an adapter with no recorded memory size stays null rather than 0.
        /// </summary>
        public long? InstalledRam { get; set; }
        public string SerialNumber { get; set; }
        public string Description { get; set; }
    }

    public class Drives
    {
        /// <summary>
        /// Sizes are held as text, so any sum or comparison needs parsing first.
        /// </summary>
        public string TotalSpace { get; set; }
        public string FreeSpace { get; set; }
    }

    public class Memory
    {
        /// <summary>
        /// Both sizes are nullable, so a missing value stays null.
        /// </summary>
        public long? PhysicalMemory { get; set; }
        public long? VirtualMemory { get; set; }
    }

    public class Motherboards
    {
        public string BoardManufacturer { get; set; }
        public string SerialNumber { get; set; }
        public string BiosName { get; set; }
        public string BiosVendor { get; set; }
        public string BiosVersion { get; set; }
        public string BiosReleaseDate { get; set; }
        public string BiosSerialNumber { get; set; }
        public string Description { get; set; }
    }

    public class HardwareDevice
    {
        public string Vendor { get; set; }
        public string SerialNumber { get; set; }
        public string Description { get; set; }
    }

    public class Processors
    {
        public string Description { get; set; }
        public string Speed { get; set; }
    }
}
