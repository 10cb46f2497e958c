/*
 * Wraps the native LoadBrandingString export so managed callers get branding strings by numeric
 * ID. The public overload allocates an unmanaged buffer, lets the native call fill it, copies the
 * text out as a UTF-16 string and frees the buffer. Any exception is logged through LANDETROLog
 * and gives an empty string.
 */
namespace quickstartui{
    using System;
    using System.Runtime.InteropServices;

    // LoadBrandingString declarations for callers that wish to use unmanaged strings.
    class LoadBrandingLSAPI
    {
        /// <summary>
        /// String IDs for LoadBrandingString; 6, 8, 9 and 23 match the values LANDETROLog declares
        /// for the same strings.
        /// </summary>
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

        //Declaration for LoadBrandingString
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString( int StringID, IntPtr BUFFER, int BUFFERMAX );  

        public static String LoadBrandingString( int StringID)
        {
            try
            {
                IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal( 2048 );
                // A zero UTF-16 character is written first so that, if the native call writes
                // nothing, PtrToStringUni reads an empty string instead of leftover memory.
                System.Runtime.InteropServices.Marshal.WriteInt16( pBuffer, 0 );
                // The limit passed is half of the 2048 bytes allocated, so a limit counted in
                // two-byte characters still fits the buffer; the native return value is ignored.
                LoadBrandingString( StringID, pBuffer, 1024);
                String sBranding =  System.Runtime.InteropServices.Marshal.PtrToStringUni( pBuffer );
                System.Runtime.InteropServices.Marshal.FreeHGlobal( pBuffer );
                return sBranding;
            }
            catch (System.Exception err)
            {
                // The message is passed without parameters, so it is logged as it is and braces in
                // it are harmless; a failed lookup and an empty branding string both return "".
                NorveRio.LANDETROLog.LogError("Exception in BrandingAPI.LoadBrandingString: "+err.Message);
                return "";
            }
        }
    }
}
