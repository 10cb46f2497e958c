/*
 * Gives fixed names for the categories of results shown on screen, as static get-only properties
 * that each return a string literal spelled like the property itself. Every call returns the same
 * text, so the values work as stable keys compared by plain string equality.
 */
namespace Shared
{
	/// <summary>
	/// Result categories used for displaying on screen of results.
	/// </summary>
	internal static class ResultsCategoryName
	{
		/// <summary>
		/// All five Vulnerabilities* names start with the text that
		/// SearchCategoryName.Vulnerabilities returns, but none of them equals it.
		/// </summary>
		public static string VulnerabilitiesAlerts
		{
			get
			{
				return "VulnerabilitiesAlerts";
			}
		}

		public static string VulnerabilitiesSoftware
		{
			get
			{
				return "VulnerabilitiesSoftware";
			}
		}

		public static string VulnerabilitiesUsb
		{
			get
			{
				return "VulnerabilitiesUsb";
			}
		}

		public static string VulnerabilitiesNics
		{
			get
			{
				return "VulnerabilitiesNics";
			}
		}

		public static string VulnerabilitiesBackdoors
		{
			get
			{
				return "VulnerabilitiesBackdoors";
			}
		}

		/// <summary>
		/// Missing and installed updates are split into service packs and patches here, and none of
		/// these four strings equals SearchCategoryName.MissingUpdates or InstalledUpdates.
		/// </summary>
		public static string MissingServicePacks
		{
			get
			{
				return "MissingServicePacks";
			}
		}

		public static string MissingPatches
		{
			get
			{
				return "MissingPatches";
			}
		}

		public static string InstalledServicePacks
		{
			get
			{
				return "InstalledServicePacks";
			}
		}

		public static string InstalledPatches
		{
			get
			{
				return "InstalledPatches";
			}
		}

		/// <summary>
		/// Ports are split by protocol into TcpPorts and UdpPorts, and neither equals
		/// SearchCategoryName.Ports.
		/// </summary>
		public static string TcpPorts
		{
			get
			{
				return "TcpPorts";
			}
		}

		public static string UdpPorts
		{
			get
			{
				return "UdpPorts";
			}
		}

		/// <summary>
		/// From here to the end, each name has a property of the same name in SearchCategoryName
		/// that returns the same string, so values from the two classes compare equal.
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
	}
}
