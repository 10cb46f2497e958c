/*
 * Builds product folder and file paths from values stored under HKEY_LOCAL_MACHINE in a key whose
 * name comes from a branding string. Most methods read DataDir from that key with Config appended
 * and add a fixed subfolder or logo file name. GetDebugLogsDir reads LogDir, and the two app-dir
 * methods read Path or AgentPath from the key without Config. Every call reads the registry again,
 * nothing is cached, and any exception is caught so the method returns an empty string.
 */
using System;
using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
    static class ProductDirectories
    {
        /// <summary>
        /// Returns DataDir with a trailing backslash, so C:\Data becomes C:\Data\; GetDataDirRaw
        /// returns the value unchanged.
        /// </summary>
        public static System.String GetDataDir()
        {
            string retval = "";
            try
            {
                // RegistryKey.ToString gives the key's full name, HKEY_LOCAL_MACHINE, which
                // Registry.GetValue needs as the root of KeyName; Config follows the branding
                // string with no separator.
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // Registry.GetValue returns null when the key is missing, so ToString throws and
                // retval stays empty; when only the DataDir value is missing, the empty default is
                // used and the result is a lone backslash.
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\";

            }
            catch (Exception)
            {

            }

            return retval;
        }

        /// <summary>
        /// Same lookup as GetDataDir, but returns DataDir as stored, without adding a separator.
        /// </summary>
        public static System.String GetDataDirRaw()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString();

            }
            catch (Exception)
            {

            }
            return retval;
        }

        /// <summary>
        /// Reads LogDir instead of DataDir from the same Config key.
        /// </summary>
        public static System.String GetDebugLogsDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "LogDir", "").ToString() + "\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }


        public static System.String GetDataCacheDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // With DataDir C:\Data this yields C:\Data\Cache\; the suffix starts with a
                // backslash because DataDir is read without one.
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\Cache\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }

        public static System.String GetDataOperationalLogsDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\OperationalLogs\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }

        public static System.String GetDataGraphicsDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\Graphics\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }

        public static System.String GetDataTemplatesDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\Templates\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }

        public static System.String GetDataLogoDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // Graphics\Logo\ sits inside the folder returned by GetDataGraphicsDir, and the
                // header and footer logo paths below add a file name to this same folder.
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\Graphics\\Logo\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }

        public static System.String GetDataHeaderLogoFilePath()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                // Returns a file path rather than a folder, so there is no trailing backslash, and
                // the file's existence is not checked.
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\Graphics\\Logo\\headerlogo.png";

            }
            catch (Exception)
            {

            }
            return retval;
        }

        public static System.String GetDataFooterLogoFilePath()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\Graphics\\Logo\\footerlogo.png";

            }
            catch (Exception)
            {

            }
            return retval;

        }


        public static System.String GetDataReportsDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "DataDir", "").ToString() + "\\Reports\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }

        /// <summary>
        /// Uses the branding key itself, without the Config suffix, and reads its Path value.
        /// </summary>
        public static System.String GetMainAppDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "Path", "").ToString() + "\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }

        public static System.String GetAgentAppDir()
        {
            string retval = "";
            try
            {
                string KeyName = Registry.LocalMachine + @"\" + BrandingLsapi.LoadBrandingString(23);
                // Reads AgentPath from the same key as GetMainAppDir; a missing value yields a
                // lone backslash and a missing key yields an empty string.
                retval = Microsoft.Win32.Registry.GetValue(KeyName, "AgentPath", "").ToString() + "\\";

            }
            catch (Exception)
            {

            }
            return retval;
        }

    }
}
