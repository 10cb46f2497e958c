/*
 * Builds product install and data folder paths by reading string values from HKEY_LOCAL_MACHINE
 * under a key named by branding string 23. Every method rebuilds the key path, reads one value,
 * appends a fixed suffix and returns the result. Any exception, including a missing key, makes a
 * method return "". No state is shared, so calls may come in any order. Data and log methods read
 * from that key followed by "Config", while the two application-directory methods read from the
 * branding key itself.
 */
using Microsoft.Win32;
using System;
using LsapiDotnet;

namespace Utils
{
    /// <summary>
    /// Nothing is cached: each call builds the key path and reads the registry afresh, so a changed
    /// value is picked up on the next call.
    /// </summary>
    [Obsolete("This module is going to be deprecated use calvatro.registrymanager.CalvaTro_RegistryManager instead.")]
    static class ProductDirectories
    {
        /// <summary>
        /// Returns DataDir with a trailing backslash, so DataDir "X:\Data" gives "X:\Data\". An
        /// existing but empty value gives "\". A missing key gives "", because GetValue returns
        /// null, ToString throws, and the catch keeps the initial value.
        /// </summary>
        public static string GetDataDir()
        {
            string retResult = "";
            try
            {
                // Registry.LocalMachine.ToString() yields "HKEY_LOCAL_MACHINE", the root name
                // GetValue needs at the start of a full key path. The branding string and "Config"
                // are joined with no separator between them.
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\";
            }
            catch
            {
            }
            return retResult;
        }

        /// <summary>
        /// Returns the same DataDir value as GetDataDir without the added backslash, so "X:\Data"
        /// stays "X:\Data" and an empty value stays "".
        /// </summary>
        public static string GetDataDirRaw()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                retResult = Registry.GetValue(keys, "DataDir", "").ToString();
            }
            catch
            {   
            }
            return retResult;
        }

        public static string GetDebugLogsDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                // Reads LogDir instead of DataDir, so this folder is set independently of the data
                // folder; a single backslash is appended.
                retResult = Registry.GetValue(keys, "LogDir", "").ToString() + @"\";
            }
            catch
            {
            }
            return retResult;
        }

        public static string GetDataCacheDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                // DataDir "X:\Data" becomes "X:\Data\Cache\"; the folder's existence is neither
                // checked nor created.
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\Cache\";
            }
            catch
            {   
            }
            return retResult;
        }

        public static string GetDataOperationalLogsDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                // DataDir "X:\Data" becomes "X:\Data\OperationalLogs\".
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\OperationalLogs\";
            }
            catch
            {
            }
            return retResult;
        }

        public static string GetDataGraphicsDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                // Shares the Graphics suffix that GetDataLogoDir and the two logo file paths build
                // on.
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\Graphics\";
            }
            catch
            {   
            }
            return retResult;
        }

        public static string GetDataTemplatesDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\Templates\";
            }
            catch
            {
            }
            return retResult;
        }

        public static string GetDataLogoDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                // DataDir "X:\Data" becomes "X:\Data\Graphics\Logo\", the folder holding the
                // header and footer logo files built below.
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\Graphics\Logo\";
            }
            catch
            {
            }
            return retResult;
        }

        public static string GetDataHeaderLogoFilePath()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                // Returns a file path rather than a folder, so no trailing backslash is added;
                // whether the file exists is not checked.
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\Graphics\Logo\headerlogo.png";
            }
            catch
            {
            }
            return retResult;
        }

        public static string GetDataFooterLogoFilePath()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                // Same layout as the header logo path, differing only in the file name
                // footerlogo.png.
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\Graphics\Logo\footerlogo.png";
            }
            catch
            {
            }
            return retResult;
        }

        public static string GetDataReportsDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config"; //ConfigPath
                // DataDir "X:\Data" becomes "X:\Data\Reports\".
                retResult = Registry.GetValue(keys, "DataDir", "").ToString() + @"\Reports\";
            }
            catch
            {
            }
            return retResult;
        }

        /// <summary>
        /// Reads "Path" from the branding key itself, one level above the Config key that the data
        /// methods use; an empty value yields "\".
        /// </summary>
        public static string GetMainAppDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23); //Config Path
                retResult = Registry.GetValue(keys, "Path", "").ToString() + @"\";
            }
            catch
            {
            }
            return retResult;
        }

        /// <summary>
        /// Uses the same key as GetMainAppDir but reads the AgentPath value, with the same trailing
        /// backslash and fallback to "".
        /// </summary>
        public static string GetAgentAppDir()
        {
            string retResult = "";
            try
            {
                string keys =
                    @Registry.LocalMachine.ToString() + @"\" + BrandingLsapi.LoadBrandingString(23); //Config Path
                retResult = Registry.GetValue(keys, "AgentPath", "").ToString() + @"\";
            }
            catch
            {
            }
            return retResult;
        }
    }
}
