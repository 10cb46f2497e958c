/*
 * Static helpers: a language display name from a hex ID, a directory check and the fixed
 * advanced-filter name.
 */
using System;
using System.Linq;
using System.IO;

namespace HubBetweenProducts
{
    public static class UsefulMethods
    {
        public static string LanguageDisplayName(string langID)
        {
            string languageDisplayName;
            int intLangID;
            // The ID is parsed as hexadecimal, so "0409" becomes 1033; unparseable text gives
            // "n/a".
            if (Int32.TryParse(langID, System.Globalization.NumberStyles.HexNumber, null, out intLangID))
            {
                languageDisplayName = new System.Globalization.CultureInfo(intLangID).DisplayName;
            }
            else
            {
                languageDisplayName = "n/a";
            }
            return languageDisplayName;
        }

        public static bool IsDirectoryEmpty(string path)
        {
            // Only files directly in the folder count, so a folder holding only subfolders is
            // reported as empty.
            return !Directory.GetFiles(path).Any();
        }

        public static string GetDefaultAdvancedFilterName()
        {
            return "AdvancedFiltering";
        }
    }
}
