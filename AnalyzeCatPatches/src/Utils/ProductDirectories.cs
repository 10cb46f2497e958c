using System;
using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
    /// <summary>
    /// Every getter reads HKEY_LOCAL_MACHINE under the key named by branding string 23. Most use
    /// that key plus "Config"; GetMainAppDir and GetAgentAppDir use the key without it. Any
    /// exception is swallowed and "" is returned, so callers get an empty string rather than an
    /// error.
    /// </summary>
    static class ProductDirectories
    {
        /// <summary>
        /// Obtains the base datadir.
        /// </summary>
        /// <returns>String of the datadir.</returns>
        public static string GetDataDir()
        {
            string strDataDir = "";

            try
            {
                // Registry.LocalMachine converts to its name, "HKEY_LOCAL_MACHINE", which makes
                // this the full key path that Registry.GetValue expects.
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // If the key is missing, GetValue returns null and ToString throws, so the result
                // is "". If only the value is missing, the default "" is used and the result is
                // just "\".
                strDataDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\";
            }
            catch (Exception)
            {
            }

            return strDataDir;
        }

        /// <summary>
        /// Obtains the base datadir without a trailing slash.
        /// </summary>
        /// <returns>String of the datadir.</returns>
        public static string GetDataDirRaw()
        {
            string strDataDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // Same lookup as GetDataDir, but nothing is appended, so a missing value gives ""
                // instead of "\".
                strDataDir = Registry.GetValue(Key, "DataDir", "").ToString();
            }
            catch (Exception)
            {
            }

            return strDataDir;
        }

        /// <summary>
        /// Gets the logs directory path for debug logs.
        /// </summary>
        /// <returns>String of the logsDir.</returns>
        public static string GetDebugLogsDir()
        {
            string strLogsDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // Reads LogDir rather than DataDir. The trailing separator lets callers append a
                // file name directly.
                strLogsDir = Registry.GetValue(Key, "LogDir", "").ToString() + @"\";
            }
            catch (Exception)
            {
            }

            return strLogsDir;
        }

       
        /// <summary>
        /// Gets the cache directory path.
        /// </summary>
        /// <returns>String of the cache path.</returns>
        public static string GetDataCacheDir()
        {
            string strLogoDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // DataDir is expected without a trailing separator, since the subfolder is
                // appended with a leading backslash. With an absent value this yields "\Cache\".
                strLogoDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\Cache\";
            }
            catch (Exception)
            {
            }

            return strLogoDir;
        }

        /// <summary>
        /// Gets the OperationalLogs directory path.
        /// </summary>
        /// <returns>String of the OperationalLogs path.</returns>
        public static string GetDataOperationalLogsDir()
        {
            string strLogoDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                strLogoDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\OperationalLogs\";
            }
            catch (Exception)
            {
            }

            return strLogoDir;
        }

        /// <summary>
        /// Gets the graphics directory path.
        /// </summary>
        /// <returns>String of the graphics directory path.</returns>
        public static string GetDataGraphicsDir()
        {
            string strGraphicsDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                strGraphicsDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\Graphics\";
            }
            catch (Exception)
            {
            }

            return strGraphicsDir;
        }

        /// <summary>
        /// Gets the templates directory path.
        /// </summary>
        /// <returns>String of the temlate.</returns>
        public static string GetDataTemplatesDir()
        {
            string strTemplateDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                strTemplateDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\Templates\";
            }
            catch (Exception)
            {
            }

            return strTemplateDir;
        }

        /// <summary>
        /// Gets the logo directory path.
        /// </summary>
        /// <returns>String of the log path.</returns>
        public static string GetDataLogoDir()
        {
            string strLogoDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                strLogoDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\Graphics\Logo\";
            }
            catch (Exception)
            {
            }

            return strLogoDir;
        }

        /// <summary>
        /// Gets the header logo file path.
        /// </summary>
        /// <returns>String of the header logo file path.</returns>
        public static string GetDataHeaderLogoFilePath()
        {
            string strLogoDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // Only the path is built here. Whether the file exists is not checked, and
                // ExportItems loads it with Image.FromFile, which throws if it is absent.
                strLogoDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\Graphics\Logo\" + "headerlogo.png";
            }
            catch (Exception)
            {
            }

            return strLogoDir;
        }

        /// <summary>
        /// Gets the footer logo file path.
        /// </summary>
        /// <returns>String of the footer logo file path.</returns>
        public static string GetDataFooterLogoFilePath()
        {
            string strLogoDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                strLogoDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\Graphics\Logo\" + "footerlogo.png";
            }
            catch (Exception)
            {
            }

            return strLogoDir;
        }

        /// <summary>
        /// Get the reports directory path.
        /// </summary>
        /// <returns>String of the reports path.</returns>
        public static string GetDataReportsDir()
        {
            string strReportsDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                strReportsDir = Registry.GetValue(Key, "DataDir", "").ToString() + @"\Reports\";
            }
            catch (Exception)
            {
            }

            return strReportsDir;
        }

        /// <summary>
        /// Gets the main app directory path.
        /// </summary>
        /// <returns>String of the main app directory.</returns>
        public static string GetMainAppDir()
        {
            string strMainAppDir = "";

            try
            {
                // No "Config" suffix here: the install path lives under the product key itself.
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                strMainAppDir = Registry.GetValue(Key, "Path", "").ToString() + @"\";
            }
            catch (Exception)
            {
            }

            return strMainAppDir;
        }

        /// <summary>
        /// Gets the agent app directory path.
        /// </summary>
        /// <returns>String of the agent DataDir.</returns>
        public static string GetAgentAppDir()
        {
            string strAgentAppDir = "";

            try
            {
                string Key = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                // AgentPath sits under the same key as Path, and likewise gets a trailing
                // separator appended.
                strAgentAppDir = Registry.GetValue(Key, "AgentPath", "").ToString() + @"\";
            }
            catch (Exception)
            {
            }

            return strAgentAppDir;
        }
    }
}
