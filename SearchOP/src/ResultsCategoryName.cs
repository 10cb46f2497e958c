using Branding;

namespace SearchOP
{
    /// <summary>
    /// Provides category names for the search results.
    /// </summary>
    internal static class ResultsCategoryName
    {
        /// <summary>
        /// Gets a string that represents vulnerabilities found by STIG scan or evaluation algorithms.
        /// </summary>
        public static string VulnerabilitiesAlerts
        {
            // Each property returns its own name spelled exactly. Keep the name and the string
            // equal when adding or renaming a category. The five Vulnerabilities names are finer
            // than the single Vulnerabilities facet in SearchCategoryName.
            get { return "VulnerabilitiesAlerts"; }
        }
        /// <summary>
        /// Gets a string that represents vulnerabilities found by the Software Vulnerability Research scan.
        /// </summary>
        public static string VulnerabilitiesSoftware
        {
            get { return "VulnerabilitiesSoftware"; }
        }
        /// <summary>
        /// Gets a string that represents vulnerabilities found by USB scan.
        /// </summary>
        public static string VulnerabilitiesUsb
        {
            get { return "VulnerabilitiesUsb"; }
        }
        /// <summary>
        /// Gets a string that represents vulnerabilities found by Network Interfaces scan.
        /// </summary>
        public static string VulnerabilitiesNics
        {
            get { return "VulnerabilitiesNics"; }
        }
        /// <summary>
        /// Gets a string that represents vulnerabilities found by KnownBackdoors scan.
        /// </summary>
        public static string VulnerabilitiesBackdoors
        {
            get { return "VulnerabilitiesBackdoors"; }
        }
        /// <summary>
        /// Gets a string that represents missing service packs.
        /// </summary>
        public static string MissingServicePacks
        {
            // Service packs and patches get separate names here. SearchCategoryName joins them
            // into MissingUpdates and InstalledUpdates.
            get { return "MissingServicePacks"; }
        }
        /// <summary>
        /// Gets a string that represents missing patches.
        /// </summary>
        public static string MissingPatches
        {
            get { return "MissingPatches"; }
        }
        /// <summary>
        /// Gets a string that represents installed service packs.
        /// </summary>
        public static string InstalledServicePacks
        {
            get { return "InstalledServicePacks"; }
        }
        /// <summary>
        /// Gets a string that represents installed patches.
        /// </summary>
        public static string InstalledPatches
        {
            get { return "InstalledPatches"; }
        }
        /// <summary>
        /// Gets a string that represents TCP ports.
        /// </summary>
        public static string TcpPorts
        {
            // TCP and UDP ports are told apart here. SearchCategoryName has the single Ports facet
            // for both.
            get { return "TcpPorts"; }
        }
        /// <summary>
        /// Gets a string that represents UDP ports.
        /// </summary>
        public static string UdpPorts
        {
            get { return "UdpPorts"; }
        }
        /// <summary>
        /// Gets a string that represents computer (or general) information.
        /// </summary>
        public static string ComputerInformation
        {
            // From here to Software the strings are the same as the like-named members of
            // SearchCategoryName. Changing one without the other makes the two classes disagree.
            get { return "ComputerInformation"; }
        }
        /// <summary>
        /// Gets a string that represents exported file systems entries.
        /// </summary>
        public static string Shares
        {
            get { return "Shares"; }
        }
        /// <summary>
        /// Gets a string that represents users.
        /// </summary>
        public static string Users
        {
            get { return "Users"; }
        }
        /// <summary>
        /// Gets a string that represents user groups.
        /// </summary>
        public static string UserGroups
        {
            get { return "UserGroups"; }
        }
        /// <summary>
        /// Gets a string that represents domains.
        /// </summary>
        public static string Domains
        {
            get { return "Domains"; }
        }
        /// <summary>
        /// Gets a string that represents logged on users.
        /// </summary>
        public static string LoggedOnUsers
        {
            get { return "LoggedOnUsers"; }
        }
        /// <summary>
        /// Gets a string that represents drives.
        /// </summary>
        public static string Drives
        {
            get { return "Drives"; }
        }
        /// <summary>
        /// Gets a string that represents time of day, that is miscellaneous information.
        /// </summary>
        public static string TimeOfDay
        {
            // The name stays TimeOfDay even though the category holds miscellaneous information.
            get { return "TimeOfDay"; }
        }
        /// <summary>
        /// Gets a string that represents Windows registry entries.
        /// </summary>
        public static string Registry
        {
            get { return "Registry"; }
        }
        /// <summary>
        /// Gets a string that represents services.
        /// </summary>
        public static string Services
        {
            get { return "Services"; }
        }
        /// <summary>
        /// Gets a string that represents sessions.
        /// </summary>
        public static string Sessions
        {
            get { return "Sessions"; }
        }
        /// <summary>
        /// Gets a string that represents password policies.
        /// </summary>
        public static string PasswordPolicies
        {
            get { return "PasswordPolicies"; }
        }
        /// <summary>
        /// Gets a string that represents processes.
        /// </summary>
        public static string Processes
        {
            get { return "Processes"; }
        }
        /// <summary>
        /// Gets a string that represents security audit policies.
        /// </summary>
        public static string SecurityAuditPolicies
        {
            get { return "SecurityAuditPolicies"; }
        }
        /// <summary>
        /// Gets a string that represents virtualization technology.
        /// </summary>
        public static string VirtualizationTechnology
        {
            get { return "VirtualizationTechnology"; }
        }
        /// <summary>
        /// Gets a string that represents installed Windows hardware devices.
        /// </summary>
        public static string HardwareDevices
        {
            get { return "HardwareDevices"; }
        }
        /// <summary>
        /// Gets a string that represents the installed software.
        /// </summary>
        public static string Software
        {
            get { return "Software"; }
        }
    }
}
