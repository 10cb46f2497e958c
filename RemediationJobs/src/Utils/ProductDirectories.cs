/*
 * Builds product data and install paths from registry values under HKEY_LOCAL_MACHINE. Every
 * method forms a key name from Registry.LocalMachine, a backslash and
 * BrandingLsapi.LoadBrandingString(23), adding Config for the data paths, then reads one value
 * with Registry.GetValue and appends a fixed suffix. The methods share no state and can be called
 * in any order, and each rereads the registry on every call. Any exception inside a method,
 * including a missing key, makes it return an empty string.
 */
using System;
using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
	internal static class ProductDirectories
	{

		#region data directories
		/// <summary>
		/// Example: a DataDir value of C:\Data yields C:\Data\. If the key exists but DataDir does
		/// not, the empty default still gets the suffix and the result is a lone backslash; if the
		/// key itself is missing, GetValue returns null, ToString throws and the catch leaves the
		/// empty string.
		/// </summary>
		public static string GetDataDir() 
		{
			string dir = "";
			try
			{
				// RegistryKey.ToString gives the key name HKEY_LOCAL_MACHINE, which GetValue needs
				// as the root of the full path; the branding string is joined to Config with no
				// separator added.
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\";
			}
			catch (System.Exception) {}
			return dir;
		}

		/// <summary>
		/// Same lookup as GetDataDir but without the trailing backslash, so callers add their own
		/// separator.
		/// </summary>
		public static string GetDataDirRaw()
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString();
			}
			catch (System.Exception) {}
			return dir;
		}//func GetDataDirRaw

		public static string GetDebugLogsDir() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "LogDir", "").ToString() + @"\";
			}
			catch (System.Exception) {}
			return dir;
		}

		public static string GetDataCacheDir() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				// Suffixes start with a backslash, so a DataDir value already ending in one gives
				// a doubled separator, e.g. C:\Data\ becomes C:\Data\\Cache\.
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\Cache\";
			}
			catch (System.Exception) {}
			return dir;
		}

		public static string GetDataOperationalLogsDir() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\OperationalLogs\";
			}
			catch (System.Exception) {}
			return dir;
		}

		public static string GetDataGraphicsDir() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\Graphics\";
			}
			catch (System.Exception) {}
			return dir;
		}

		public static string GetDataTemplatesDir() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\Templates\";
			}
			catch (System.Exception) {}
			return dir;
		}

		public static string GetDataLogoDir() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\Graphics\Logo\";
			}
			catch (System.Exception) {}
			return dir;
		}

		public static string GetDataHeaderLogoFilePath() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\Graphics\Logo\headerlogo.png";
			}
			catch (System.Exception) {}
			return dir;
		}

		public static string GetDataFooterLogoFilePath() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\Graphics\Logo\footerlogo.png";
			}
			catch (System.Exception) {}
			return dir;
		}
		public static string GetDataReportsDir() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
				dir = Registry.GetValue(key, "DataDir", "").ToString() + @"\Reports\";
			}
			catch (System.Exception) {}
			return dir;
		}

		#endregion

		#region setup directories
		public static string GetMainAppDir() 
		{
			string dir = "";
			try
			{
				// Setup paths read the branding key itself, without Config, from the Path and
				// AgentPath values.
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
				dir = Registry.GetValue(key, "Path", "").ToString() + @"\";
			}
			catch (System.Exception) {}
			return dir;
		}//func GetMainAppDir

		public static string GetAgentAppDir() 
		{
			string dir = "";
			try
			{
				string key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
				dir = Registry.GetValue(key, "AgentPath", "").ToString() + @"\";
			}
			catch (System.Exception) {}
			return dir;
		}

		#endregion
	}//ProductDirectories
}
