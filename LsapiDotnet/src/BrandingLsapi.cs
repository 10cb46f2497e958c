using System;
using System.Runtime.InteropServices;

namespace LsapiDotnet
{
    /// <summary>
    /// This class implements the methods for accessing the branding text
    /// string from LSAPI VC++ dll's.
    /// </summary>
    public partial class BrandingLsapi
    {
        /// <summary>
        /// These values are the string ids passed to the native loader and must keep their numbers
        /// to select the same entries.
        /// </summary>
        public const int COMPANYNAME_LONG = 0;
        public const int COMPANYNAME_SHORT = 1;
        public const int COMPANYNAME_ID = 2;
        public const int COMPANYNAME_COPYRIGHT = 3;
        public const int PRODUCTNAME_LONG = 4;
        public const int PRODUCTNAME_SHORT = 5;
        public const int PRODUCTNAME_EXTRASHORT = 6;
        public const int PRODUCTNAME_LINK = 7;
        public const int PRODUCTNAME_MAJORVER = 8;
        public const int PRODUCTNAME_MINORVER = 9;
        public const int WEBSITES_COMPANY_NAME = 10;
        public const int WEBSITES_COMPANY_URL = 11;
        public const int WEBSITES_COMPANY_EMAIL = 12;
        public const int WEBSITES_SALES_NAME = 13;
        public const int WEBSITES_SALES_URL = 14;
        public const int WEBSITES_SALES_EMAIL = 15;
        public const int WEBSITES_SUPPORT_NAME = 16;
        public const int WEBSITES_SUPPORT_URL = 17;
        public const int WEBSITES_SUPPORT_EMAIL = 18;
        public const int NODEWEBSITES_SITENAME = 19;
        public const int SERVICENAMES_INTNAMES = 20;
        public const int MISCELLANEOUS_AUTOCHECK = 21;
        public const int MISCELLANEOUS_PRODUCTSUITE = 22;
        public const int REGISTRY_REGROOT = 23;
        public const int PRODUCTNAME_BUILD = 24;
        public const int ATTENDANT_DISPLAYNAME = 25;
        public const int INSTALL_LANGUAGE_ID = 26;
        public const int PRODUCTNAME_EXTRALONG = 27;
        public const int INSTALLATION_ID = 28;
        public const int PRODUCTNAME_LITE_EDITION = 29;
        public const int PRODUCTNAME_FULL_EDITION = 30;

        /// <summary>
        /// import statement to get access to LSAPI BRAND_String, resource DLL
        /// </summary>
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode)]
        private static extern int LoadBrandingString(
            int StringID,            // table id corresponding to the string
            IntPtr BUFFER,           // buffer for string
            int BUFFERMAX           // size of buffer
        );

        /// <summary>
        /// This function accesses the the LSAPI BRAND_String, resource DLL
        /// </summary>
        /// <returns>returns the branding string requested or emptystring to 
        /// indicate the stringid was not loaded</returns>
        public static string LoadBrandingString(int StringID)
        {
            try
            {
                // The buffer is 2048 bytes and the native call is told 1024, which matches 1024
                // UTF-16 characters at two bytes each.
                IntPtr buff = Marshal.AllocHGlobal(2048);
                Marshal.WriteInt16(buff, 0);
                LoadBrandingString(StringID, buff, (1024));
                // The text is read up to the first null character, so the native side must
                // terminate the string within the buffer.
                string result = Marshal.PtrToStringUni(buff);
                // This free is skipped if the conversion throws, and the catch then returns an
                // empty string.
                Marshal.FreeHGlobal(buff);
                return result;
            }
            catch (Exception)
            {
                // Any failure, including a missing or unloadable DLL, is reported to callers as an
                // empty string.
                return ("");
            }
        }
    }
}
