using System;
using System.IO;

using Microsoft.Win32;

namespace Utils
{
    /// <summary>
    /// Builds product directory paths from HKLM branding registry values; every method returns ""
    /// instead of throwing.
    /// </summary>
    internal static class ProductDirectories
    {
        /// <summary>
        /// Get the data directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataDir()
        {
            String strRet = "";
            try
            {
                // The key path is concatenated directly with "Config", so the branding string must
                // end with a backslash; "DataDir" defaults to "" and gives "\" when the value is
                // missing.
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the data directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataDirRaw()
        {
            String strRet = "";
            try
            {
                // Same as GetDataDir but without the trailing separator.
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString();
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the debug logs directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDebugLogsDir()
        {
            String strRet = "";
            try
            {
                // Reads "LogDir" instead of "DataDir" from the same Config key.
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "LogDir", ""))
                .ToString() + "\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the cache directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataCacheDir()
        {
            String strRet = "";
            try
            {
                // Registry.GetValue returns null when the key itself is absent, so ToString throws
                // and the catch returns "".
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\Cache\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the operational logs directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataOperationalLogsDir()
        {
            String strRet = "";
            try
            {
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\OperationalLogs\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the graphics directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataGraphicsDir()
        {
            String strRet = "";
            try
            {
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\Graphics\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the templates directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataTemplatesDir()
        {
            String strRet = "";
            try
            {
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\Templates\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the logo directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataLogoDir()
        {
            String strRet = "";
            try
            {
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\Graphics\\Logo\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the header logo file path
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataHeaderLogoFilePath()
        {
            String strRet = "";
            try
            {
                // This is a file path, not a directory, so it has no trailing backslash.
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\Graphics\\Logo\\headerlogo.png";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the footer logo file path
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataFooterLogoFilePath()
        {
            String strRet = "";
            try
            {
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\Graphics\\Logo\\footerlogo.png";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the reports directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetDataReportsDir()
        {
            String strRet = "";
            try
            {
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", ""))
                .ToString() + "\\Reports\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the main application directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetMainAppDir()
        {
            String strRet = "";
            try
            {
                // Reads "Path" from the branding key itself, not from its Config subkey.
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23), "Path", ""))
                .ToString() + "\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Get the agent application directory
        /// </summary>
        /// <returns>String with the data directory</returns>
        public static String GetAgentAppDir()
        {
            String strRet = "";
            try
            {
                // Reads "AgentPath" from the branding key root; ProductInformation.AgentPath
                // relies on this.
                strRet = (Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + "\\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23), "AgentPath", ""))
                .ToString() + "\\";
            }
            catch (Exception)
            {
            }

            return strRet;
        }
    }
}
