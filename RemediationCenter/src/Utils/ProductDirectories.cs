/*
 * Resolves product folders and files from values under a HKEY_LOCAL_MACHINE registry key named by
 * branding string 23. Each method builds the key path, reads one value with Registry.GetValue and
 * appends a fixed suffix; none checks that the resulting path exists. Errors are swallowed. When
 * the key is missing, GetValue returns null, ToString throws, and the method returns an empty
 * string. A missing value under an existing key gives the empty default plus the suffix.
 */
using System;
using System.IO;

namespace Utils
{
    static class ProductDirectories
    {
        /// <summary>
        ///     get the hard folder where data are held
        /// </summary>        
        public static string GetDataDir()
        {
            String strDir = "";
            try
            {
                // RegistryKey.ToString yields the hive name, so the path is HKEY_LOCAL_MACHINE\,
                // then the branding string, then Config with no separator added. The branding
                // string therefore has to end in a backslash for Config to be read as a subkey.
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // With DataDir set to C:\Data the result is C:\Data\. A missing DataDir value
                // gives a lone backslash.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        /// <summary>
        ///     get the hard folder where data are held
        /// </summary>
        public static string GetDataDirRaw()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Nothing is appended here, so a missing value returns an empty string, the same
                // result as a missing key.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString();
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        /// <summary>
        ///     get the hard folder where debug logs are held
        /// </summary>
        public static string GetDebugLogsDir()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Reads LogDir from the same Config key rather than DataDir.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "LogDir", "").ToString()+"\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        public static string GetDataCacheDir()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Suffixes are appended to the stored value as it is: DataDir C:\Data gives
                // C:\Data\Cache\. A trailing backslash already in the value is kept, ahead of the
                // added one.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Cache\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        public static string GetDataOperationalLogsDir()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Same DataDir value with OperationalLogs appended.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\OperationalLogs\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        public static string GetDataGraphicsDir()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Same DataDir value with Graphics appended.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Graphics\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        public static string GetDataTemplatesDir()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Same DataDir value with Templates appended.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Templates\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        public static string GetDataLogoDir()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // The logo folder sits under Graphics, so it shares GetDataGraphicsDir's prefix.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Graphics\\Logo\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        public static string GetDataHeaderLogoFilePath()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Returns a file path, not a folder: with DataDir C:\Data this is
                // C:\Data\Graphics\Logo\headerlogo.png.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Graphics\\Logo\\headerlogo.png";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        public static string GetDataFooterLogoFilePath()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Same logo folder as the header file, ending in footerlogo.png instead.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Graphics\\Logo\\footerlogo.png";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        public static string GetDataReportsDir()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23) + @"Config";
                // Same DataDir value with Reports appended.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Reports\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        /// <summary>
        /// The location (in Path) of where the application users access it 
        /// (e.g. if branded to FF it'd look like this: C:\Program Files\Firefox\firefox)
        /// This is not really a data folder but an application folder. It's 
        /// the one with the EXE file (or where EXE files are usually located)  used for launching
        /// </summary>
        /// <returns></returns>
        public static string GetMainAppDir()
        {
            String strDir = "";
            try
            {
                // Reads the Path value from the branding key itself, without the Config suffix, so
                // this method and GetAgentAppDir depend on a different key than the data methods.
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23);
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "Path", "").ToString() + "\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }

        /// <summary>
        /// Agent location not really a data folder but an application folder. It's 
        /// the one with the EXE file (or where EXE files are usually located)  used for launching
        /// </summary>
        /// <returns></returns>
        public static string GetAgentAppDir()
        {
            String strDir = "";
            try
            {
                String strKey = Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString(23);
                // Reads AgentPath from that same branding key. A missing value gives a lone
                // backslash.
                strDir = Microsoft.Win32.Registry.GetValue(strKey, "AgentPath", "").ToString() + "\\";
            }
            catch (System.Exception ex)
            {
            }
            return strDir;
        }
    }
}
