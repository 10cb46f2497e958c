/*
 * Turns raw operating system strings and form factors into CSS classes and image file names for
 * computer icons, and formats language, relay status and vulnerability values for display. Both OS
 * lookups upper-case the text and test it in a fixed order: Windows first through a chain of
 * substring checks, then Red Hat, then, for images only, Android, iOS and BlackBerry. The last
 * step is a substring search of the UtilsHelper dictionaries. In each chain the first test that
 * matches decides the result, so reordering tests changes which icon a string gets.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OSAndFormFactorDetection;
using ScanResultsDatabase;
using WebApp.Areas.Dashboard.DashboardResources.Computers;

namespace WebApp.Models
{
	/// <summary>
	/// Contains a set of several utils used throughout the application
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// Class used when the OS text is empty or whitespace, or when no rule matches it.
		/// </summary>
		private const string IconIconPictosClass = "icon icon-pictos-581";
		private const string OsImagePictonicLinRedHatClass = "os-image-pictonic-lin-redhat";
		private const string WindowsOs = "WINDOWS";
		/// <summary>
		/// Red Hat matches only when both words appear somewhere in the text, in either order.
		/// </summary>
		private const string RedHatOsRed = "RED";
		private const string RedHatOsHat = "HAT";
		private const string NetworkComputer1616File = "NetworkComputer_16x16.png";
		private const string TabletPngFile = "Tablet.png";
		private const string MobileDevicePngFile = "MobileDevice.png";
		private const string OsRedHatGifFile = "osredhat.gif";
		private const string AndroidOs = "ANDROID";
		private const string AndroidTabletPngFile = "AndroidTablet.png";
		private const string OsAndroidGifFile = "osandroid.gif";
		private const string IosOs = "IOS";
		private const string IosTabletPngFile = "IosTablet.png";
		private const string OsIosPngFile = "osios.png";
		private const string BlackBerryOs = "BLACKBERRY";
		private const string BlackBerryTabletPngFile = "BalckberryTablet.png";
		private const string BlackBerryPngFile = "BlackBerry.png";
		/// <summary>
		/// Levels below this value get a leading zero in image indexes.
		/// </summary>
		private const int MaxVulnerabilityLevel = 10;
		
		/// <summary>
		/// Aliases of the UtilsHelper tables, whose keys are upper case, which is why the OS text
		/// is upper-cased before the ordinal Contains lookups.
		/// </summary>
		private static readonly Dictionary<string, string> OSImages = UtilsHelper.OSImages;
		private static readonly Dictionary<string, string> ImageCssClassDictionary = UtilsHelper.ImageCssClassDictionary;

		/// <summary>
		/// Gets the image css class.
		/// </summary>
		/// <param name="os">The os class.</param>
		/// <param name="formFactor">The form factor.</param>
		/// <returns>The image css css class.</returns>
		public static string GetImageCssClass(string os, int formFactor = (int)FormFactorType.Desktop)
		{
			string imgClass = IconIconPictosClass;
			// Null, empty or whitespace OS text skips every test and keeps the generic class.
			if (!string.IsNullOrWhiteSpace(os))
			{
				string osIdentifier = os.ToUpper();
				// Any text containing WINDOWS is settled by the Windows chain alone and never
				// reaches the dictionary, even when no rule inside that chain matches.
				if (ContainsIgnoreCase(osIdentifier, WindowsOs))
				{
					imgClass = GetWindowsCssClass(osIdentifier, formFactor);
				}
				else if (ContainsIgnoreCase(osIdentifier, RedHatOsRed) && ContainsIgnoreCase(osIdentifier, RedHatOsHat))
				{
					// Needed because Redhat package takes two words
					imgClass = OsImagePictonicLinRedHatClass;
				}
				else
				{
					// Picks the first dictionary entry, in enumeration order, whose key occurs
					// anywhere inside the OS text. A text containing several keys, such as HP and
					// HP-UX, gets whichever comes first. Android, iOS and BlackBerry are reached
					// only through this lookup in this method.
					var oswImageClass = ImageCssClassDictionary.FirstOrDefault(imageClass => osIdentifier.Contains(imageClass.Key));
					// With no match, FirstOrDefault returns the default pair, whose Key is null,
					// so the generic class stays.
					if (oswImageClass.Key != null)
					{
						imgClass = oswImageClass.Value;
					}
				}
			}

			return imgClass;
		}

		/// <summary>
		/// Gets the name of a OS image file considering the os name and form factor.
		/// </summary>
		/// <param name="osIdentifier">The OS identifier.</param>
		/// <param name="formFactor">The form factor.</param>
		/// <returns>The OS image file.</returns>
		public static string GetImageIndex(string osIdentifier, int formFactor = (int)FormFactorType.Desktop)
		{
			// Desktop and any unrecognised form factor start from the network computer image,
			// while mobile and tablet start from their own device images. The OS rules below may
			// replace either.
			string image = NetworkComputer1616File;
			if (formFactor == (int)FormFactorType.Mobile || formFactor == (int)FormFactorType.Tablet)
			{
				image = formFactor == (int)FormFactorType.Tablet ? TabletPngFile : MobileDevicePngFile;
			}

			if (!string.IsNullOrWhiteSpace(osIdentifier))
			{
				string osName = osIdentifier.ToUpper();
				// Windows text goes to UtilsHelper.GetWindowsIcon, which runs the same test order
				// as the CSS chain but returns file names.
				if (ContainsIgnoreCase(osName, WindowsOs))
				{
					// Windows case
					image = GetWindowsIcon(osName, formFactor);
				}
				else if (ContainsIgnoreCase(osName, RedHatOsRed) && ContainsIgnoreCase(osName, RedHatOsHat))
				{
					image = OsRedHatGifFile;
				}
				else if (ContainsIgnoreCase(osName, AndroidOs))
				{
					// Android, iOS and BlackBerry pick the tablet image only for the tablet form
					// factor; mobile, desktop and all other values get the phone-style image.
					image = formFactor == (int)FormFactorType.Tablet ? AndroidTabletPngFile : OsAndroidGifFile;
				}
				else if (ContainsIgnoreCase(osName, IosOs))
				{
					image = formFactor == (int)FormFactorType.Tablet ? IosTabletPngFile : OsIosPngFile;
				}
				else if (osName.Contains(BlackBerryOs))
				{
					image = formFactor == (int)FormFactorType.Tablet ? BlackBerryTabletPngFile : BlackBerryPngFile;
				}
				else
				{
					// The same first-match substring search as the CSS lookup, but over file
					// names. Text that matches no OSImages key keeps the form-factor default.
					var osImage = OSImages.FirstOrDefault(osImage1 => osName.Contains(osImage1.Key));
					if (osImage.Key != null)
					{
						image = osImage.Value;
					}
				}
			}

			return image;
		}
		
		/// <summary>
		/// Gets the language display name of a language definition
		/// </summary>
		/// <param name="languageId">The language identifier.</param>
		/// <returns>The language display name.</returns>
		public static string GetLanguageDisplayName(string languageId)
		{
			// Stays empty when the id is not valid hexadecimal, for example "04G9", because
			// TryParse then fails.
			string languageName = string.Empty;
			int lcid;
			// The id is read as hex, e.g. "0409" gives LCID 1033 and then the parent culture name.
			// An LCID the platform does not know gives an empty name.
			if (int.TryParse(languageId, NumberStyles.HexNumber, null, out lcid))
			{
				if (!string.IsNullOrWhiteSpace(languageId))
				{
					try
					{
						// Parent drops the region and the result is upper-cased, so LCID 1033
						// (en-US) gives "EN".
						languageName = new CultureInfo(lcid).Parent.Name.ToUpper();
					}
					catch (ArgumentException)
					{
						languageName = string.Empty;
					}
				}
			}

			return languageName;
		}

		/// <summary>
		/// Translates numeric data related to relay status to a best suited representation.
		/// </summary>
		/// <param name="relayStatus">The relay status.</param>
		/// <returns>The related relay status</returns>
		public static string GetRelayStatus(int relayStatus)
		{
			// Only PendingActive, Active and InactiveAndInConflict have their own text. Every
			// other value, including numbers outside the enum, shows the No resource.
			switch (relayStatus)
			{
				case (int)AlarmSiteRelay.Relay_Status.PendingActive:
					return ComputersResources.IDS_PendingActivation;
				case (int)AlarmSiteRelay.Relay_Status.Active:
					return ComputersResources.IDS_YES;
				case (int)AlarmSiteRelay.Relay_Status.InactiveAndInConflict:
					return ComputersResources.IDS_PendingDeactivation;
				default:
					return ComputersResources.IDS_NO;
			}
		}

		/// <summary>
		/// Gets the vulnerability image index.
		/// </summary>
		/// <param name="vulnerabilityLevel">The vulnerability level.</param>
		/// <returns>File index</returns>
		public static string GetVulnImageIndex(int vulnerabilityLevel)
		{
			string index = vulnerabilityLevel.ToString();
			// Levels below 10 get a leading zero, so 7 gives "07", while 10 and 12 stay "10" and
			// "12".
			if (vulnerabilityLevel < MaxVulnerabilityLevel)
			{
				index = string.Format("0{0}", vulnerabilityLevel);
			}

			return index;
		}

		public static string GelVulnerabilityLevelCssClass(int? vulnerabilityLevel)
		{
			// The 00 format pads to two digits and a null level counts as 0, so 5 gives
			// vulnerabilityLevel05 and null gives vulnerabilityLevel00.
			return string.Format("vulnerability-level vuln-font-size vulnerabilityLevel{0:00} icon-pictos-418", vulnerabilityLevel ?? 0);
		}

		private static string GetWindowsCssClass(string os, int formFactor)
		{
			// The desktop default is win-03, and mobile and tablet use win-01. The chain below
			// runs in order and the first match replaces the default. For example, "MICROSOFT
			// WINDOWS 7 ENTERPRISE" fails every test here and in the additional chain until " 7",
			// which gives win-seven.
			string result = "os-image-pictonic-win-03";
			if (formFactor == (int)FormFactorType.Mobile || formFactor == (int)FormFactorType.Tablet)
			{
				result = "os-image-pictonic-win-01";
			}

			// Phone and RT builds are tested first, so their tablet-or-phone choice wins over any
			// version number also found in the text.
			if (os.Contains("PHONE"))
			{
				result = formFactor == (int)FormFactorType.Tablet
					? "os-image-pictonic-win-01"
					: "os-image-pictonic-win-04";
			}
			else if (os.Contains(" RT"))
			{
				result = formFactor == (int)FormFactorType.Tablet
					? "os-image-pictonic-win-01"
					: "os-image-pictonic-win-04";
			}
			else if (os.Contains("WINDOWS 9"))
			{
				result = "os-image-pictonic-win-02";
			}
			else if (os.Contains("WINDOWS ME"))
			{
				result = "os-image-pictonic-win-03";
			}
			else if (os.Contains("WINDOWS XP"))
			{
				result = "os-image-pictonic-win-03";
			}
			else
			{
				// Passing the current result lets text that matches no later rule keep the
				// form-factor default.
				result = GetAdditionalWindowsCssClass(os, formFactor, result);
			}
			return result;
		}

		private static string GetAdditionalWindowsCssClass(string os, int formFactor, string result)
		{
			// The year and name tests come before " 7" and " 8", and NT comes last, so every
			// earlier pattern takes precedence over the broad NT substring.
			if (os.Contains("2000"))
			{
				result = "os-image-pictonic-win-02";
			}
			else if (os.Contains("2003"))
			{
				result = "os-image-pictonic-win-03";
			}
			else if (os.Contains("VISTA"))
			{
				result = "os-image-pictonic-win-seven";
			}
			else if (os.Contains("2008") || os.Contains("LONGHORN"))
			{
				result = "os-image-pictonic-win-seven";
			}
			else if (os.Contains(" 7"))
			{
				result = "os-image-pictonic-win-seven";
			}
			else if (os.Contains(" 8"))
			{
				// " 8" takes the tablet class only for the tablet form factor; mobile and desktop
				// get win-04.
				result = formFactor == (int)FormFactorType.Tablet
					? "os-image-pictonic-win-01"
					: "os-image-pictonic-win-04";
			}
			else if (os.Contains("2012"))
			{
				result = "os-image-pictonic-win-04";
			}
			else if (os.Contains("NT"))
			{
				result = "os-image-pictonic-win-02";
			}
			return result;
		}

		/// <summary>
		/// Delegates so that the file-name constants and their test chain live in UtilsHelper
		/// beside the icon tables.
		/// </summary>
		private static string GetWindowsIcon(string os, int formFactor)
		{
			return UtilsHelper.GetWindowsIcon(os, formFactor);
		}

		/// <summary>
		/// Ordinal, case-insensitive search. An empty word matches any paragraph and a null
		/// paragraph throws, which is why callers check for whitespace first.
		/// </summary>
		private static bool ContainsIgnoreCase(string paragraph, string word)
		{
			return paragraph.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}

	/// <summary>
	/// Holds the file-name side of the OS mapping: the Windows icon chain and the two vendor and OS
	/// tables that Utils reads for non-Windows text.
	/// </summary>
	internal static class UtilsHelper
	{
		private const string WindowsPhoneOs = "PHONE";
		private const string WindowsRtOs = " RT";
		private const string Windows9Os = "WINDOWS 9";
		private const string WindowsMeOs = "WINDOWS ME";
		private const string WindowsXpOs = "WINDOWS XP";
		private const string Windows2000Os = "2000";
		private const string Windows2003Os = "2003";
		private const string WindowsVistaOs = "VISTA";
		private const string Windows2008Os = "2008";
		private const string WindowsLongHornOs = "LONGHORN";
		private const string Windows7Os = " 7";
		private const string Windows8Os = " 8";
		private const string Windows2012Os = "2012";
		private const string WindowsNtOs = "NT";
		private const string WindowsGeneric1616PngFile = "WindowsGeneric16x16.png";
		private const string Windows8TabletPngFile = "Windows8Tablet.png";
		private const string OsWindowsPhonePhonePngFile = "oswindowsphonephone.png";
		private const string OsWindows8PngFile = "oswindows8.png";
		private const string OsWindows9XGifFile = "oswin9x.gif";
		private const string OsWindowsMeGifFile = "oswindowsme.gif";
		private const string OsWindowsXpGifFile = "oswindowsxp.gif";
		private const string OsWindows2KGifFile = "oswin2k.gif";
		private const string OsWindows2K3GifFile = "oswin2k3.gif";
		private const string OsWindowsVistaGifFile = "oswindowsvista.gif";
		private const string OsWindows2008GifFile = "oswindows2008.png";
		private const string OsWindows7GifFile = "oswindows7.gif";
		private const string OsWindowsNtGifFile = "oswindowsnt.gif";

		internal static string GetWindowsIcon(string os, int formFactor)
		{
			// Tests the same substrings in the same order as Utils.GetWindowsCssClass. The default
			// is the generic Windows image, or the Windows 8 tablet image for mobile and tablet.
			string result = WindowsGeneric1616PngFile;
			if (formFactor == (int)FormFactorType.Mobile || formFactor == (int)FormFactorType.Tablet)
			{
				result = Windows8TabletPngFile;
			}

			if (os.Contains(WindowsPhoneOs))
			{
				// A phone build gets the tablet image only for the tablet form factor; mobile,
				// desktop and other values get the phone image.
				result = formFactor == (int)FormFactorType.Tablet
					? Windows8TabletPngFile
					: OsWindowsPhonePhonePngFile;
			}
			else if (os.Contains(WindowsRtOs))
			{
				result = formFactor == (int)FormFactorType.Tablet
					? Windows8TabletPngFile
					: OsWindows8PngFile;
			}
			else if (os.Contains(Windows9Os))
			{
				result = OsWindows9XGifFile;
			} 
			else if (os.Contains(WindowsMeOs))
			{
				result = OsWindowsMeGifFile;
			}
			else if (os.Contains(WindowsXpOs))
			{
				result = OsWindowsXpGifFile;
			}
			else
			{
				// Passing result through keeps the form-factor default for Windows text that
				// matches none of the additional rules.
				result = GetAdditionalWindowsIcon(os, formFactor, result);
			}
			return result;
		}

		private static string GetAdditionalWindowsIcon(string os, int formFactor, string result)
		{
			if (os.Contains(Windows2000Os))
			{
				result = OsWindows2KGifFile;
			}
			else if (os.Contains(Windows2003Os))
			{
				result = OsWindows2K3GifFile;
			}
			else if (os.Contains(WindowsVistaOs))
			{
				result = OsWindowsVistaGifFile;
			}
			else if (os.Contains(Windows2008Os) || os.Contains(WindowsLongHornOs))
			{
				// 2008 and LONGHORN share one image and Vista has its own, whereas the CSS chain
				// gives win-seven to all three.
				result = OsWindows2008GifFile;
			}
			else if (os.Contains(Windows7Os))
			{
				result = OsWindows7GifFile;
			}
			else if (os.Contains(Windows8Os))
			{
				result = formFactor == (int)FormFactorType.Tablet
					? Windows8TabletPngFile
					: OsWindows8PngFile;
			}
			else if (os.Contains(Windows2012Os))
			{
				// 2012 uses the Windows 8 image whatever the form factor.
				result = OsWindows8PngFile;
			}
			else if (os.Contains(WindowsNtOs))
			{
				result = OsWindowsNtGifFile;
			}
			return result;
		}

		/// <summary>
		/// Keys are matched as substrings of the upper-cased OS text in enumeration order. Keys
		/// that sit inside other keys, such as HP inside HP-UX, and general words such as LINUX and
		/// UNIX therefore affect which image a text gets.
		/// </summary>
		internal static readonly Dictionary<string, string> OSImages = new Dictionary<string, string>
		{
			{ "SUNOS", "ossun.gif" },
			{ "DLINK", "osdlink.png" },
			{ "LINKSYS", "oslinksys.png" }, 
			{ "DELL", "osdell.png" }, 
			{ "IBM", "osibm.png" },
			{ "JUNIPER", "osjunipernetworks.png" }, 
			{ "NORTEL", "osnortel.png" }, 
			{ "3COM", "os3com.png" }, 
			{ "HP", "oshp.png" },
			{ "SONICWALL", "ossonicwall.png" }, 
			{ "ALCATEL", "osalcatellucent.png" }, 
			{ "NETGEAR", "osnetgear.png" },
			{ "SYMBIAN", "ossymbian.png" },	
			{ "CISCO", "oscisco.gif" }, 
			{ "KNOPPIX", "osfrugalware.gif" }, 
			{ "FRUGALWARE", "osfrugalware.gif" }, 
			{ "CENTOS", "oscentos.gif" },
			{ "NETBSD", "osnetbsd.gif" }, 
			{ "OPENBSD", "osopenbsd.gif" }, 
			{ "FREEBSD", "osfreebsd.gif" }, 
			{ "SLACK", "osslack.gif" },
			{ "GENTOO", "osgentoo.gif" }, 
			{ "UBUNTU", "osubuntu.gif" }, 
			{ "DEBIAN", "osdebian.gif" }, 
			{ "ORACLE", "osoraclelinux.gif" },
			{ "PCLINUXOS", "ospclinuxos.gif" }, 
			{ "MANDRAKE", "osmandriva.gif" }, 
			{ "MANDRIVA", "osmandriva.gif" }, 
			{ "SUSE", "ossuse.gif" },
			{ "FEDORA", "osfedora.gif" }, 
			{ "NOVELL", "osnovell.gif" }, 
			{ "MAC", "osmac.gif" }, 
			{ "DARWIN", "osmac.gif" }, 
			{ "LINUX", "osunix.gif" }, 
			{ "UNIX", "osunix.gif" }, 
			{ "IRIX", "osunix.gif" }, 
			{ "HP-UX", "osunix.gif" }
		};

		/// <summary>
		/// CSS counterpart of OSImages. It also lists ANDROID, IOS and BLACKBERRY because
		/// GetImageCssClass has no separate branches for them. Its entries are in a different order
		/// from OSImages, so the two first-match searches can settle on different keys for the same
		/// text.
		/// </summary>
		internal static readonly Dictionary<string, string> ImageCssClassDictionary = new Dictionary<string, string>
		{
			{ "SUNOS", "os-image-pictonic-linux_1" },
			{ "MAC", "os-image-pictonic-apple" }, 
			{ "DARWIN", "os-image-pictonic-apple" }, 
			{ "NOVELL", "os-image-pictonic-linux_1" },
			{ "FEDORA", "os-image-pictonic-lin-fedora" }, 
			{ "SUSE", "mfizz-suse" }, 
			{ "MANDRAKE", "os-image-pictonic-linux_1" }, 
			{ "MANDRIVA", "os-image-pictonic-linux_1" },
			{ "PCLINUXOS", "os-image-pictonic-linux_1" }, 
			{ "DEBIAN", "os-image-pictonic-lin-debian" }, 
			{ "ORACLE", "os-image-pictonic-lin-oracle" }, 
			{ "UBUNTU", "os-image-pictonic-lin-ubuntu" }, 
			{ "GENTOO", "os-image-pictonic-linux_1" },
			{ "SLACK", "os-image-pictonic-linux_1" }, 
			{ "FREEBSD", "mfizz-freebsd" }, 
			{ "OPENBSD", "os-image-pictonic-linux_1" }, 
			{ "NETBSD", "mfizz-icon-netbsd" }, 
			{ "CENTOS", "os-image-pictonic-lin-centos" }, 
			{ "FRUGALWARE", "os-image-pictonic-linux_1" }, 
			{ "KNOPPIX", "os-image-pictonic-linux_1" }, 
			{ "LINUX", "os-image-pictonic-linux_1" },
			{ "UNIX", "os-image-pictonic-linux_1" }, 
			{ "IRIX", "os-image-pictonic-linux_1" }, 
			{ "HP-UX", "os-image-pictonic-linux_1" }, 
			{ "CISCO", "icon icon-pictos-4-45" }, 
			{ "ANDROID", "os-image-pictonic-android" }, 
			{ "IOS", "os-image-pictonic-ios" }, 
			{ "BLACKBERRY", "mfizz-blackberry" }, 
			{ "SYMBIAN", "icon icon-pictos-490" }, 
			{ "NETGEAR", "icon icon-pictos-4-45" }, 
			{ "ALCATEL", "icon icon-pictos-4-45" }, 
			{ "SONICWALL", "icon icon-pictos-4-45" }, 
			{ "HP", "icon icon-pictos-4-45" }, 
			{ "3COM", "icon icon-pictos-4-45" }, 
			{ "NORTEL", "icon icon-pictos-4-45" }, 
			{ "JUNIPER", "icon icon-pictos-4-45" }, 
			{ "IBM", "icon icon-pictos-4-45" }, 
			{ "DELL", "icon icon-pictos-4-45" }, 
			{ "LINKSYS", "icon icon-pictos-4-45" }, 
			{ "DLINK", "icon icon-pictos-4-45" },
		};
	}

}
