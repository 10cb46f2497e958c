/*
 * Chooses the report style sheet and font family from the current culture's LCID and from whether
 * Arial Unicode MS is installed. GetAppropriatePrintStyle makes the decision. For the six listed
 * Chinese and Japanese LCIDs it checks the font, first among the installed families and then in
 * the registry Fonts key, and picks MSGothic only when the font is missing. Every other locale
 * gets Default. GetAppropriateStyleSheetFilePath and GetAppropriateFontFamily each call it again
 * and map the result to a file in the templates directory or to an installed font family. Nothing
 * is cached, so every call enumerates fonts afresh, and failures are logged and fall back to
 * Default or Arial.
 */
namespace Utils
{
    using System;
    using System.Drawing;
    using System.Drawing.Text;
    using Microsoft.Win32;

    using DevExpress.XtraGrid;
    using DevExpress.XtraPrinting;

    using NorveRio;

    public static class PrintingUtils
    {
        /// <summary>
        /// Compared against CultureInfo.CurrentCulture.LCID in GetAppropriatePrintStyle. Any LCID
        /// not listed here takes the Default style without a font check.
        /// </summary>
        public const int LCID_CHINESE_PRC = 2052; //CHINESE (PRC)
        public const int LCID_CHINESE_SN = 4100; //CHINESE (SINGAPORE)
        public const int LCID_CHINESE_TW = 1028; //CHINESE (TAIWAN)
        public const int LCID_CHINESE_HK = 3076; //CHINESE (HONG KONG)
        public const int LCID_CHINESE_MA = 5124; //CHINESE (MACAU)
        public const int LCID_JAPANESE = 1041; // Japanese

        /// <summary>
        /// FONT_ArialUnicodeMS and FONT_MSGothic are matched as case-insensitive substrings of
        /// installed family names. The TrueType variant is the value name looked up under the
        /// registry Fonts key.
        /// </summary>
        public const string FONT_Arial = "Arial";
        public const string FONT_ArialUnicodeMS = "Arial Unicode MS";
        public const string FONT_MSGothic = "MS Gothic"; 
        public const string FONT_ArialUnicodeMS_TrueType = "Arial Unicode MS (TrueType)";

        /// <summary>
        /// Appended directly to GetDataTemplatesDir, which returns a path ending in a backslash.
        /// </summary>
        public const string StyleSheet_Default = "reportstyles.repss";
        public const string StyleSheet_MSGothic = "reportstyles_msgothic.repss";

