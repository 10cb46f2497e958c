using System;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using NorveRio;
using landetro.Properties;
using System.Globalization;
using System.Drawing.Text;
using Microsoft.Win32;

namespace Utils
{
    /// <summary>
    /// Chooses a report style sheet and font from the current culture, falling back to Arial
    /// Unicode MS or the default style wherever it can.
    /// </summary>
    public static class PrintingUtils
    {
        /// <summary>
        /// Language Identifiers for Asian languages
        /// </summary>
        public const int LCID_CHINESE_PRC = 0x0804;  //Chinese - PRC
        public const int LCID_CHINESE_SN = 0x1004;  //Chinese - Singapore
        public const int LCID_CHINESE_TW = 0x0404;  //Chinese - Taiwan
        public const int LCID_CHINESE_HK = 0x0c04;  //Chinese - Hong Kong S.A.R.
        public const int LCID_CHINESE_MA = 0x1404;  //Chinese - Macau S.A.R.
        public const int LCID_JAPANESE = 0x0411;     //Japanese

        //Fonts
        public const string FONT_Arial = "Arial";
        public const string FONT_ArialUnicodeMS = "Arial Unicode MS";
        public const string FONT_MSGothic = "MS Gothic";
        /// <summary>
        /// Name of the registry value under the Fonts key, used when the family search finds
        /// nothing.
        /// </summary>
        public const string FONT_ArialUnicodeMS_TrueType = "Arial Unicode MS (TrueType)";

        //Printing Style Sheet packages
        public const string StyleSheet_Default = "reportstyles.repss";
        public const string StyleSheet_MSGothic = "reportstyles_msgothic.repss";
        
