/*
 * Defines the enums shared by the manager: lookup operators, validation results, image indexes,
 * software types and edit states. It also has converters between them and text.
 * ConvertCategoryNameToType compares a category name with localized resource strings and falls
 * back to Custom. ConvertSoftwareTypeToInt turns a type into its ImageIndex number. The two
 * operator converters translate between LookupOperatorType and lower-case text.
 */
using System;

// These are used to mimic the CrmiModule code
namespace SoftwareCategoriesManager
{
	public enum LookupOperatorType
	{
		NA,
		Equals,
		Contains,
		PatternMatch
	}

	public class Utils
	{
		public enum ValidationError
		{
			Success = 0,
			AlreadyExist,
			InvalidApplicationName,
			InvalidPublisherName,
			InvalidCategoryName
		}

		/// <summary>
		/// Value 1 is skipped. These numbers are exactly the ones ConvertSoftwareTypeToInt returns.
		/// </summary>
		public enum ImageIndex
		{
			Custom					= 0,
			Antivirus				= 2,
			Antispyware				= 3,
			FirewallApp				= 4,
			Antiphishing			= 5,
			VPNClient				= 6,
			Backup					= 7,
			WebBrowser				= 8,
			PeerToPeer				= 9,
			PatchManagement			= 10,
			InstantMessenger		= 11,
			DeviceAccessControl		= 12,
			DataLossPrevention		= 13,
			DiskEncryption			= 14,
			HealthAgent				= 15,
			URLFiltering			= 16,
			VirtualMachine			= 17,
			OperatingSystem			= 18
		};
		
		/// <summary>
		/// The ordinals here differ from ImageIndex, so use ConvertSoftwareTypeToInt rather than a
		/// cast. For example, Antivirus is 4 here but maps to image index 2.
		/// </summary>
		public enum SoftwareType
		{
			NA = 0,
			Custom,				//Used for temporal storage only
			Antiphishing,
			Antispyware,
			Antivirus,
			Backup,
			DataLossPrevention,
			DeviceAccessControl,
			DiskEncryption,
			FirewallApp,
			HealthAgent,
			InstantMessenger,
			PatchManagement,
			PeerToPeer,
			URLFiltering,
			VirtualMachine,
            VPNClient,
			WebBrowser,
			OperatingSystem
		};
		public enum StateType
		{
			NA = 0,
			New,
			Modified,
			Delete
		}

		/// <summary>
		/// Matching uses string ==, which is exact and case-sensitive. Any name without a match,
		/// including null, gives Custom and never NA.
		/// </summary>
		public static SoftwareType ConvertCategoryNameToType(string categoryName)
		{
			if (categoryName == Properties.Resources.IDS_SoftwareTypeAntiphishing) return SoftwareType.Antiphishing;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeAntispyware) return SoftwareType.Antispyware;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeAntivirus) return SoftwareType.Antivirus;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeBackup) return SoftwareType.Backup;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeDataLossPrevention) return SoftwareType.DataLossPrevention;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeDeviceAccessControl) return SoftwareType.DeviceAccessControl;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeDiskEncryption) return SoftwareType.DiskEncryption;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeFirewallApp) return SoftwareType.FirewallApp;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeHealthAgent) return SoftwareType.HealthAgent;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeInstantMessenger) return SoftwareType.InstantMessenger;
			if (categoryName == Properties.Resources.IDS_SoftwareTypePatchManagement) return SoftwareType.PatchManagement;
			if (categoryName == Properties.Resources.IDS_SoftwareTypePeerToPeer) return SoftwareType.PeerToPeer;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeURLFiltering) return SoftwareType.URLFiltering;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeVirtualMachine) return SoftwareType.VirtualMachine;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeVPNClient) return SoftwareType.VPNClient;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeWebBrowser) return SoftwareType.WebBrowser;
			if (categoryName == Properties.Resources.IDS_SoftwareTypeOperatingSystem) return SoftwareType.OperatingSystem;
			return SoftwareType.Custom;
		}

		/// <summary>
		/// NA and any value not listed fall to 0, the same as Custom. For example, VPNClient
		/// returns 6, which equals ImageIndex.VPNClient.
		/// </summary>
		public static int ConvertSoftwareTypeToInt(SoftwareType type)
		{
			switch (type)
			{
				case SoftwareType.Custom: return 0;
				case SoftwareType.Antivirus: return 2;
				case SoftwareType.Antispyware: return 3;
				case SoftwareType.FirewallApp: return 4;
				case SoftwareType.Antiphishing: return 5;
				case SoftwareType.VPNClient: return 6;
				case SoftwareType.Backup: return 7;
				case SoftwareType.WebBrowser: return 8;
				case SoftwareType.PeerToPeer: return 9;
				case SoftwareType.PatchManagement: return 10;
				case SoftwareType.InstantMessenger: return 11;
				case SoftwareType.DeviceAccessControl: return 12;
				case SoftwareType.DataLossPrevention: return 13;
				case SoftwareType.DiskEncryption: return 14;
				case SoftwareType.HealthAgent: return 15;
				case SoftwareType.URLFiltering: return 16;
				case SoftwareType.VirtualMachine: return 17;
				case SoftwareType.OperatingSystem: return 18;
				default: return 0;
			}
		}

		/// <summary>
		/// Matching ignores case because the input is lowered first, so "Contains" gives Contains.
		/// Unknown text falls back to Equals, and op must not be null.
		/// </summary>
		public static LookupOperatorType ConvertStringToOperator(string op)
		{
			if (op.ToLower() == "equals") return LookupOperatorType.Equals;
			if (op.ToLower() == "contains") return LookupOperatorType.Contains;
			if (op.ToLower() == "pattern match") return LookupOperatorType.PatternMatch;

			return LookupOperatorType.Equals;
		}

		/// <summary>
		/// The three named operators round-trip with ConvertStringToOperator. NA returns an empty
		/// string, which converts back as Equals.
		/// </summary>
		public static string ConvertOperatorTypeToString(LookupOperatorType op)
		{
			if (op == LookupOperatorType.Equals) return "equals";
			if (op == LookupOperatorType.Contains) return "contains";
			if (op == LookupOperatorType.PatternMatch) return "pattern match";

			return string.Empty;
		}
	}
}
