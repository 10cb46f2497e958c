using System;
using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
    /// <summary>
    /// This class provides a mechanism to retrieve the full path to a number of directories and files; each product that uses it MUST have a copy of it
    /// as it provides a "shortcut" to the registry and also the data directory where files may be found. As such, the each getter function returns a terminated
    /// directory location that needs to be combined with a filename
    /// </summary>
    static class ProductDirectories
    {
        /// <summary>
        /// Provides the executable data directory in which configuration and support files are stored
        /// </summary>
        /// <returns>String containing executable data directory if any, or an empty string if an error occured</returns>
        public static String GetDataDir()
        {
            String retVal = "";
            try
            {
                // Registry.LocalMachine converts to "HKEY_LOCAL_MACHINE", giving a full path for
                // Registry.GetValue; the branding key must end with a separator for "Config" to
                // form a subkey.
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                // Registry.GetValue returns null when the key is missing, making ToString throw
                // and the method return ""; a missing value gives "" and the result is just "\\".
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\";
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the executable data directory in which configuration and support files are stored but without terminating "\\" character
        /// </summary>
        /// <returns>String containing executable data directory if any, or an empty string if an error occured</returns>
        public static String GetDataDirRaw()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString();
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the executable debug log directory in which logs are stored if any.
        /// </summary>
        /// <returns>String containing executable data directory if any, or an empty string if an error occured</returns>
        public static String GetDebugLogsDir()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "LogDir", "").ToString() + "\\";
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the executable data cache directory in which cache, bakup or queued files are stored if any.
        /// </summary>
        /// <returns>String containing executable cache directory if any, or an empty string if an error occured</returns>
        public static String GetDataCacheDir()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Cache\\";
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the executable data operational log directory directory in which operational log files (if any) are stored if any.
        /// </summary>
        /// <returns>String containing executable data operational log directory directory if any, or an empty string if an error occured</returns>
        public static String GetDataOperationalLogsDir()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                // When DataDir is empty this still yields "\\OperationalLogs\\", which is not
                // empty.
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\OperationalLogs\\";
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the executable data directory in which graphic support files are stored
        /// </summary>
        /// <returns>String containing executable data directory if any, or an empty string if an error occured</returns>
        public static String GetDataGraphicsDir()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Graphics\\";
            }
            catch (Exception) { }

            return retVal;
        }
        
        public static String GetDataTemplatesDir()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Templates\\";
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the executable data directory in which logo files are stored
        /// </summary>
        /// <returns>String containing executable data directory if any, or an empty string if an error occured</returns>
        public static String GetDataLogoDir()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Graphics\\Logo\\";
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the header logo file in the proper support directory with the correct file name and extension
        /// </summary>
        /// <returns>String containing the path to the header logo file</returns>
        public static String GetDataHeaderLogoFilePath()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Graphics\\Logo\\headerlogo.png";
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the footer logo file in the proper support directory with the correct file name and extension
        /// </summary>
        /// <returns>String containing the path to the footer logo file</returns>
        public static String GetDataFooterLogoFilePath()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Graphics\\Logo\\footerlogo.png";
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Provides the executable data directory in which report files (configuration, database schema) are stored
        /// </summary>
        /// <returns>String containing executable data directory if any, or an empty string if an error occured</returns>
        public static String GetDataReportsDir()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey) + "Config";
                retVal = Registry.GetValue(strKey, "DataDir", "").ToString() + "\\Reports\\";
            }
            catch (Exception) { }
        
            return retVal;
        }

        /// <summary>
        /// Provides the path of the main product executable directory
        /// </summary>
        /// <returns>String containing installation directory if any, or an empty string if an error occured</returns>
        public static String GetMainAppDir()
        {
            String retVal = "";
            try
            {
                // Reads from the product key itself, not its Config subkey.
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey);
                retVal = Registry.GetValue(strKey, "Path", "").ToString() + "\\";
            }
            catch (Exception) { }
            
            return retVal;
        }

        /// <summary>
        /// Provides the path of the main product agent executable directory
        /// </summary>
        /// <returns>String containing installation directory if any, or an empty string if an error occured</returns>
        public static String GetAgentAppDir()
        {
            String retVal = "";
            try
            {
                String strKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString((int)BrandStrID.ProdRegistryKey);
                retVal = Registry.GetValue(strKey, "AgentPath", "").ToString() + "\\";
            }
            catch (Exception) { }

            return retVal;
        }

    }
}
