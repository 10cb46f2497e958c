/*
 * Picks the font and report style sheet for printing from the current culture's LCID.
 * GetAppropriatePrintStyle checks the culture against the listed Chinese and Japanese IDs and,
 * only for those, probes whether Arial Unicode MS is installed, choosing the MS Gothic style when
 * it is not. GetAppropriateStyleSheetFilePath and GetAppropriateFontFamily each call it afresh and
 * map the result to a style sheet path under the data templates directory or to an installed font
 * family. Failures are logged and replaced by defaults instead of being thrown, except that
 * GetAppropriateFontFamily returns null on an exception.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Design;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using Microsoft.Win32;
using System.Globalization;
using NorveRio;

namespace Utils
{
    public static class PrintingUtils
    {
        // Language IDs for which MSGothic font is to be used
        public const int LCID_CHINESE_PRC = 0x0804; //Chinese (PRC)
        public const int LCID_CHINESE_SN = 0x1004;  //Chinese (Singapore)
        public const int LCID_CHINESE_TW = 0x0404;  //Chinese (TW)
        public const int LCID_CHINESE_HK = 0x0c04;  //Chinese (HK)
        public const int LCID_CHINESE_MA = 0x1404;  //Chinese  (MA)
        public const int LCID_JAPANESE = 0x0411;    //Japanese

        // Font related constants public
        public const string FONT_Arial = "Arial";
        public const string FONT_ArialUnicodeMS = "Arial Unicode MS";
        public const string FONT_MSGothic = "MS Gothic";
        /// <summary>
        /// Name of the value looked up under the registry Fonts key when the installed font
        /// collection has no matching family.
        /// </summary>
        public const string FONT_ArialUnicodeMS_TrueType = "Arial Unicode MS (TrueType)";

        // Report Style Sheets
        public const string StyleSheet_Default = "reportstyles.repss";
        public const string StyleSheet_MSGothic = "reportstyles_msgothic.repss";

        /// <summary>
        /// Checks if default font family is installed
        /// </summary>
        private static bool IsDefaultFontInstalled()
        {
            bool font_exists = false;
            try
            {
                // Get the installed fonts collection
                LANDETROLog.LogInfo("Checking if font is installed by browsing through the installed fonts collection");
                InstalledFontCollection installFonts = new InstalledFontCollection();

                // The test is a case-insensitive substring match, so any family whose name
                // contains "arial unicode ms" counts as installed.
                for (int i = 0; i < installFonts.Families.Length; i++)
                {
                    if (installFonts.Families[i].Name.ToLower().Contains(PrintingUtils.FONT_ArialUnicodeMS.ToLower()))
                    { 
                        //Match found
                        font_exists = true;
                        break;
                    }
                }
                
                //GOt font through enumerations (more reliable)
                if (font_exists)
                {
                    LANDETROLog.LogInfo("Default font was found");
                }
                else
                {
                    font_exists = false;

                    LANDETROLog.LogInfo("Default font not found. Checking if font is installed using registry search method");

                    //Check using Registry, for font - Arial Unicode MS
                    RegistryKey reg = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");
                    // The value is read with an empty-string default, so a missing value yields
                    // false. If the Fonts key itself is absent, OpenSubKey gives null and the call
                    // on it throws, which the catch below turns into false.
                    font_exists = !(string.IsNullOrEmpty(reg.GetValue(FONT_ArialUnicodeMS_TrueType, string.Empty).ToString()));
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);

                // Any failure reports the font as missing, which makes GetAppropriatePrintStyle
                // fall back to the MS Gothic style for the listed cultures.
                return false;
            }

            return font_exists;
        }

        /// <summary>
        /// Determines the appropriate print style to be used
        /// </summary>
        public static PrintingStyle GetAppropriatePrintStyle()
        {
            PrintingStyle print_style = PrintingStyle.Default;
            Int32 OS_lang_id;

            try
            {
                // This is the LCID of the current thread's culture. For example, ja-JP is 0x0411
                // and takes the font probe below, while en-US is 0x0409 and takes the default
                // branch.
                OS_lang_id = CultureInfo.CurrentCulture.LCID;

                LANDETROLog.LogInfo("OS local lang ID:{0}", OS_lang_id);

                switch (OS_lang_id)
                {
                    case LCID_CHINESE_TW:
                    case LCID_JAPANESE:
                    case LCID_CHINESE_PRC:
                    case LCID_CHINESE_HK:
                    case LCID_CHINESE_SN:
                    case LCID_CHINESE_MA:
                        {
                            LANDETROLog.LogInfo("Other language detected. Determining if default font is installed.");
                            
                            // Even for these cultures, the default style is kept whenever Arial
                            // Unicode MS is found. Only its absence switches to MS Gothic.
                            if (IsDefaultFontInstalled())
                            {
                                LANDETROLog.LogInfo("Default font is installed - using default print style");
                                print_style = PrintingStyle.Default;
                            }
                            else
                            {
                                //Font is not installed
                                LANDETROLog.LogInfo("Default font is not installed - using MSGothic font");
                                print_style = PrintingStyle.MSGothic;
                            }
                            break;
                        }

                    default:
                        {
                            LANDETROLog.LogInfo("Standard detected. Using default font");
                            print_style = PrintingStyle.Default;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);

                // An exception while reading the culture or probing fonts yields the default
                // style.
                return PrintingStyle.Default;
            }

            return print_style;
        }

        /// <summary>
        /// Gets the style sheet file, which will be used for Report Generation
        /// <para>It checks the user's environment and chooses the one for the
        /// appropriate font</para>
        /// </summary>
        public static string GetAppropriateStyleSheetFilePath()
        {   
            LANDETROLog.LogInfo(">>");

            // The default path is built before the try block so the catch can return it. If
            // ProductDirectories throws here, the exception reaches the caller. The file name is
            // appended by plain concatenation, so the directory string has to end with its
            // separator.
            string default_stylesheetfilepath = ProductDirectories.GetDataTemplatesDir() + StyleSheet_Default;
            string stylesheetfilepath = "";

            try
            {
                if (GetAppropriatePrintStyle() == PrintingStyle.Default)
                {
                    stylesheetfilepath = default_stylesheetfilepath;
                }
                else
                {
                    stylesheetfilepath = ProductDirectories.GetDataTemplatesDir() + StyleSheet_MSGothic;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);

                return default_stylesheetfilepath;
            }

            // This guards against an empty result by falling back to the default style sheet path.
            stylesheetfilepath = (!String.IsNullOrEmpty(stylesheetfilepath)) ? stylesheetfilepath : default_stylesheetfilepath;

            LANDETROLog.LogInfo("<< Using style file: {0}", stylesheetfilepath);

            return stylesheetfilepath;
        }//GetAppropriateStyleSheetFilePath        

        #region Font related methods

        /// <summary>
        /// Get fonts family name
        /// </summary>
        /// <param name="fontFamilyName">specify font family name</param>
        /// <returns>return font family instance</returns>
        private static FontFamily GetFontFamily(String fontFamilyName)
        {
            FontFamily fontFamily = null;

            try
            {
                LANDETROLog.LogInfo("Called for font family:{0}", fontFamilyName);

                // Get the installed fonts collection
                InstalledFontCollection installFonts = new InstalledFontCollection();

                for (int i = 0; i < installFonts.Families.Length; i++)
                {
                    // This is a case-insensitive substring match, and the first family in
                    // collection order whose name contains the requested text is the one returned.
                    if (installFonts.Families[i].Name.ToLower().Contains(fontFamilyName.ToLower()))
                    {
                        //Match found
                        fontFamily = installFonts.Families[i];
                        break;
                    }
                }

                if (fontFamily == null)
                {
                    LANDETROLog.LogWarning("Failed to retrive the font family. Using Arial as default");

                    // When no installed family matches, a family named Arial is constructed
                    // instead.
                    fontFamily = new FontFamily(PrintingUtils.FONT_Arial);
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogWarning("Problems were encountered : {0} while retrieving font family with name: {1}. Returning Font Family: Arial", e.Message, fontFamilyName);

                return new FontFamily(PrintingUtils.FONT_Arial);
            }

            LANDETROLog.LogInfo("Font family succesfully retrieved.");
            LANDETROLog.LogInfo("Font family name:{0}.", fontFamily.Name);
            LANDETROLog.LogInfo("<<");

            return fontFamily;//Valid Font retrieved
        }//GetFontFamily

        /// <summary>
        /// Gets the appropriate font family to be used for Report generation
        /// </summary>
        public static FontFamily GetAppropriateFontFamily()
        {
            LANDETROLog.LogInfo(">>");

            FontFamily fontFamily = null;

            try
            {
                // Each call repeats the culture check and font probe. The default style maps to
                // Arial Unicode MS and the MS Gothic style maps to MS Gothic, each resolved
                // through GetFontFamily with its Arial fallback.
                if (GetAppropriatePrintStyle() == PrintingStyle.Default)
                {
                    fontFamily = GetFontFamily(PrintingUtils.FONT_ArialUnicodeMS);
                }
                else
                {
                    fontFamily = GetFontFamily(PrintingUtils.FONT_MSGothic);
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);

                // Callers must handle a null family here, since this is the only path in this
                // class that gives no usable value.
                return null;
            }

            // GetFontFamily returns either a match or an Arial family on each of its shown paths,
            // so Name is read without a null check.
            LANDETROLog.LogInfo("<< - appropriate font family name to be used: {0}", fontFamily.Name);
            return fontFamily;
        }

        #endregion

    }
}
