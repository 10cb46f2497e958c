/*
 * Declares a fixed set of comparison categories, each pinned to an explicit integer so that stored
 * or cast numbers do not depend on member order. The non-negative values run from 0 to 45 with
 * gaps, and three negative values sit outside that range.
 */
using CoreUtils.DataStoreUtils;
using CoreUtils;
using DynamicSorting;

namespace CompareUtils
{
    /// <summary>
    /// The underlying type is int, and converting to or from int gives the number written beside
    /// each member, not its position.
    /// </summary>
    public enum CompareTypes
    {
        CMP00_VulnLevel = 0,
        CMP01_GeneralHostInf = 1,
        CMP02_Users = 2,
        CMP03_Groups = 3,
        CMP04_TCPPorts = 4,
        CMP05_UDPPorts = 5,
        CMP06_Services = 6,
        CMP07_Shares = 7,
        CMP08_NetDevices = 8,
        CMP09_Names = 9,
        CMP10_Registry = 10,
        CMP11_Backdoors = 11,
        /// <summary>
        /// No member has 12 (nor 19), so casting either number here gives a value that
        /// Enum.IsDefined reports as undefined.
        /// </summary>
        CMP13_DNSAlerts = 13,
        CMP14_FTPAlerts = 14,
        CMP15_Hotfixes = 15,
        CMP16_InfoAlerts = 16,
        CMP17_MailAlerts = 17,
        CMP18_MiscAlerts = 18,
        CMP20_RegistryAlerts = 20,
        CMP21_RPCAlerts = 21,
        CMP22_RPCServices = 22,
        CMP23_SecurityAudit = 23,
        CMP24_MissingHotfixes = 24,
        CMP25_ServiceAlerts = 25,
        CMP26_PasswordPolicy = 26,
        CMP27_USBDevices = 27,
        CMP28_Apps = 28,
        CMP29_UnauthAppsAlerts = 29,
        CMP30_SecurityProdAlerts = 30,
        CMP31_SoftwareAlerts = 31,
        CMP32_WebAlerts = 32,
        CMP33_RootkitAlerts = 33,
        CMP34_Drives = 34,
        CMP35_Processors = 35,
        CMP36_Motherboards = 36,
        CMP37_StorageDevices = 37,
        CMP38_DisplayAdapters = 38,
        CMP39_MemoryDetails = 39,
        CMP40_OtherDevices = 40,
        CMP41_BlackUSBDevices = 41,
        CMP42_BlackNetDevices = 42,
        CMP43_MalwareProtectionAlerts = 43,
        CMP44_FirewallAlerts = 44,
        CMP45_MalwareProtectionSoftware = 45,
        /// <summary>
        /// Although declared last, the negative members order by value, so -10 sorts before -2, -1
        /// and 0.
        /// </summary>
        CMP_1_AutoRemedDetails = -1,
        CMP_2_NewComputers = -2,
        CMP_10_Errors = -10,
    }
}
