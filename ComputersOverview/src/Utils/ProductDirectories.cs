/*
 * Resolves product directories and logo file paths from HKEY_LOCAL_MACHINE, under a key named by
 * branding string 23. Each method reads one registry value (DataDir, LogDir, Path or AgentPath),
 * appends a fixed suffix and returns the result. Every method catches all exceptions and then
 * returns "". If the key is missing, Registry.GetValue returns null and ToString throws, so the
 * result is "". If only the value is missing, the "" default is used and the result is the bare
 * suffix, for example "\Cache\".
 */
using System;
using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
    static class ProductDirectories
    {
        /// <summary>
        /// Adds a trailing backslash so callers can append a file name directly. The key path is
        /// the branding string followed directly by "Config", with no separator between them.
        /// </summary>
        public static string GetDataDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\";

            } catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Same DataDir lookup but without the trailing separator, for callers that add their own.
        /// </summary>
        public static string GetDataDirRaw()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString();

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Reads LogDir from the same Config key, not DataDir.
        /// </summary>
        public static string GetDebugLogsDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "LogDir", "").ToString() + @"\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Cache folder under DataDir.
        /// </summary>
        public static string GetDataCacheDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\Cache\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Operational logs folder under DataDir.
        /// </summary>
        public static string GetDataOperationalLogsDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\OperationalLogs\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Graphics folder under DataDir; the logo paths below sit inside it.
        /// </summary>
        public static string GetDataGraphicsDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\Graphics\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Templates folder under DataDir.
        /// </summary>
        public static string GetDataTemplatesDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\Templates\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Logo folder nested in the Graphics folder.
        /// </summary>
        public static string GetDataLogoDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\Graphics\Logo\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Builds the full header logo file path; it does not check that the file exists.
        /// </summary>
        public static string GetDataHeaderLogoFilePath()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\Graphics\Logo\headerlogo.png";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Builds the full footer logo file path; it does not check that the file exists.
        /// </summary>
        public static string GetDataFooterLogoFilePath()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\Graphics\Logo\footerlogo.png";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Reports folder under DataDir.
        /// </summary>
        public static string GetDataReportsDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config", "DataDir", "").ToString() + @"\Reports\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Reads Path from the branding key itself rather than its Config subkey.
        /// </summary>
        public static string GetMainAppDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23), "Path", "").ToString() + @"\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Reads AgentPath from the branding key, not its Config subkey, and appends a trailing
        /// backslash.
        /// </summary>
        public static string GetAgentAppDir()
        {
            string ret = "";
            try
            {
                ret = Registry.GetValue(Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23), "AgentPath", "").ToString() + @"\";

            }
            catch (Exception ex)
            { }

            return ret;
        }

    }
}
