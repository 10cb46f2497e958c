/*
 * Names the scan UI module and the security scanner module, each with its method strings; both
 * Paths return their bare IDs.
 */
using System.IO;

namespace Utils
{
    class Mod_Action_Scan
    {
        public static string ID
        {
            get { return ("StartScanUI"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_Show = "Show";
        /// <summary>
        /// The value contains a space, so it has to match exactly as "Prepare Scan".
        /// </summary>
        public const string MTD_PrepareScan = "Prepare Scan";
      

        #endregion

    }

    class Mod_Action_Scan_SecurityScanner
    {
        public static string ID
        {
            get { return ("idSecurityScanner"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        /// <summary>
        /// Holds the same "Prepare Scan" string as Mod_Action_Scan.MTD_PrepareScan.
        /// </summary>
        public const string MTD_Showshutdown = "Prepare Scan";

        #endregion
    }
}
