/*
 * Resolves the product's install and data folders by reading registry values on every getter call,
 * with no caching. Most getters read DataDir from the product's Config key and append a fixed
 * subfolder or file name. GetMainAppDir and GetAgentAppDir read Path and AgentPath from the
 * product key itself. Most results end in a backslash, so callers such as
 * SearchConfiguration.GetNameOfIndexDirectory append a name directly.
 */
using System;
using LsapiDotnet;
using Microsoft.Win32;

namespace Utils
{
    /// <summary>
    /// Every getter reads under HKEY_LOCAL_MACHINE at a key built from branding string 23, the same
    /// ID as PRODUCT_REGISTRY_KEY in LANDETROLog. Each getter returns an empty string on any
    /// failure.
    /// </summary>
    internal static class ProductDirectories
    {
        public static string GetDataDir()
        {
            string result = "";
            try
            {
                // The key path is the name of Registry.LocalMachine, a backslash and the branding
                // string, with Config appended directly and no separator added here.
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Registry.GetValue gives null when the key does not exist, so ToString throws and
                // the catch keeps the empty string. When the key exists but DataDir does not, the
                // default empty string is used and the result is a lone backslash.
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\";
            }
            catch (Exception)
            { }
            return result;
        }
        public static string GetDataDirRaw()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Same value as GetDataDir but without the trailing backslash, so a missing
                // DataDir value gives an empty string here.
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString();
            }
            catch (Exception)
            { }
            return result;
        }
        public static string GetDebugLogsDir()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Reads LogDir instead of DataDir, from the same Config key.
                result = Registry.GetValue(regKeyStr, "LogDir", "").ToString() + @"\";
            }
            catch (Exception)
            { }
            return result;
        }
        public static string GetDataCacheDir()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // A missing DataDir value gives the rootless \Cache\ here, and each getter below
                // that appends to DataDir behaves the same way.
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\" + @"Cache\";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetDataOperationalLogsDir()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\" + @"OperationalLogs\";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetDataGraphicsDir()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\" + @"Graphics\";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetDataTemplatesDir()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\" + @"Templates\";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetDataLogoDir()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // The logo folder sits under Graphics, so this equals GetDataGraphicsDir plus
                // Logo\.
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\" + @"Graphics\Logo\";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetDataHeaderLogoFilePath()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Returns a file path with no trailing backslash; nothing here checks that the
                // file exists.
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\" + @"Graphics\Logo\headerlogo.png";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetDataFooterLogoFilePath()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\" + @"Graphics\Logo\footerlogo.png";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetDataReportsDir()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + @"Config";
                result = Registry.GetValue(regKeyStr, "DataDir", "").ToString() + @"\" + @"Reports\";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetMainAppDir()
        {
            string result = "";
            try
            {
                // Unlike the DataDir getters, this reads the branding key itself, without the
                // Config suffix.
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                // With an existing key but no Path value, the result is a lone backslash, and
                // SearchConfiguration would then build \SearchIndex.
                result = Registry.GetValue(regKeyStr, "Path", "").ToString() + @"\";
            }
            catch (Exception)
            { }
            return result;
        }

        public static string GetAgentAppDir()
        {
            string result = "";
            try
            {
                string regKeyStr = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                // Reads AgentPath from the same key as GetMainAppDir.
                result = Registry.GetValue(regKeyStr, "AgentPath", "").ToString() + @"\";
            }
            catch (Exception)
            { }
            return result;
        }
    }
}
