/*
 * Fetches a branding text by numeric ID from a native string-loading export. The public overload
 * gives the native function an unmanaged buffer of 1024 UTF-16 characters, copies the result into
 * a managed string and frees the buffer. If an exception is thrown, it logs the message and
 * returns an empty string.
 */
using System;
using System.Runtime.InteropServices;


namespace computergroupproperties
{
	class LoadBrandingLSAPI
	{
		// BrandingAPI StringId enumeration
		private const int COMPANYNAME_LONG = 0;
		private const int COMPANYNAME_SHORT = 1;
		private const int COMPANYNAME_ID = 2;
		private const int COMPANYNAME_COPYRIGHT = 3;
		private const int PRODUCTNAME_LONG = 4;
		private const int PRODUCTNAME_SHORT = 5;
		private const int PRODUCTNAME_EXTRASHORT = 6;
		private const int PRODUCTNAME_LINK = 7;
		private const int PRODUCTNAME_MAJORVER = 8;
		private const int PRODUCTNAME_MINORVER = 9;
		private const int WEBSITES_COMPANY_NAME = 10;
		private const int WEBSITES_COMPANY_URL = 11;
		private const int WEBSITES_COMPANY_EMAIL = 12;
		private const int WEBSITES_SALES_NAME = 13;
		private const int WEBSITES_SALES_URL = 14;
		private const int WEBSITES_SALES_EMAIL = 15;
		private const int WEBSITES_SUPPORT_NAME = 16;
		private const int WEBSITES_SUPPORT_URL = 17;
		private const int WEBSITES_SUPPORT_EMAIL = 18;
		private const int NODEWEBSITES_SITENAME = 19;
		private const int SERVICENAMES_INTNAMES = 20;
		private const int MISCELLANEOUS_AUTOCHECK = 21;
		private const int MISCELLANEOUS_PRODUCTSUITE = 22;
		private const int PRODUCT_REGISTRY_KEY = 23;
		private const int PRODUCT_BUILDNO = 24;
		private const int ATTENDANT_DISPLAYNAME = 25;
		private const int INSTALL_LANGUAGE_ID = 26;
		private const int PRODUCTNAME_EXTRALONG = 27;
		private const int INSTALLATION_ID = 28;
		//BrandingAPI function declaration
		[DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		private static extern int LoadBrandingString(Int32 StringID, IntPtr BUFFER, Int32 BUFFERMAX);

		/// <summary>
		/// StringID is passed straight to the native function; the private constants above give the
		/// IDs, so PRODUCTNAME_SHORT asks for ID 5. The native call's int result is ignored, so
		/// what ends up in the buffer is the only result.
		/// </summary>
		public static string LoadBrandingString(Int32 StringID)
		{
			try
			{
				IntPtr ptrResult;
				// 1024 * 2 = 2048 bytes holds 1024 two-byte UTF-16 characters. The native call
				// gets the character count 1024 as its maximum, not the byte size.
				ptrResult = Marshal.AllocHGlobal(1024 * 2);
				Marshal.WriteInt16(ptrResult, 0);
				LoadBrandingString(StringID, ptrResult, 1024);
				string strLabel;
				// Reads up to the first null character. The first character is zeroed before the
				// call, so a call that writes nothing gives an empty string.
				strLabel = Marshal.PtrToStringUni(ptrResult);
				Marshal.FreeHGlobal(ptrResult);
				return strLabel;
			}
			catch (Exception ex)
			{
				// An exception from the allocation, from the native call (such as a DLL that
				// cannot be loaded) or from the copy ends here. The caller then gets an empty
				// string, the same value a call that writes nothing gives.
				NorveRio.LANDETROLog.LogError("Exception in BrandingAPI.LoadBrandingString: " + ex.Message);
				return "";
			}
		}
	}
}
