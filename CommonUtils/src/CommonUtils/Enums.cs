/*
 * Defines the tab pages of a master page, plus category enums for hardware, patches, ports,
 * software and system information nested in the static Enums class. Because they are nested,
 * callers name them as Enums.PatchCategoryType and so on. Each nested enum reserves -1 for NA and
 * numbers its real categories from 0 without gaps.
 */
namespace CommonUtils
{
    #region Enums

    /// <summary>
    /// The enumeration of all possible tab pages available on a master page
    /// </summary>
    public enum TABPAGE_ID
    {
        /// <summary>
        /// Tabs are numbered 0 to 3 in display-name order, with no NA member, so
        /// default(TABPAGE_ID) is TAB_Details.
        /// </summary>
        TAB_Details = 0,
        TAB_AffectedComputers = 1,
        TAB_UnaffectedComputers = 2,
        TAB_ExtraDetails = 3
    }

    public static class Enums
    {
        public enum HardwareCategoryType
        {
            NA = -1,
            NetworkDevices = 0, USBDevices = 1, Processors = 2,
            StorageDevices = 3, DisplayAdapters = 4, Motherboards = 5,
            OtherDevices = 6, LocalDrives = 7, OtherTypes = 8, Memory = 9
        }

        public enum PatchCategoryType
        {
            NA = -1,
            /// <summary>
            /// Installed and missing categories are interleaved. The non-security pair comes after
            /// MajorUpdates, at 5 and 6.
            /// </summary>
            InstalledPatches = 0, InstalledServicePacks = 1, MissingSecurityPatches = 2,
            MissingServicePacks = 3, MajorUpdates = 4, MissingNonSecurityPatches = 5,
            InstalledNonSecurityPatches = 6
        }

        public enum PortCategoryType
        {
            NA = -1,
            TCPPorts = 0, UDPPorts = 1
        }

        public enum SoftwareType
        {
            NA = -1,
            AllApplications = 0, UnauthorizedApp = 1, AntivirusApp = 2, AntispywareApp = 3,
            FirewallApp = 4, AntiphishingApp = 5, VPNClient = 6, BackupApp = 7,
            WebBrowserApp = 8, PeerToPeerApp = 9, PatchManagementApp = 10, InstantMessengerApp = 11,
            DeviceAccessControlApp = 12, DataLossPreventionApp = 13, DiskEncryptionApp = 14, 
            HealthAgentApp = 15, UrlFilteringApp = 16, VirtualMachineApp = 17, CustomSoftware = 18,
        }

        public enum SystemInformationOtherType
        {
            NA = -1,
            ComputerInformation = 0, PasswordPolicy = 1, RemoteTOD = 2,
            Registry = 3, NetbiosNames = 4, SecurityAuditPolicies = 5,
            SNMP = 6, VirtualMachines = 7
        }

        public enum SystemInformationType
        {
            NA = -1,
            Shares = 0, Services = 1, Processes = 2, Users = 3, LogOnUsers = 4,
            UserGroups = 5, Domains = 6, Sessions = 7, 
			/// <summary>
			/// OtherTypes and Memory take the same numbers, 8 and 9, as in HardwareCategoryType.
			/// The two enums are still separate types, so comparing them needs a cast.
			/// </summary>
			OtherTypes = 8, Memory = 9
        }
    }
    #endregion
}
