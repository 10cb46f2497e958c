/*
 * Names the software analysis module and its methods. Path nests the ID under
 * "idOverviewFramework", giving "idOverviewFramework\idAnalyzeCat_Software".
 */
using System.IO;

namespace Utils
{
    class Mod_Analyze_Software
    {
        public static string ID
        {
            get { return ("idAnalyzeCat_Software"); }
        }

        public static string Path
        {
            get { return string.Format("{0}\\{1}", "idOverviewFramework", ID); }
        }

        #region Method
        public const string MTD_SelectEntry = "SelectEntry";
        public const string MTD_Show = "Show";
        #endregion
    }
}
