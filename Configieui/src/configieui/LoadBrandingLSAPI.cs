/*
 * Fetches branding strings by numeric ID from the native apistrings.dll. The public
 * LoadBrandingString overload owns an unmanaged buffer for the call. It allocates the buffer,
 * seeds it with an empty string, lets the native export fill it, copies the text out as UTF-16 and
 * frees it. Any exception is logged and turned into an empty string, so callers get text rather
 * than an exception.
 */
using System;
using System.Runtime.InteropServices;
using NorveRio;

namespace configieui
{
  class LoadBrandingLSAPI
  {
    /// <summary>
    /// IDs are passed as StringID and run from 0 to 28.
    /// </summary>
    const int COMPANYNAME_LONG = 0;
    const int COMPANYNAME_SHORT = 1;
    const int COMPANYNAME_ID = 2;
    const int COMPANYNAME_COPYRIGHT = 3;
    const int PRODUCTNAME_LONG = 4;
    const int PRODUCTNAME_SHORT = 5;
    const int PRODUCTNAME_EXTRASHORT = 6;
    const int PRODUCTNAME_LINK = 7;
    const int PRODUCTNAME_MAJORVER = 8;
    const int PRODUCTNAME_MINORVER = 9;
    const int WEBSITES_COMPANY_NAME = 10;
    const int WEBSITES_COMPANY_URL = 11;
    const int WEBSITES_COMPANY_EMAIL = 12;
    const int WEBSITES_SALES_NAME = 13;
    const int WEBSITES_SALES_URL = 14;
    const int WEBSITES_SALES_EMAIL = 15;
    const int WEBSITES_SUPPORT_NAME = 16;
    const int WEBSITES_SUPPORT_URL = 17;
    const int WEBSITES_SUPPORT_EMAIL = 18;
    const int NODEWEBSITES_SITENAME = 19;
    const int SERVICENAMES_INTNAMES = 20;
    const int MISCELLANEOUS_AUTOCHECK = 21;
    const int MISCELLANEOUS_PRODUCTSUITE = 22;
    const int PRODUCT_REGISTRY_KEY = 23;
    const int PRODUCT_BUILDNO = 24;
    const int ATTENDANT_DISPLAYNAME = 25;
    const int INSTALL_LANGUAGE_ID = 26;
    const int PRODUCTNAME_EXTRALONG = 27;
    const int INSTALLATION_ID = 28;

    [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
    private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

    /*--------------------------------------------------------
	    LoadBrandingString()
    --------------------------------------------------------*/
    public static string LoadBrandingString(int StringID)
    {
      try
      {
        // 2048 bytes match the 1024 passed as BUFFERMAX at two bytes per UTF-16 character.
        IntPtr buffer = Marshal.AllocHGlobal(2048); 
        // A 16-bit zero makes the buffer a valid empty string first, so if the native call writes
        // nothing, PtrToStringUni returns "".
        Marshal.WriteInt16(buffer, 0);
        LoadBrandingString(StringID, buffer, 1024);
        // The text is read up to the first null character; the int returned by the native call is
        // not consulted.
        string strTemp = Marshal.PtrToStringUni(buffer);

        Marshal.FreeHGlobal(buffer);
        
        return strTemp;

      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception in BrandingAPI.LoadBrandingString: " + ex.Message);
        return "";
      }
    }

  }
}
