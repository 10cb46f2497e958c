/*
 * Names the product updates activity module and its method strings. Path is the bare ID. The
 * updates bar method is sent as "ShowUpdatesBar".
 */
using System.IO;

namespace Utils
{
    class Mod_Activity_ProductUpdates
    {
        public static string ID
        {
            get { return ("idOperationsUpdates"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_Show = "Show";
        public const string MTD_InitializeYellowBar = "ShowUpdatesBar";
        #endregion
    }
}
