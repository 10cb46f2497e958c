using System;
using System.Drawing.Text;
using System.Globalization;
using System.Drawing;
using NorveRio;

namespace Utils
{
    /// <summary>
    /// Type of printing style
    /// </summary>
    public enum PrintingStyle
    {
        Default,    //for standard locales
        MSGothic    //for JP locales
    }

    public static class PrintingUtils
    {
        // Constants for other locales supported... in case needed
        public const int LCID_CHINESE_PRC = 0x804;
        public const int LCID_CHINESE_SN = 0x1004;
        public const int LCID_CHINESE_TW = 0x404;
        public const int LCID_CHINESE_HK = 0xC04;
        public const int LCID_CHINESE_MA = 0x1404;
        public const int LCID_JAPANESE = 0x411;    //japanese        

        //font family names
        public const String FONT_Arial = "Arial";
        public const String FONT_ArialUnicodeMS = "Arial Unicode MS";
        public const String FONT_MSGothic = "MS Gothic";

        //font face names
        public const String FONT_ArialUnicodeMS_TrueType = "Arial Unicode MS (TrueType)";

        //stylesheet names
        public const String StyleSheet_Default = "reportstyles.repss";
        public const String StyleSheet_MSGothic = "reportstyles_msgothic.repss";

        /// <summary>
        /// Checks if the default fonts are alright on the current installation and returns true if the fonts are installed
        /// </summary>
        /// <returns>true if the fonts are installed; false otherwise</returns>
        private static bool IsDefaultFontInstalled()
        {
            bool retVal = false;
            try
            {
                //use this to check if the system has a global font set in the installed fonts collection
                LANDETROLog.LogInfo("Checking if font is installed by browsing through the installed fonts collection");
                // Matches by substring ignoring case, so any family whose name contains "Arial
                // Unicode MS" counts.
                InstalledFontCollection ifc = new InstalledFontCollection();
                for (int i = 0; i < ifc.Families.Length; i++)
                {
                    if (ifc.Families[i].Name.ToLower().Contains(FONT_ArialUnicodeMS.ToLower()))
                    {
                        retVal = true;
                        break;
                    }
                }

                if (retVal)
                {
                    LANDETROLog.LogInfo("Default font was found");
                }
                else
                {
                    //use this method to check if the system has a global font set using registry search
                    LANDETROLog.LogInfo("Default font not found. Checking if font is installed using registry search method");
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");
                    // Fallback lookup of the font's registered name under the system fonts key; a
                    // missing value reads as an empty string.
                    retVal = !String.IsNullOrEmpty( registryKey.GetValue(PrintingUtils.FONT_ArialUnicodeMS_TrueType, String.Empty).ToString() );
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }
            return retVal;
        }

        /// <summary>
        /// Get the approproate printing style treating the case for the locales, JP same.
        /// </summary>
        /// <returns>default printing style or MSGotic printing style</returns>
        public static PrintingStyle GetAppropriatePrintStyle()
        {
            PrintingStyle retPrintingStyle = PrintingStyle.Default;
            try
            {
                int lcid = CultureInfo.CurrentCulture.LCID;
                LANDETROLog.LogInfo("OS local lang ID:{0}", lcid);
                switch (lcid)
                {
                    case LCID_CHINESE_TW:
                    case LCID_JAPANESE:
                    case LCID_CHINESE_PRC:
                    case LCID_CHINESE_HK:
                    case LCID_CHINESE_SN:
                    case LCID_CHINESE_MA:
                        //Japanese or Chinese OS -- this is for the font parts
                        LANDETROLog.LogInfo("Other language detected. Determining if default font is installed.");
                        if (IsDefaultFontInstalled())
                        {
                            LANDETROLog.LogInfo("Default font is installed - using default print style");
                            retPrintingStyle = PrintingStyle.Default;
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Default font is not installed - using MSGothic font");
                            retPrintingStyle = PrintingStyle.MSGothic;
                        }
                        break;
                    default:
                        //Standard - for the font parts
                        LANDETROLog.LogInfo("Standard detected. Using default font");
                        retPrintingStyle = PrintingStyle.Default;
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return PrintingStyle.Default;
            }
            return retPrintingStyle;
        }

        /// <summary>
        /// Get the correct stylesheet path based on the OS language and font settings.
        /// </summary>
        public static String GetAppropriateStyleSheetFilePath()
        {
            LANDETROLog.LogInfo(">>");
            String sDefStyleFilePath = ProductDirectories.GetDataTemplatesDir() + PrintingUtils.StyleSheet_Default;
            String ret = "";

            try
            {
                if (PrintingStyle.Default == PrintingUtils.GetAppropriatePrintStyle())
                {
                    ret = sDefStyleFilePath;
                }
                else
                {
                    ret = ProductDirectories.GetDataTemplatesDir() + PrintingUtils.StyleSheet_MSGothic;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return sDefStyleFilePath;
            }

            // Falls back to the default style sheet if neither branch produced a path.
            ret = (!String.IsNullOrEmpty(ret)) ? ret : sDefStyleFilePath;

            LANDETROLog.LogInfo("<< Using style file: {0}", ret);
            return ret;
        } //GetAppropriateStyleSheetFilePath()

        /// <summary>
        /// Searches through the system installed fonts and retrieves the appropriate font family based on the font family name sent
        /// </summary>
        /// <param name="fontFamilyName">preferred font family name</param>
        /// <returns>the font family object</returns>
        private static FontFamily GetFontFamily(String fontFamilyName)
        {
            FontFamily retFontFamily = null;
            try
            {
                LANDETROLog.LogInfo("Called for font family:{0}",fontFamilyName);
                InstalledFontCollection ifc = new InstalledFontCollection();
                for (int i = 0; i < ifc.Families.Length; i++)
                {
                    if (ifc.Families[i].Name.ToLower().Contains(fontFamilyName.ToLower()))
                    {
                        retFontFamily = ifc.Families[i];
                        break;
                    }
                }

                if (retFontFamily == null)
                {
                    LANDETROLog.LogWarning("Failed to retrive the font family. Using Arial as default");
                    retFontFamily = new FontFamily(PrintingUtils.FONT_Arial);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogWarning("Problems were encountered : {0} while retrieving font family with name: {1}. Returning Font Family: Arial", ex.Message, fontFamilyName);
                return new FontFamily(PrintingUtils.FONT_Arial);
            }
            LANDETROLog.LogInfo("Font family succesfully retrieved.");
            LANDETROLog.LogInfo("Font family name:{0}.", retFontFamily.Name);
            LANDETROLog.LogInfo("<<");
            return retFontFamily;
        }

        /// <summary>
        /// Determines the appropriate font family that should be used (based on the OS language) and returns the required font family
        /// </summary>
        /// <returns>FontFamily object of the appropriate font family</returns>
        public static FontFamily GetAppropriateFontFamily()
        {
            LANDETROLog.LogInfo(">>");
            FontFamily retFontFamily = null;
            try
            {
                if (PrintingStyle.Default == PrintingUtils.GetAppropriatePrintStyle())
                {                    
                    retFontFamily = GetFontFamily(PrintingUtils.FONT_ArialUnicodeMS);
                }
                else
                {                 
                    retFontFamily = GetFontFamily(PrintingUtils.FONT_MSGothic);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return null;
            }
            LANDETROLog.LogInfo("<< - appropriate font family name to be used: {0}", retFontFamily.Name);
            return retFontFamily;
        }

    }
}