        /// <summary>
        /// Returns true when any installed family name contains "arial unicode ms", ignoring case,
        /// or when the registry fallback finds a non-empty value. Any exception gives false, which
        /// sends the listed CJK locales to the MSGothic style.
        /// </summary>
        private static bool IsDefaultFontInstalled()
        {
            bool blnRes = false;
            try
            {
                LANDETROLog.LogInfo("Checking if font is installed by browsing through the installed fonts collection");

                InstalledFontCollection installedFontCollection = new InstalledFontCollection();
                for (int i = 0; i < installedFontCollection.Families.Length; i++)
                {
                    // A substring test, so any family whose name merely contains the text also
                    // counts as installed.
                    if (installedFontCollection.Families[i].Name.ToLower().Contains(PrintingUtils.FONT_ArialUnicodeMS.ToLower()))
                    {
                        blnRes = true;
                        break;
                    }
                }

                if (blnRes)
                {
                    LANDETROLog.LogInfo("Default font was found");
                }
                else
                {
                    LANDETROLog.LogInfo("Default font not found. Checking if font is installed using registry search method");
                    // If the key is absent, OpenSubKey returns null and the next line throws,
                    // which the catch turns into false. A missing value returns the string.Empty
                    // default, which also gives false.
                    RegistryKey fontsRegKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");
                    blnRes = !string.IsNullOrEmpty(fontsRegKey.GetValue(FONT_ArialUnicodeMS_TrueType, string.Empty).ToString());
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                blnRes = false;
            }
            return blnRes;
        }

        //Function returns a value indicating which version of the printing style is to be used
        //based on the language id of the current operating system
        public static PrintingStyle GetAppropriatePrintStyle()
        {
            // Stays Default unless the locale is in the list and the font check fails. An
            // exception anywhere also leaves Default.
            PrintingStyle ret = PrintingStyle.Default;
            try
            {
                int localeid = System.Globalization.CultureInfo.CurrentCulture.LCID;
                LANDETROLog.LogInfo("OS local lang ID:{0}", localeid);

                // For example, LCID 1041 with Arial Unicode MS absent returns MSGothic. LCID 1041
                // with the font present, or LCID 1033, returns Default.
                switch (localeid)
                {
                    case LCID_CHINESE_TW:
                    case LCID_JAPANESE:
                    case LCID_CHINESE_PRC:
                    case LCID_CHINESE_HK:
                    case LCID_CHINESE_SN:
                    case LCID_CHINESE_MA:
                        LANDETROLog.LogInfo("Other language detected. Determining if default font is installed.");
                        if (IsDefaultFontInstalled())
                        {
                            LANDETROLog.LogInfo("Default font is installed - using default print style");
                            ret = PrintingStyle.Default;
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Default font is not installed - using MSGothic font");
                            ret = PrintingStyle.MSGothic;
                        }
                        break;
                    default: //standard
                        LANDETROLog.LogInfo("Standard detected. Using default font");
                        ret = PrintingStyle.Default;
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                ret = PrintingStyle.Default;
            }
            return ret;
        }

        public static string GetAppropriateStyleSheetFilePath()
        {
            LANDETROLog.LogInfo(">>");
            // If the registry lookup fails, GetDataTemplatesDir returns an empty string and the
            // result is the bare file name.
            string defaultFileName = ProductDirectories.GetDataTemplatesDir() + StyleSheet_Default;
            string fileName = "";
            try
            {
                // Re-runs the full locale and font check rather than reusing an earlier result.
                if (GetAppropriatePrintStyle() == PrintingStyle.Default)
                {
                    fileName = defaultFileName;
                }
                else
                {
                    fileName = ProductDirectories.GetDataTemplatesDir() + StyleSheet_MSGothic;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // On an exception the default sheet path is returned without the closing log line.
                return defaultFileName;
            }

            fileName = !string.IsNullOrEmpty(fileName) ? fileName : defaultFileName;
            LANDETROLog.LogInfo("<< Using style file: {0}", fileName);
            return fileName;
        }

        /// <summary>
        /// Returns the first installed family, in the collection's order, whose name contains the
        /// requested name ignoring case. If none matches, or an exception is caught, it returns
        /// Arial.
        /// </summary>
        private static FontFamily GetFontFamily(string fontFamilyName)
        {
            FontFamily fontFamily = null;
            try
            {
                LANDETROLog.LogInfo("Called for font family:{0}", fontFamilyName);
                InstalledFontCollection installedFontCollection = new InstalledFontCollection();
                // Get the array of FontFamily objects.
                for (int i = 0; i < installedFontCollection.Families.Length; i++)
                {
                    // A request for "MS Gothic" would also match a longer family name that
                    // contains it, such as a proportional variant, if that family comes first in
                    // the collection.
                    if (installedFontCollection.Families[i].Name.ToLower().Contains(
                        fontFamilyName.ToLower()))
                    {
                        fontFamily = installedFontCollection.Families[i];
                        break;
                    }
                }

                if (fontFamily == null)
                {
                    LANDETROLog.LogWarning("Failed to retrive the font family. Using Arial as default");
                    fontFamily = new FontFamily(PrintingUtils.FONT_Arial);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogWarning("Problems were encountered : {0} while retrieving font family with name: {1}. Returning Font Family: {2}", ex.Message, fontFamilyName, FONT_Arial);
                return new FontFamily(PrintingUtils.FONT_Arial);
            }
            LANDETROLog.LogInfo("Font family succesfully retrieved.");
            LANDETROLog.LogInfo("Font family name:{0}.", fontFamily.Name);
            LANDETROLog.LogInfo("<<");
            return fontFamily;
        }

        public static FontFamily GetAppropriateFontFamily()
        {
            LANDETROLog.LogInfo(">>");
            FontFamily fontFamily = null;

            try
            {
                // Default maps to Arial Unicode MS and MSGothic maps to MS Gothic. For non-listed
                // locales the font is not checked beforehand, so GetFontFamily may fall back to
                // Arial.
                if (GetAppropriatePrintStyle() == PrintingStyle.Default)
                {
                    fontFamily = GetFontFamily(FONT_ArialUnicodeMS);
                }
                else
                {
                    fontFamily = GetFontFamily(FONT_MSGothic);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // Returns null on an exception, so callers must handle a null family.
                return null;
            }
            LANDETROLog.LogInfo("<< - appropriate font family name to be used: {0}", fontFamily.Name);
            return fontFamily;
        }
    }
}
