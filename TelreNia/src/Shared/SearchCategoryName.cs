/*
 * Gives fixed names for the categories a search can use, as static get-only properties that each
 * return a string literal spelled like the property itself. Every call returns the same text, so
 * the values serve as stable keys compared by plain string equality.
 */
namespace Shared
{
    /// <summary>
    /// Categories to be used for searches.
    /// </summary>
    internal static class SearchCategoryName
    {
        /// <summary>
        /// Vulnerabilities is a prefix of the five ResultsCategoryName.Vulnerabilities* values but
        /// equals none of them, so only a prefix comparison relates them, not equality.
        /// </summary>
        public static string Vulnerabilities
        {
            get
            {
                return "Vulnerabilities";
            }
        }

        /// <summary>
        /// MissingUpdates and InstalledUpdates have no equal among the ResultsCategoryName values,
        /// which name service packs and patches separately.
        /// </summary>
        public static string MissingUpdates
        {
            get
            {
                return "MissingUpdates";
            }
        }

        public static string InstalledUpdates
        {
            get
            {
                return "InstalledUpdates";
            }
        }

        /// <summary>
        /// Ports has no equal in ResultsCategoryName, which has TcpPorts and UdpPorts instead.
        /// </summary>
        public static string Ports
        {
            get
            {
                return "Ports";
            }
        }

        /// <summary>
        /// From ComputerInformation down to Software, each property returns exactly the same text
        /// as the property of the same name in ResultsCategoryName, so a search category and a
        /// result category compare equal for these names.
        /// </summary>
        public static string ComputerInformation
        {
            get
            {
                return "ComputerInformation";
            }
        }

        public static string Shares
        {
            get
            {
                return "Shares";
            }
        }

        public static string Users
        {
            get
            {
                return "Users";
            }
        }

        public static string UserGroups
        {
            get
            {
                return "UserGroups";
            }
        }

        public static string Domains
        {
            get
            {
                return "Domains";
            }
        }

        public static string LoggedOnUsers
        {
            get
            {
                return "LoggedOnUsers";
            }
        }

        public static string Drives
        {
            get
            {
                return "Drives";
            }
        }

        public static string TimeOfDay
        {
            get
            {
                return "TimeOfDay";
            }
        }

        public static string Registry
        {
            get
            {
                return "Registry";
            }
        }

        public static string Services
        {
            get
            {
                return "Services";
            }
        }

        public static string Sessions
        {
            get
            {
                return "Sessions";
            }
        }

        public static string PasswordPolicies
        {
            get
            {
                return "PasswordPolicies";
            }
        }

        public static string Processes
        {
            get
            {
                return "Processes";
            }
        }

        public static string SecurityAuditPolicies
        {
            get
            {
                return "SecurityAuditPolicies";
            }
        }

        public static string VirtualizationTechnology
        {
            get
            {
                return "VirtualizationTechnology";
            }
        }

        public static string HardwareDevices
        {
            get
            {
                return "HardwareDevices";
            }
        }

        public static string Software
        {
            get
            {
                return "Software";
            }
        }

        /// <summary>
        /// ScanErrors and Deployments exist only here; ResultsCategoryName has no property
        /// returning either string.
        /// </summary>
        public static string ScanErrors
        {
            get
            {
                return "ScanErrors";
            }
        }

        public static string Deployments
        {
            get
            {
                return "Deployments";
            }
        }
    }
}
