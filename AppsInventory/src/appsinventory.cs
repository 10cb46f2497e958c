/*
 * Holds the data types and shared constants for an installed-applications inventory. TAppItem
 * describes one application by name, version and publisher, matches other items against itself and
 * formats itself for display. TCompareAppItem pairs an application with its unauthorized lists
 * before and after a change, and TDbProfile names a profile with its list type. Commons holds
 * module identifiers, a message template and two inventory queries, plus the list-joining helper
 * behind TAppItem's unauthorized-list text.
 */
using System;
using LsapiDotnet;

using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Runtime.InteropServices;

using NorveRio;


namespace AppsInventory
{
	public class TAppItem : System.IEquatable<TAppItem>
	{
		public string name { get; set; }
		public string version { get; set; }
		public string publisher { get; set; }
		public int ItemIndex { get; set; }
		/// <summary>
		/// Exposes the enum value in iind as a plain int.
		/// </summary>
		public int ImageIndex
		{
			get { return (int)iind; }
		}
		public IconsIndices iind;
		public bool merged;
		public List<string> unauthorizedList = new List<string>();
		public string unauthorizedListString
		{ 
			get 
			{
				string ret = Commons.GetStringFromSL(this.unauthorizedList);
				// An empty list shows the resource text rather than a blank string.
				return ret == "" ? Properties.Resources.IDS_Empty : ret;
			}
		}
		public List<string> authorizedList = new List<string>();

		/// <summary>
		/// Treats this item as a pattern. Name and publisher match by case-insensitive substring,
		/// and version by case-insensitive prefix, so pattern "office"/"16" matches "Microsoft
		/// Office" version "16.0.1". An empty pattern field matches anything. A null field on
		/// either side throws, which is logged and yields false.
		/// </summary>
		public bool IsMatcherFor(TAppItem toBeMatchedApp)
		{
			bool ret = false;

            try
            {
                if (toBeMatchedApp.name.ToLower().Contains(name.ToLower()) &&
                    toBeMatchedApp.publisher.ToLower().Contains(publisher.ToLower()) &&
                    toBeMatchedApp.version.ToLower().StartsWith(version.ToLower()))
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

			return ret;
		}

		/// <summary>
		/// Parts are added only when non-empty, e.g. version "2" with no publisher gives "App
		/// (Version: 2)", and publisher "X" with no version gives "App (Publisher: X)".
		/// </summary>
		public string GetApplicationString()
		{
			string applicationString = name;
			bool addClosingBracket = false;
			if(version != "")
			{
				addClosingBracket = true;
				applicationString += " (Version: " + version;
			}
			if(publisher != "")
			{
				if(addClosingBracket)
				{
					applicationString += ", Publisher: ";
				}
				else
				{
					applicationString += " (Publisher: ";
				}
				applicationString += publisher + ")";
			}
			else if(addClosingBracket)
			{
				applicationString += ")";
			}
			return applicationString;
		}

		/// <summary>
		/// Stricter than IsMatcherFor: all three fields must be equal, ignoring case.
		/// </summary>
		public bool Equals(TAppItem other)
		{
			if(name.ToLower() == other.name.ToLower() && publisher.ToLower() == other.publisher.ToLower() && version.ToLower() == other.version.ToLower())
				return true;
			return false;			
		}
	}

	public class TCompareAppItem
	{
		public string name;
		public string version;
		public string publisher;
		public List<string> beforeUnauthorizedList = new List<string>();
		public List<string> afterUnauthorizedList = new List<string>();
	}

	public class TDbProfile : System.IEquatable<TDbProfile>
	{
		public string profileName;
		public LsapiDotnet.ApplicationsListType appsType;
		public bool appliedToApplications;

		public TDbProfile(string profileName)
		{
			this.profileName = profileName;
		}
		public TDbProfile(string profileName, LsapiDotnet.ApplicationsListType appsType)
		{
			this.profileName = profileName;
			this.appsType = appsType;
		}

		/// <summary>
		/// Explicit implementation, so it is reached only through IEquatable&lt;TDbProfile&gt;,
		/// such as List.Contains. It compares profileName alone, case-sensitively.
		/// </summary>
		bool System.IEquatable<TDbProfile>.Equals(TDbProfile other)
		{
			if(this.profileName == other.profileName)
				return true;
			return false;			
		}
	};

	public class Commons
	{
		public static readonly int IIND_APP = 0;
		public static readonly int IIND_ASCENDING = 1;
		public static readonly int IIND_DESCENDING = 2;
		public static readonly int IIND_UNCHECKED = 3;
		public static readonly int IIND_CHECKED = 4;
		public static readonly int IIND_PARTIALLY = 5;
		public static readonly string SCAN_RESULTS = "scanresults.mdb";
		public static readonly string DialogCaption = LsapiDotnet.BrandingLsapi.LoadBrandingString(4);

		[DllImport("commondlg.dll", EntryPoint="DisplayPatchInfoCompleteEx", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall)]
		public static extern void DisplayPatchInfoCompleteEx(string strQNumber, string strTitle, string strDigest, string strLanguage);
			
		/// <summary>
		/// {0} is filled with the calling module's name and {1} with the target module.
		/// </summary>
		public static readonly string MOD_COMM_XML = "<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"Select\" broadcast=\"0\"></call></module>";
		/// <summary>
		/// Returns one row per distinct name/version/publisher, with null version and publisher
		/// turned into empty strings. This form uses iif.
		/// </summary>
		public static readonly string APP_DB_QUERY_ACCESS = "SELECT [AppsInstalled].[AppName], iif([AppsInstalled].[AppVersion] is null, '', [AppsInstalled].[AppVersion]) As [AppVersion], iif([AppsInstalled].[AppPublisher] is null, '', [AppsInstalled].[AppPublisher]) As [AppPublisher] FROM [AppsInstalled]  GROUP BY  [AppsInstalled].[AppName], iif([AppVersion] is null, '', [AppVersion]), iif([AppPublisher] is null, '', [AppPublisher])";
		/// <summary>
		/// Same result as the query above, written with case expressions.
		/// </summary>
		public static readonly string APP_DB_QUERY_SQL = "SELECT [AppsInstalled].[AppName],  (case when [AppsInstalled].[AppVersion] is null then '' else [AppsInstalled].[AppVersion] end) As [AppVersion],  (case when [AppsInstalled].[AppPublisher] is null then '' else [AppsInstalled].[AppPublisher] end) As [AppPublisher] FROM [AppsInstalled]  GROUP BY  [AppsInstalled].[AppName],  (case when [AppsInstalled].[AppVersion] is null then '' else [AppsInstalled].[AppVersion] end),  (case when [AppsInstalled].[AppPublisher] is null then '' else [AppsInstalled].[AppPublisher] end)";


		public static readonly string MODULE_NAME = "AppsInventory";
		public static readonly string MODULE_ID = "idAppsInventory";
		
		/// <summary>
		/// Separators go only between items, so ["a","b"] gives "a, b", and an empty list gives "".
		/// </summary>
		public static string GetStringFromSL(List<string> SL)
		{
			string ret = "";
			int i = 0;
			
			foreach(string s in SL)
			{
				i++;
				ret += s;
				if(i < SL.Count)
				{
					ret += ", ";
				}
			}

			return ret;
		}
	}
}
