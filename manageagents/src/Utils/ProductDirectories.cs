/*
 * Resolves the product's install and data folders by reading values from the HKEY_LOCAL_MACHINE
 * registry hive. Every method builds a key path from the branding string for
 * StringId.ShortProductName, reads one named value and appends a fixed suffix. The data folder
 * methods read DataDir under a key ending in Config, while the main and agent methods read Path
 * and AgentPath under the key without that suffix. Nothing is cached, so each call reads the
 * registry again, and any exception yields an empty string instead.
 */
using System;
using System.IO;
using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
    /// <summary>
    /// Directory Paths
    /// </summary>
    static class ProductDirectories
    {
        /// <summary>
        /// GetDataDir
        /// </summary>
        public static String GetDataDir()
        {
            // Starts empty so that a failure caught below returns an empty string rather than a
            // partial path.
            String dataDirRegPath = "";
            try
            {
                // Registry.LocalMachine formats as its name, HKEY_LOCAL_MACHINE, which
                // Registry.GetValue needs as the root of a full key path. If the branding string
                // were X, the key would be HKEY_LOCAL_MACHINE\XConfig.
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                // Registry.GetValue returns null when the key is absent, and ToString on that
                // throws, landing in the catch with an empty result. A key that exists but lacks
                // DataDir returns the empty default, so the result is a lone backslash. With
                // DataDir set to C:\Data the result is C:\Data\.
                dataDirRegPath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString() + @"\";
            }
            catch (Exception)
            {
            }

            return dataDirRegPath;
        }

        /// <summary>
        /// GetDataDirRaw
        /// </summary>
        public static String GetDataDirRaw()
        {
            String dataDirRegPath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                // Same read as GetDataDir but with no trailing separator, so C:\Data comes back as
                // C:\Data and the caller adds its own.
                dataDirRegPath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString();
            }
            catch (Exception)
            {
            }

            return dataDirRegPath;
        }

        /// <summary>
        /// GetDebugLogsDir
        /// </summary>
        public static String GetDebugLogsDir()
        {
            String debugLogRegPath = "";
            try
            {
                String regKeyPath_LogDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                // Reads LogDir instead of DataDir from the same Config key. An absent value gives
                // a lone backslash; an absent key gives an empty string.
                debugLogRegPath = Registry.GetValue(regKeyPath_LogDir, "LogDir", "").ToString() + @"\";
            }
            catch (Exception)
            {
            }

            return debugLogRegPath;
        }

        /// <summary>
        /// GetDataCacheDir 
        /// </summary>
        public static String GetDataCacheDir()
        {
            String dataCacheRegPath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                // The suffix carries a leading and a trailing backslash, so with DataDir C:\Data
                // this gives C:\Data\Cache\, ready for a file name to be appended.
                dataCacheRegPath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString() + @"\Cache\";
            }
            catch (Exception)
            {
            }

            return dataCacheRegPath;
        }

        /// <summary>
        /// GetDataOperationalLogsDir
        /// </summary>
        public static String GetDataOperationalLogsDir()
        {
            String dataOperationalLogsRegPath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                dataOperationalLogsRegPath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString() + @"\OperationalLogs\";
            }
            catch (Exception)
            {
            }

            return dataOperationalLogsRegPath;
        }

        /// <summary>
        /// GetDataGraphicsDir
        /// </summary>
        public static String GetDataGraphicsDir()
        {
            String dataGraphicsRegPath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                dataGraphicsRegPath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString() + @"\Graphics\";
            }
            catch (Exception)
            {
            }

            return dataGraphicsRegPath;
        }

        /// <summary>
        /// GetDataTemplatesDir
        /// </summary>
        public static String GetDataTemplatesDir()
        {
            String dataTemplatesRegPath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                // PrintingUtils appends a style sheet file name to this result, so the trailing
                // backslash must stay. With DataDir C:\Data that gives
                // C:\Data\Templates\reportstyles.repss.
                dataTemplatesRegPath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString() + @"\Templates\";
            }
            catch (Exception)
            {
            }

            return dataTemplatesRegPath;
        }

        /// <summary>
        /// GetDataLogoDir
        /// </summary>
        public static String GetDataLogoDir()
        {
            String logoRegPath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                // The logo folder lies two levels under DataDir, inside Graphics, so it shares its
                // parent with GetDataGraphicsDir.
                logoRegPath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString() + @"\Graphics\Logo\";
            }
            catch (Exception)
            {
            }

            return logoRegPath;
        }

        /// <summary>
        /// Builds the full path of the header logo file rather than a folder, so the result has no
        /// trailing backslash. Nothing here checks that the file exists.
        /// </summary>
        public static String GetDataHeaderLogoFilePath()
        {
            String headerLogoFilePath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));

                headerLogoFilePath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString()
                    + @"\Graphics\Logo\headerlogo.png";
            }
            catch (Exception)
            {
            }

            return headerLogoFilePath;
        }

        /// <summary>
        /// Same as the header logo path but for footerlogo.png in the same Logo folder. A missing
        /// DataDir value yields \Graphics\Logo\footerlogo.png, a path rooted at the current drive.
        /// </summary>
        public static String GetDataFooterLogoFilePath()
        {
            String footerLogoFilePath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));

                footerLogoFilePath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString()
                    + @"\Graphics\Logo\footerlogo.png";
            }
            catch (Exception)
            {
            }

            return footerLogoFilePath;
        }

        /// <summary>
        /// GetDataReportsDir
        /// </summary>
        public static String GetDataReportsDir()
        {
            String dataReportsRegPath = "";
            try
            {
                String regKeyPath_DataDir = string.Format("{0}\\{1}Config", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                dataReportsRegPath = Registry.GetValue(regKeyPath_DataDir, "DataDir", "").ToString() + @"\Reports\";
            }
            catch (Exception)
            {
            }

            return dataReportsRegPath;
        }

        /// <summary>
        /// GetMainAppDir
        /// </summary>
        public static String GetMainAppDir()
        {
            String mainAppRegPath = "";
            try
            {
                // Unlike the data folder methods, this key has no Config suffix, and the value
                // read is Path.
                String regKeyPath_MainApp = string.Format("{0}\\{1}", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                mainAppRegPath = Registry.GetValue(regKeyPath_MainApp, "Path", "").ToString() + @"\";
            }
            catch (Exception)
            {
            }

            return mainAppRegPath;
        }

        /// <summary>
        /// GetAgentAppDir
        /// </summary>
        public static String GetAgentAppDir()
        {
            String agentAppRegPath = "";
            try
            {
                String regKeyPath_AgentInstall = string.Format("{0}\\{1}", Registry.LocalMachine, BrandingLsapi.LoadBrandingString((Int32)StringId.ShortProductName));
                // Reads AgentPath from the same key as GetMainAppDir. Like the others, it returns
                // an empty string if the key is missing or the read fails.
                agentAppRegPath = Registry.GetValue(regKeyPath_AgentInstall, "AgentPath", "").ToString() + @"\";
            }
            catch (Exception)
            {
            }

            return agentAppRegPath;
        }
    }
}
