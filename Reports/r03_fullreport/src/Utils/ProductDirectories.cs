using System;
using Microsoft.Win32;
using System.Windows.Forms;
using LsapiDotnet;

namespace Utils
{
    /// <summary>
    /// Each getter reads the product's registry key (branding string 23) and returns "" on any
    /// failure instead of throwing.
    /// </summary>
    internal static class ProductDirectories
    {
        /// <summary>
        /// Gets the (Full) folder name of LANSS data folder.
        /// </summary>
        /// <returns>The folder name of LANSS.</returns>
        public static String GetDataDir()
        {
            String szFolderName = "";
            try
            {
                // Registry.LocalMachine converts to "HKEY_LOCAL_MACHINE", which Registry.GetValue
                // needs as the root of a full key path; "Config" is appended directly, so the
                // branding string must end with a backslash.
                String regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) +@"Config";
                // When the value is missing, the default "" gives just "\\"; when the key itself
                // is missing, GetValue returns null and the catch leaves "".
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString() + "\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        public static String GetDataDirRaw()
        {
            String szFolderName = "";
            try
            {
                String regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Same lookup as GetDataDir but without the trailing separator, for callers that
                // add their own.
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString();
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }
        /// <summary>
        /// Gets the (Full) folder name of LANSS debuglog folder.
        /// </summary>
        /// <returns>The folder name of LANSS.</returns>
        public static String GetDebugLogsDir()
        {
            String szFolderName = "";
            try
            {
                String regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) +@"Config";
                szFolderName = Registry.GetValue(regKey, "LogDir", "").ToString() + "\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the cache folder of LANSS.
        /// </summary>
        /// <returns>The folder as a string.</returns>
        public static String GetDataCacheDir()
        {
            String szFolderName = "";
            try
            {
                string regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // When DataDir is missing, the result is the rooted path "\\Cache\\" rather than
                // "", so callers cannot test this path for emptiness to detect a missing install.
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString(); szFolderName += "\\Cache\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the operational logs folder of LANSS.
        /// </summary>
        /// <returns>The folder as a string.</returns>
        public static String GetDataOperationalLogsDir()
        {
            String szFolderName = "";
            try
            {
                string regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString(); szFolderName += "\\OperationalLogs\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the graphics  folder of LANSS.
        /// </summary>
        /// <returns>The folder as a string.</returns>
        public static String GetDataGraphicsDir()
        {
            String szFolderName = "";
            try
            {
                string regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString(); szFolderName += "\\Graphics\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the templates folder of LANSS.
        /// </summary>
        /// <returns>The folder as a string.</returns>
        public static String GetDataTemplatesDir()
        {
            String szFolderName = "";
            try
            {
                string regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString(); szFolderName += "\\Templates\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the logo folder of LANSS.
        /// </summary>
        /// <returns>The folder as a string.</returns>
        public static String GetDataLogoDir()
        {
            String szFolderName = "";
            try
            {
                string regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // The logo and header and footer logo paths are built under the Graphics folder,
                // so they move with DataDir.
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString(); szFolderName += "\\Graphics\\Logo\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the header logo file path of LANSS.
        /// </summary>
        /// <returns>The file path as a string.</returns>
        public static String GetDataHeaderLogoFilePath()
        {
            String szFolderName = "";
            try
            {
                string regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString(); szFolderName += "\\Graphics\\Logo\\headerlogo.png";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }
        /// <summary>
        /// Gets the footer logo file path of LANSS.
        /// </summary>
        /// <returns>The file path as a string.</returns>
        public static String GetDataFooterLogoFilePath()
        {
            String szFolderName = "";
            try
            {
                string regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString(); szFolderName += "\\Graphics\\Logo\\footerlogo.png";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the report templates folder of LANSS.
        /// </summary>
        /// <returns>The folder as a string.</returns>
        public static String GetDataReportsDir()
        {
            String szFolderName = "";
            try
            {
                string regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                szFolderName = Registry.GetValue(regKey, "DataDir", "").ToString(); szFolderName += "\\Reports\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the (Full) folder name of LANSS.
        /// </summary>
        /// <returns>The folder name of LANSS.</returns>
        public static String GetMainAppDir()
        {
            String szFolderName = "";
            try
            {
                // The application paths sit on the product key itself, not on its Config subkey.
                String regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                szFolderName = Registry.GetValue(regKey, "Path", "").ToString() + "\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }

        /// <summary>
        /// Gets the (Full) folder name of LVSP.
        /// </summary>
        /// <returns>The folder name of LVSP.</returns>
        public static String GetAgentAppDir()
        {
            String szFolderName = "";
            try
            {
                String regKey = @"" + Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                // AgentPath is another value on the same product key; when the value is missing,
                // the result is "\\".
                szFolderName = Registry.GetValue(regKey, "AgentPath", "").ToString() + "\\";
            }
            catch (Exception exc)
            {
            }
            return szFolderName;
        }


    }
}
