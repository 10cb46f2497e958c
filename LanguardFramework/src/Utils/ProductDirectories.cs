/*
 * Builds product folder and file paths from the local-machine registry key named by the branding
 * MACHINE string. Each method joins HKEY_LOCAL_MACHINE, a backslash and that string, and the data
 * and log methods also append "Config". It then reads a single value with Registry.GetValue and
 * adds a fixed suffix. No method throws: every exception is swallowed, including the one from
 * calling ToString on the null that GetValue returns for a missing key, and the method then
 * returns an empty string. The methods share no state and can be called in any order.
 */
using System;

using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
    static class ProductDirectories
    {
        public static string GetDataDir()
        {
            string sDataDir = "";
            
            try
            {
                // Concatenating the RegistryKey uses its name, HKEY_LOCAL_MACHINE, which gives the
                // full key path that Registry.GetValue expects.
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                // "Config" is appended with no separator, so it names a subkey only when the
                // branding string ends in a backslash. Every Config-based method below follows the
                // same rule.
                strKeyPath += "Config";
                // A missing key makes GetValue return null, so ToString throws and the result
                // stays "". A present key without DataDir yields the "" default plus the suffix,
                // giving "\". A DataDir of "C:\Data" gives "C:\Data\".
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\";
            }
            catch (Exception ex)
            {
            }

            // An empty result means the lookup threw; a key that exists without the value gives
            // the suffix alone instead.
            return sDataDir;
        }

        public static string GetDataDirRaw()
        {
            string sDataDir = "";

            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                // Same lookup as GetDataDir but without a trailing backslash, so "C:\Data" is
                // returned unchanged.
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString();
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDebugLogsDir()
        {
            string sDataDir = "";

            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                // Reads LogDir instead of DataDir; otherwise it works exactly like GetDataDir.
                sDataDir = Registry.GetValue(strKeyPath, "LogDir", "").ToString() + @"\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDataCacheDir()
        {
            string sDataDir = "";

            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                // For example, DataDir "C:\Data" gives "C:\Data\Cache\". No trimming is done, so a
                // DataDir that already ends in a backslash produces a doubled one.
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\Cache\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDataOperationalLogsDir()
        {
            string sDataDir = "";
            
            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\OperationalLogs\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDataGraphicsDir()
        {
            string sDataDir = "";
            
            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\Graphics\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDataTemplatesDir()
        {
            string sDataDir = "";
            
            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\Templates\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDataLogoDir()
        {
            string sDataDir = "";
            
            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                // A nested folder: DataDir "C:\Data" gives "C:\Data\Graphics\Logo\".
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\Graphics\Logo\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDataHeaderLogoFilePath()
        {
            string sDataDir = "";
            
            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                // Returns a file path rather than a folder, with no trailing backslash, and does
                // not check that the file exists; the footer variant below works the same way.
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\Graphics\Logo\headerlogo.png";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDataFooterLogoFilePath()
        {
            string sDataDir = "";
            
            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\Graphics\Logo\footerlogo.png";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetDataReportsDir()
        {
            string sDataDir = "";

            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                strKeyPath += "Config";
                sDataDir = Registry.GetValue(strKeyPath, "DataDir", "").ToString() + @"\Reports\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetMainAppDir()
        {
            string sDataDir = "";

            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                // Reads the Path value from the machine key itself, without a Config subkey.
                sDataDir = Registry.GetValue(strKeyPath, "Path", "").ToString() + @"\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }

        public static string GetAgentAppDir()
        {
            string sDataDir = "";

            try
            {
                string strKeyPath = Registry.LocalMachine + @"\" +
                    LsapiDotnet.BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE);
                // Same key as GetMainAppDir but reads AgentPath; if the value is missing, the
                // method still returns "\".
                sDataDir = Registry.GetValue(strKeyPath, "AgentPath", "").ToString() + @"\";
            }
            catch (Exception ex)
            {
            }

            return sDataDir;
        }
    }
}
