/*
 * Reads one fixed product's install date from the machine-wide uninstall registry key and returns
 * it as a DateTime.
 */
using System;
using Microsoft.Win32;

namespace AnalyzeCatPatches.Utils
{
    public class ProductDetails
    {
        public DateTime GetInstallDate()
        {
            DateTime dt = new DateTime();

            // A missing key makes GetValue return null, which Convert.ToString turns into an empty
            // string.
            var o = Convert.ToString(Registry.GetValue(string.Format("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{{{0}}}", "160301de-306a-4ade-8a47-bc5790af0486"), "InstallDate", string.Empty));

            DateTime installDate;
            // Only an exact eight-digit yyyyMMdd string parses; anything else leaves dt at
            // DateTime.MinValue.
            if (!string.IsNullOrEmpty(o) && DateTime.TryParseExact(o, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out installDate))
            {
                dt = installDate;
            }

            return dt;
        }
    }
}
