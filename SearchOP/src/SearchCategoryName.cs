using Branding;

namespace SearchOP
{
    /// <summary>
    /// Provides search facet names.
    /// </summary>
    internal static class SearchCategoryName
    {
        /// <summary>
        /// Gets a string that represents vulnerabilities.
        /// </summary>
        public static string Vulnerabilities
        {
            // Each property returns its own name spelled exactly. Keep the name and the string
            // equal when adding or renaming a facet. This one facet covers what
            // ResultsCategoryName splits into five Vulnerabilities names.
            get { return "Vulnerabilities"; }
        }
        /// <summary>
        /// Gets a string that represents missing updates.
        /// </summary>
        public static string MissingUpdates
        {
            // This and InstalledUpdates each join a service pack name and a patch name from
            // ResultsCategoryName.
            get { return "MissingUpdates"; }
        }
        /// <summary>
        /// Gets a string that represents installed updates.
        /// </summary>
        public static string InstalledUpdates
        {
            get { return "InstalledUpdates"; }
        }
        /// <summary>
        /// Gets a string that represents TCP and UDP ports.
        /// </summary>
        public static string Ports
        {
            // One facet for both TcpPorts and UdpPorts of ResultsCategoryName.
            get { return "Ports"; }
        }
        /// <summary>
        /// Gets a string that represents computer (or general) information.
        /// </summary>
        public static string ComputerInformation
        {
            // From here to Software the strings match ResultsCategoryName member for member.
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
        /// <summary>
        /// Gets a string that represents scan errors.
        /// </summary>
        public static string ScanErrors
        {
            // ScanErrors and Deployments have no counterpart in ResultsCategoryName.
            get { return "ScanErrors"; }
        }
        /// <summary>
        /// Gets a string that represents deployments.
        /// </summary>
        public static string Deployments
        {
            get { return "Deployments"; }
        }
    }
}
