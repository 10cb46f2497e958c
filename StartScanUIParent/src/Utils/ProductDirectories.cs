/*
 * Builds product folder and file paths from values under a machine-wide registry key whose name
 * comes from branding string 23. Every method reads one value (DataDir, LogDir, Path or
 * AgentPath), appends a fixed suffix, and returns the empty string when any step throws. No state
 * is kept, so each call rereads the registry and the methods can be called in any order.
 */
using System;
using Microsoft.Win32;
using LsapiDotnet;
namespace Utils
{
    /*!
    @brief Product Directories

    Structure of Product Directories
     */
    internal static class ProductDirectories
    {
        /// <summary>
        /// Returns DataDir with one trailing backslash, so a DataDir of X:\Data gives X:\Data\.
        /// </summary>
        public static string GetDataDir()
        {
            string dataDir = "";
            try
            {
                // RegistryKey.ToString gives the hive name, so the path reads HKEY_LOCAL_MACHINE\
                // followed by the branding string, with Config appended directly and no separator.
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // GetValue returns null when the key itself is missing, so ToString throws and the
                // catch leaves dataDir empty. A missing value under an existing key returns the
                // default "" instead, which gives a lone backslash.
                dataDir = Registry.GetValue(regkey, "DataDir", "").ToString() + "\\";
            }
            catch (System.Exception)
            {
            }

            // An empty result means the key was absent or a lookup threw, and callers cannot tell
            // which.
            return dataDir;
        }

        /// <summary>
        /// Uses the same lookup as GetDataDir but adds no trailing backslash, so X:\Data stays
        /// X:\Data.
        /// </summary>
        public static string GetDataDirRaw()
        {
            string dataDir = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                dataDir = Registry.GetValue(regkey, "DataDir", "").ToString();
            }
            catch (System.Exception)
            {
            }

            return dataDir;
        }

        /// <summary>
        /// Reads LogDir instead of DataDir from the same Config key and adds one backslash.
        /// </summary>
        public static string GetDebugLogsDir()
        {
            string dataDir = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                dataDir = Registry.GetValue(regkey, "LogDir", "").ToString() + "\\";
            }
            catch (System.Exception)
            {
            }

            return dataDir;
        }

        public static string GetDataCacheDir()
        {
            string dataCacheDir = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // With DataDir X:\Data this gives X:\Data\Cache\. If the key exists but DataDir is
                // absent, the result is \Cache\, and a missing key gives the empty string.
                dataCacheDir = Registry.GetValue(regkey, "DataDir", "").ToString() + "\\Cache\\";
            }
            catch (System.Exception)
            {
            }

            return dataCacheDir;
        }

        public static string GetDataOperationalLogsDir()
        {
            string dataOperationalLogsDir = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                dataOperationalLogsDir = Registry.GetValue(regkey, "DataDir", "").ToString() + "\\OperationalLogs\\";
            }
            catch (System.Exception)
            {
            }

            return dataOperationalLogsDir;
        }

        public static string GetDataGraphicsDir()
        {
            string dataGraphicsDir = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                dataGraphicsDir = Registry.GetValue(regkey, "DataDir", "").ToString() + "\\Graphics\\";
            }
            catch (System.Exception)
            {
            }

            return dataGraphicsDir;
        }

        public static string GetDataTemplatesDir()
        {
            string dataTemplatesDir = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                dataTemplatesDir = Registry.GetValue(regkey, "DataDir", "").ToString() + "\\Templates\\";
            }
            catch (System.Exception)
            {
            }

            return dataTemplatesDir;
        }

        public static string GetDataLogoDir()
        {
            string logoDir = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // The logo folder nests under Graphics, so X:\Data gives X:\Data\Graphics\Logo\,
                // the folder the two logo file paths below point into.
                logoDir = Registry.GetValue(regkey, "DataDir", "").ToString() + @"\Graphics\Logo\";
            }
            catch (System.Exception)
            {
            }

            return logoDir;
        }

        public static string GetDataHeaderLogoFilePath()
        {
            string logoFilePath = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // Returns a file path rather than a folder, and does not check whether the file
                // exists.
                logoFilePath = Registry.GetValue(regkey, "DataDir", "").ToString() + @"\Graphics\Logo\headerlogo.png";
            }
            catch (System.Exception)
            {
            }

            return logoFilePath;
        }

        public static string GetDataFooterLogoFilePath()
        {
            string logoFilePath = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                logoFilePath = Registry.GetValue(regkey, "DataDir", "").ToString() + @"\Graphics\Logo\footerlogo.png";
            }
            catch (System.Exception)
            {
            }

            return logoFilePath;
        }

        public static string GetDataReportsDir()
        {
            string reportsDir = "";
            try
            {
                string regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                reportsDir = Registry.GetValue(regkey, "DataDir", "").ToString() + @"\Reports\";
            }
            catch (System.Exception)
            {
            }

            return reportsDir;
        }

        /// <summary>
        /// Reads Path from the branding key itself, without the Config suffix used by the data
        /// lookups, and adds a trailing backslash.
        /// </summary>
        public static string GetMainAppDir()
        {
            string appDir = string.Empty;
            try
            {
                // Unlike the Config lookups, this key name is the branding string alone.
                var regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                appDir = Registry.GetValue(regkey, @"Path", "").ToString() + @"\";
            }
            catch (System.Exception)
            {
            }

            return appDir;
        }

        /// <summary>
        /// Works like GetMainAppDir but reads AgentPath, so a missing key gives the empty string
        /// and a missing value gives a lone backslash.
        /// </summary>
        public static string GetAgentAppDir()
        {
            string appDir = string.Empty;
            try
            {
                var regkey = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                appDir = Registry.GetValue(regkey, @"AgentPath", "").ToString() + @"\";
            }
            catch (System.Exception)
            {
            }

            return appDir;
        }
    }
}
