/*
 * Names the scans activity module and its two method strings; Path is the bare ID, so the module
 * is addressed without a parent.
 */
using System.IO;

namespace Utils
{
    class Mod_Action_Activity_Scans
    {
        public static string ID
        {
            get { return ("idOperationsScans"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_Show = "Show";
        public const string MTD_RefreshLiveStatus = "RefreshLiveStatus";
        #endregion
    }
}