        /// <summary>
        /// This function checks if the default font is installed
        /// </summary>
        /// <returns>TRUE (if default font is installed), FALSE (if otherwise default font is not installed)</returns>
        private static bool IsDefaultFontInstalled()
        {
            // Any exception, including a missing Fonts key, reports the font as not installed.
            bool isDefaultFontInstalled = false;

            try
            {
                LANDETROLog.LogInfo("Checking if font is installed by browsing through the installed fonts collection", new object[] { });

                InstalledFontCollection installedFonts = new InstalledFontCollection();
                for (int ctr = 0; ctr < installedFonts.Families.Length; ctr++)
                {
                    // Uses a case-insensitive substring match, so any family whose name contains
                    // "arial unicode ms" counts as a hit.
                    if (installedFonts.Families[ctr].Name.ToLower().Contains(FONT_ArialUnicodeMS.ToLower()))
                    {
                        isDefaultFontInstalled = true;
                        break;
                    }
                }

                if (isDefaultFontInstalled)
                {
                    LANDETROLog.LogInfo("Default font was found", new object[] { });
                }
                else
                {
                    LANDETROLog.LogInfo("Default font not found. Checking if font is installed using registry search method", new object[] { });
                    // Second check through the registry. OpenSubKey returns null if the key is
                    // absent; the resulting exception is caught below and gives false.
                    RegistryKey fontsKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");
                    isDefaultFontInstalled = (string.IsNullOrEmpty(fontsKey.GetValue(FONT_ArialUnicodeMS_TrueType, string.Empty).ToString()) == false);
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
                return false;
            }

            return isDefaultFontInstalled;
        }

        /// <summary>
        /// This function returns the Printstyle to be used based from the OS installed languages
        /// </summary>
        public static PrintingStyle GetAppropriatePrintStyle()
        {
            PrintingStyle retPrintingStyle = PrintingStyle.Default;
            int osLocaleLanguageId;

            try
            {
                //Get the OS installed language Id
                osLocaleLanguageId = CultureInfo.CurrentCulture.LCID;
                LANDETROLog.LogInfo("OS local lang ID:{0}", new object[] { osLocaleLanguageId });

                //Switch through the available PrintingStyle packages
                switch (osLocaleLanguageId)
                {
                    //In Asian language packages - check if the default font is installed
                    //If it is installed - use the default; else use the asian font package
                    case LCID_CHINESE_TW:
                    case LCID_JAPANESE:
                    case LCID_CHINESE_PRC:
                    case LCID_CHINESE_HK:
                    case LCID_CHINESE_SN:
                    case LCID_CHINESE_MA:
                        {
                            LANDETROLog.LogInfo("Other language detected. Determining if default font is installed.", new object[] { });
                            // The default style is kept for Asian locales when Arial Unicode MS is
                            // present, because that font covers these scripts.
                            if (IsDefaultFontInstalled())
                            {
                                LANDETROLog.LogInfo("Default font is installed - using default print style", new object[] { });
                                retPrintingStyle = PrintingStyle.Default;
                            }
                            else
                            {
                                LANDETROLog.LogInfo("Default font is not installed - using MSGothic font", new object[] { });
                                retPrintingStyle = PrintingStyle.MSGothic;
                            }

                            break;
                        }
                    default:
                        {
                            LANDETROLog.LogInfo("Standard detected. Using default font", new object[] { });
                            retPrintingStyle = PrintingStyle.Default;

                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
                // Any failure falls back to the default style.
                retPrintingStyle = PrintingStyle.Default;
            }


            return retPrintingStyle;
        }

        /// <summary>
        /// This function returns the appropriate stylesheet file path to be used for generating the report.
        /// The path is based on local OS language id as determined by the System API.
        /// </summary>
        public static string GetAppropriateStyleSheetFilePath()
        {
            LANDETROLog.LogInfo(">>", new object[] { });

            // Computed first so the catch block and an empty result can both fall back to it. If
            // DataDir cannot be read, this is only the file name.
            string retVal_DefaultStyleSheetFilePath = ProductDirectories.GetDataTemplatesDir() + StyleSheet_Default;
            string retVal = "";

            try
            {
                //In Asian language packages - check if the default font is installed
                //If it is installed - use the default; else use the asian font package
                if (GetAppropriatePrintStyle() == PrintingStyle.Default)
                {
                    retVal = retVal_DefaultStyleSheetFilePath;
                }
                else
                {
                    retVal = ProductDirectories.GetDataTemplatesDir() + StyleSheet_MSGothic;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
                return retVal_DefaultStyleSheetFilePath;
            }

            // Fallback when retVal is still empty; both branches above normally set it.
            retVal = (string.IsNullOrEmpty(retVal)) ? retVal_DefaultStyleSheetFilePath : retVal;
            LANDETROLog.LogInfo("<< Using style file: {0}", new object[] { retVal });
            return retVal;
        }


        /// <summary>
        /// This function returns the font family to be used for a specified font family name.
        /// The font family is retrieved from the OS using the System Drawing API.
        /// </summary>
        private static FontFamily GetFontFamily(string fontFamilyName)
        {
            // Matches by case-insensitive substring and returns the first installed family that
            // contains the name, e.g. "MS Gothic" can also match "MS PGothic" if that comes first.
            FontFamily retVal = null;

            try
            {
                LANDETROLog.LogInfo("Called for font family:{0}", new object[] { fontFamilyName });

                InstalledFontCollection installedFonts = new InstalledFontCollection();
                for (int ctr = 0; ctr < installedFonts.Families.Length; ctr++)
                {
                    if (installedFonts.Families[ctr].Name.ToLower().Contains(fontFamilyName.ToLower()))
                    {
                        retVal = installedFonts.Families[ctr];
                        break;
                    }
                }

                //Default to Arial if we didn't find a font family 
                if (retVal == null)
                {
                    LANDETROLog.LogWarning("Failed to retrive the font family. Using Arial as default", new object[] { });
                    // Falls back to Arial, so callers always get a non-null family from this
                    // method.
                    retVal = new FontFamily(FONT_Arial);
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogWarning("Problems were encountered : {0} while retrieving font family with name: {1}. Returning Font Family: Arial",
                    new object[] { ex.Message, fontFamilyName });
                return new FontFamily(FONT_Arial);
            }

            LANDETROLog.LogInfo("Font family succesfully retrieved.", new object[] { });
            LANDETROLog.LogInfo("Font family name:{0}.", new object[] { retVal.Name });
            LANDETROLog.LogInfo("<<", new object[] { });
            return retVal;
        }

        /// <summary>
        /// This function returns the appropriate font family to be used. The appropriate font family is determined
        /// from the OS language.
        /// </summary>
        public static FontFamily GetAppropriateFontFamily()
        {
            LANDETROLog.LogInfo(">>", new object[] { });

            FontFamily retVal = null;

            try
            {
                //In Asian language packages - check if the default font is installed
                //If it is installed - use the default; else use the asian font package
                if (GetAppropriatePrintStyle() == PrintingStyle.Default)
                {
                    // Under the default style the report font is Arial Unicode MS, or Arial if
                    // that font cannot be found.
                    retVal = GetFontFamily(FONT_ArialUnicodeMS);
                }
                else
                {
                    retVal = GetFontFamily(FONT_MSGothic);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
                // Only this method can return null; callers that use .Name must check for it.
                return null;
            }

            LANDETROLog.LogInfo("<< - appropriate font family name to be used: {0}", new object[] { retVal.Name });
            return retVal;
        
        }
    }

}
