/*
 * Names the hardware analysis module and its methods. Path nests the ID under
 * "idOverviewFramework", giving "idOverviewFramework\idAnalyzeCat_Hardware".
 */
using System.IO;

namespace Utils
{
    class Mod_Analyze_Hardware
    {
        public static string ID
        {
            get { return ("idAnalyzeCat_Hardware"); }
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
