/*
 * Names the licensing module and its single Show method; Path returns the bare ID.
 */
using System.IO;

namespace Utils
{
    class Mod_Config_General_Licensing
    {
        public static string ID
        {
            get { return ("DORVALIXLicense"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_Show = "Show";
        #endregion
    }
}
