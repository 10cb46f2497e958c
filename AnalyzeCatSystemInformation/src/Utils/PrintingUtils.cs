/*
 * Chooses fonts and report stylesheets that suit the current culture. GetAppropriatePrintStyle
 * reads the culture's LCID and, for the listed Chinese and Japanese codes, asks
 * IsDefaultFontInstalled whether Arial Unicode MS is present; it picks MSGothic only when that
 * font is missing. GetAppropriateStyleSheetFilePath and GetAppropriateFontFamily each call
 * GetAppropriatePrintStyle afresh. They map its result to a stylesheet path under the templates
 * directory or to an installed font family. Every public method catches exceptions, logs them and
 * falls back to the default style, the default stylesheet or, for the font family, null.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using NorveRio;
using Microsoft.Win32;

namespace Utils
{
    /// <summary>
    ///  This class contains methods needed for proper page setup and printing depending
    /// on the language-related settings of the operating system.
    /// </summary>
    public static class PrintingUtils
    {
        // Chinese lang codes
        public const int LCID_CHINESE_PRC = 0x0804; //Chinese (PRC)
        public const int LCID_CHINESE_SN = 0x1004; //Chinese (Singapore)
        public const int LCID_CHINESE_TW = 0x0404; //Chinese (Taiwan)
        public const int LCID_CHINESE_HK = 0x0c04; //Chinese (Hong Kong)
        public const int LCID_CHINESE_MA = 0x1404; //Chinese (Macau SAR)

        //Japanese lang code
        public const int LCID_JAPANESE = 0x411; //Japanese

        // Font face names
        public const string FONT_Arial = "Arial";
        /// <summary>
        /// FONT_ArialUnicodeMS is matched as a substring of installed family names, while
        /// FONT_ArialUnicodeMS_TrueType is the registry value name read by the fallback check.
        /// </summary>
        public const string FONT_ArialUnicodeMS = "Arial Unicode MS";
        public const string FONT_MSGothic = "MS Gothic";
        public const string FONT_ArialUnicodeMS_TrueType = "Arial Unicode MS (TrueType)";

        // Report stylesheet
        public const string StyleSheet_Default = "reportstyles.repss";
        /// <summary>
        /// These file names are appended to the templates directory; the MS Gothic sheet is used
        /// only when the print style is MSGothic.
        /// </summary>
        public const string StyleSheet_MSGothic = "reportstyles_msgothic.repss";

        /// <summary>
        /// Determines if the Default Font is installed: 
        /// Arial Unicode MS (TrueType)
        /// </summary>
        /// <returns></returns>
        private static bool IsDefaultFontInstalled()
        {
            bool bInstalled = false;
            try
            {
                NorveRio.LANDETROLog.LogInfo("Checking if font is installed by browsing through the installed fonts collection");
                System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
                for ( int i = 0; i < fonts.Families.Length; i++)
                {
                    // Compares lower-cased names by substring, so any installed family whose name
                    // contains Arial Unicode MS counts, and the scan stops at the first hit.
                    if (fonts.Families[i].Name.ToLower().Contains(PrintingUtils.FONT_ArialUnicodeMS.ToLower()))
                    {
                        bInstalled = true;
                        break;
                    }
                }
                if (bInstalled)
                {
                    NorveRio.LANDETROLog.LogInfo("Default font was found");
                }
                else
                {
                    NorveRio.LANDETROLog.LogInfo("Default font not found. Checking if font is installed using registry search method");
                    Microsoft.Win32.RegistryKey fontsKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts");
                    // Fallback check: GetValue returns the supplied empty string when the value
                    // name is absent, so only non-empty data counts as installed. If the Fonts key
                    // can't be opened, OpenSubKey returns null, the call throws and the catch
                    // returns false.
                    bInstalled = (!String.IsNullOrEmpty(fontsKey.GetValue(PrintingUtils.FONT_ArialUnicodeMS_TrueType, String.Empty).ToString()));
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }

            return bInstalled;
        }

        /// <summary>
        /// Detects language sensitive scenario and returns the appropriate PrintingStyle
        /// </summary>
        /// <returns></returns>
        public static PrintingStyle GetAppropriatePrintStyle()
        {
            PrintingStyle printStyle = PrintingStyle.Default;
            int LCID;
            try
            {
                // Uses the current culture, which follows the regional format setting rather than
                // the UI language.
                LCID = CultureInfo.CurrentCulture.LCID;
                LANDETROLog.LogInfo("OS local lang ID:{0}", LCID);
                // A culture with one of the six listed codes gets Default when Arial Unicode MS is
                // installed and MSGothic only when it is not; any other LCID gets Default without
                // checking fonts.
                switch (LCID)
                {
                    case PrintingUtils.LCID_CHINESE_TW:
                    case PrintingUtils.LCID_CHINESE_SN:
                    case PrintingUtils.LCID_CHINESE_HK:
                    case PrintingUtils.LCID_CHINESE_PRC:
                    case PrintingUtils.LCID_CHINESE_MA:
                    case PrintingUtils.LCID_JAPANESE:
                        NorveRio.LANDETROLog.LogInfo("Other language detected. Determining if default font is installed.");
                        if (PrintingUtils.IsDefaultFontInstalled())
                        {
                            NorveRio.LANDETROLog.LogInfo("Default font is installed - using default print style");
                            printStyle = PrintingStyle.Default;
                        }
                        else
                        {
                            NorveRio.LANDETROLog.LogInfo("Default font is not installed - using MSGothic font");
                            printStyle = PrintingStyle.MSGothic;
                        }
                        break;
                    default:
                        LANDETROLog.LogInfo("Standard detected. Using default font");
                        printStyle = PrintingStyle.Default;
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // On any exception the caller still gets Default, so a failed detection never
                // yields MSGothic.
                return PrintingStyle.Default;
            }

            return printStyle;
        }

        /// <summary>
        /// Returns a report stylesheet that works well with the local OS lang settings.
        /// </summary>
        /// <returns></returns>
        public static string GetAppropriateStyleSheetFilePath()
        {
            LANDETROLog.LogInfo(">>");
            // The default path is built first so the catch can return it; if GetDataTemplatesDir
            // yielded an empty string, the result is the bare file name reportstyles.repss.
            string stylesheetFile = ProductDirectories.GetDataTemplatesDir() + PrintingUtils.StyleSheet_Default;
            string s = "";
            try
            {
                // Each call reruns locale detection and, for the listed languages, the
                // installed-font scan.
                if (PrintingUtils.GetAppropriatePrintStyle() == PrintingStyle.Default)
                {
                    s = stylesheetFile;
                }
                else
                {
                    // It is MSGothic
                    s = ProductDirectories.GetDataTemplatesDir() + PrintingUtils.StyleSheet_MSGothic;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return stylesheetFile;
            }
            s = (!String.IsNullOrEmpty(s) ? s : stylesheetFile);
            LANDETROLog.LogInfo("<< Using style file: {0}", s);
            return s;
        }

        /// <summary>
        /// Returns a FontFamily for use to control text enconding/display. 
        /// </summary>
        /// <returns></returns>
        private static FontFamily GetFontFamily(string fontFamilyName)
        {
            FontFamily f = null;
            try
            {
                NorveRio.LANDETROLog.LogInfo("Called for font family:{0}", fontFamilyName);
                System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
                for (int i = 0; i < fonts.Families.Length; i++)
                {
                    // The first family in collection order whose lower-cased name contains the
                    // requested name is taken, so the result can be a family with a longer name
                    // that merely contains it.
                    if (fonts.Families[i].Name.ToLower().Contains(fontFamilyName.ToLower()))
                    {
                        f = fonts.Families[i];
                        break;
                    }
                }
                if (f == null)
                {
                    NorveRio.LANDETROLog.LogWarning("Failed to retrive the font family. Using Arial as default");
                    // When nothing matches, Arial is substituted, so the try path never returns
                    // null.
                    f = new FontFamily(PrintingUtils.FONT_Arial);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogWarning("Problems were encountered : {0} while retrieving font family with name: {1}. Returning Font Family: Arial", ex.Message, fontFamilyName);
                // Return Arial in case of errors
                return new FontFamily(PrintingUtils.FONT_Arial);
            }
            NorveRio.LANDETROLog.LogInfo("Font family succesfully retrieved.");
            NorveRio.LANDETROLog.LogInfo("Font family name:{0}.", f.Name);
            NorveRio.LANDETROLog.LogInfo("<<");
            // All good
            return f;
        }

        /// <summary>
        /// This method will detect the current lang settings on the OS and return the appropriate font family.
        /// </summary>
        /// <returns></returns>
        public static FontFamily GetAppropriateFontFamily()
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            FontFamily fontFamily = null;
            try
            {
                // Default maps to Arial Unicode MS even for non-Asian cultures; if that font isn't
                // installed, GetFontFamily substitutes Arial. MSGothic maps to MS Gothic.
                if (PrintingUtils.GetAppropriatePrintStyle() == PrintingStyle.Default)
                {
                    fontFamily = GetFontFamily(PrintingUtils.FONT_ArialUnicodeMS);
                }
                else
                {
                    fontFamily = GetFontFamily(PrintingUtils.FONT_MSGothic);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // Null comes back only when an exception reaches this catch, so callers must
                // handle it before using the family.
                return null;
            }

            LANDETROLog.LogInfo("<< - appropriate font family name to be used: {0}", fontFamily.Name);
            return fontFamily;
        }
    }
}
