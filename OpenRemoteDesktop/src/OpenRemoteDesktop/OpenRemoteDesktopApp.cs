/*
 * Sorts ListView items by image index first and then by text, where text made only of digits is
 * ordered by numeric value and other text case-insensitively. ImageTextComparer hands every tie on
 * image index to one NumberCaseInsensitiveComparer it holds. LoadBrandingLSAPI reads Unicode
 * strings from a native library into an unmanaged buffer and returns an empty string if the call
 * throws.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace OpenRemoteDesktop
{
    #region ImageTextComparer
    //<summary>
    //- Compares the ImageIndex / Text property of two ListViewItems for ListView sorting criteria.
    //</summary>
    public class ImageTextComparer : IComparer
    {
        /// <summary>
        /// Typed as the derived class so that its hiding Compare is the one called; a call through
        /// IComparer or the base type would skip the numeric path.
        /// </summary>
        NumberCaseInsensitiveComparer ObjectCompare;
        public ImageTextComparer()
        {
            ObjectCompare = new NumberCaseInsensitiveComparer();
        }

        /// <summary>
        /// Items with a lower ImageIndex sort first, for example index 0 before index 1 whatever
        /// their text. Both arguments must be ListViewItem or the cast throws.
        /// </summary>
        public int Compare(Object x, Object y)
        {
            int valX, valY;

            ListViewItem itemX = (ListViewItem)x;
            valX = itemX.ImageIndex;
            ListViewItem itemY = (ListViewItem)y;
            valY = itemY.ImageIndex;

            //If they are the same type, compare the name.
            if (valX < valY)
                return -1;
            else if (valX == valY)
                return ObjectCompare.Compare(itemX.Text, itemY.Text);
            else
                return 1;
        }

    }//ImageTextComparer

    public class NumberCaseInsensitiveComparer : CaseInsensitiveComparer
    {
        public NumberCaseInsensitiveComparer() : base() { }

        /// <summary>
        /// Declared with new rather than override, so only callers holding this exact type reach
        /// the numeric comparison.
        /// </summary>
        public new int Compare(Object x, Object y)
        {
            if (x is string && y is string
                && IsWholeNumber((string)x) && IsWholeNumber((string)y)
                )
            {
                // Leading zeros are stripped so that a shorter number is smaller; for example
                // "007" against "12" becomes "7" against "12", and length 1 beats length 2. Equal
                // lengths fall back to ordinal digit order, and "000" and "0" both become empty
                // and compare equal.
                string numX = ((string)x).TrimStart('0'), numY = ((string)y).TrimStart('0');
                return numX.Length != numY.Length ? numX.Length.CompareTo(numY.Length) : string.CompareOrdinal(numX, numY);
            }
            //Otherwise return a plain comparison
            else
            {
                return base.Compare(x, y);
            }
        }

        /// <summary>
        /// An empty string is not treated as a whole number, so it goes to the case-insensitive
        /// comparison.
        /// </summary>
        private bool IsWholeNumber(string strNumber)
        {
            Regex objNotWholePattern = new Regex("[^0-9]");
            return strNumber.Length > 0 && !objNotWholePattern.IsMatch(strNumber);
        }
    }//NumberCaseInsensitiveComparer


    internal class LoadBrandingLSAPI
    {
        //used in LSAPI to access branding strings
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

        /// <summary>
        /// The 2048-byte buffer holds 1024 UTF-16 characters, which is why 1024 is passed as the
        /// limit.
        /// </summary>
        public static string LoadBrandingString(int StringID)
        {
            try
            {
                IntPtr buffer = Marshal.AllocHGlobal(2048);
                // A leading zero character makes the read yield an empty string if the native call
                // writes nothing.
                Marshal.WriteInt16(buffer, 0);
                int MaxChar = 1024;
                int val = LoadBrandingString(StringID, buffer, MaxChar);
                string mybuffer = Marshal.PtrToStringUni(buffer);
                Marshal.FreeHGlobal(buffer);
                return mybuffer;
            }
            catch (Exception e)
            {
                // Any failure, including the DLL not being found, is logged and reported to the
                // caller as an empty string rather than thrown.
                NorveRio.LANDETROLog.LogError("Exception in BrandingAPI.LoadBrandingString: " + e.Message);
                return "";
            }
        }

    }//LoadBrandingLSAPI
    #endregion ImageTextComparer
}
