/*
 * Resolves product folders and files from registry values under HKEY_LOCAL_MACHINE. Each method
 * builds the key path from the branding product name returned by LoadBrandingString. It then reads
 * one value (DataDir, LogDir, Path or AgentPath) with Registry.GetValue and appends a fixed
 * suffix. Every method swallows exceptions and returns an empty string instead, so callers receive
 * either a composed path or an empty string, never null.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
    /// <summary>
    /// Provides the product directories and file paths read from the registry.
    /// </summary>
    internal static class ProductDirectories
    {
        /// <summary>
        /// The result is DataDir plus one backslash: DataDir D gives D\. If the key exists but
        /// DataDir doesn't, the empty default yields a lone backslash.
        /// </summary>
        public static String GetDataDir()
        {
            string dataDir = "";
            try
            {
                // Registry.LocalMachine converts to its name, HKEY_LOCAL_MACHINE, which
                // Registry.GetValue needs as the root of a full key path; the branding product
                // name is followed directly by Config.
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // GetValue returns null when the key itself is missing, so ToString throws and the
                // empty catch leaves dataDir as the empty string.
                dataDir = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\";
            }
            catch (Exception ex) { ;}
            return dataDir;
        }

        /// <summary>
        /// Returns a string corresponding to path stored in the DataDir subkey in the HKLM registry entry corresponding to this product
        /// This is the raw return from the registry call without the "\\" character appended to the value
        /// </summary>
        /// <returns></returns>
        public static String GetDataDirRaw()
        {
            string dataDir = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // Unlike GetDataDir, nothing is appended, so a missing DataDir value gives an
                // empty string rather than a backslash.
                dataDir = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString(); 
            }
            catch (Exception ex) { ;}
            return dataDir;
        }

        public static String GetDebugLogsDir()
        {
            String s = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // Reads LogDir from the same Config key, not DataDir.
                s = Microsoft.Win32.Registry.GetValue(productReg, "LogDir", "").ToString() + "\\";
            }
            catch (Exception ex) { ;}
            return s;
        }

        public static String GetDataCacheDir()
        {
            string dataCacheDir = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // Subfolder helpers append their suffix to the raw DataDir value, so DataDir D
                // gives D\Cache\. With DataDir absent but the key present, the result is just
                // \Cache\ with no base.
                dataCacheDir = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\Cache\\";
            }
            catch (Exception ex) { ;}
            return dataCacheDir;
        }

        public static String GetDataOperationalLogsDir()
        {
            string dataCacheDir = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // Despite the variable name dataCacheDir, this builds the OperationalLogs path
                // under DataDir.
                dataCacheDir = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\OperationalLogs\\";
            }
            catch (Exception ex) { ;}
            return dataCacheDir;
        }

        public static String GetDataGraphicsDir()
        {
            string dataDir = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                dataDir = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\Graphics\\";
            }
            catch (Exception ex) { ;}
            return dataDir;
        }

        public static string GetDataTemplatesDir()
        {
            string templatesDir = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // PrintingUtils joins stylesheet names to this result; when it comes back empty,
                // the stylesheet path is the bare file name.
                templatesDir = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\Templates\\";
            }
            catch (Exception ex) { ;}
            return templatesDir;
        }

        public static string GetDataLogoDir()
        {
            string logoDir = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // The logo directory sits under the Graphics folder that GetDataGraphicsDir
                // returns.
                logoDir = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\Graphics\\Logo\\";
            }
            catch (Exception ex) { ;}
            return logoDir;
        }

        public static string GetDataHeaderLogoFilePath()
        {
            string logoFile = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // Returns a file path with no trailing separator; nothing checks that the file
                // exists.
                logoFile = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\Graphics\\Logo\\headerlogo.png";
            }
            catch (Exception ex) { ;}
            return logoFile;
        }

        public static string GetDataFooterLogoFilePath()
        {
            string logoFile = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // Same as the header logo path, but with footerlogo.png in the same Logo folder.
                logoFile = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\Graphics\\Logo\\footerlogo.png";
            }
            catch (Exception ex) { ;}
            return logoFile;
            
        }

        public static string GetDataReportsDir()
        {
            string reportsDir = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName) + @"Config";
                // Reports folder under DataDir, built the same way as the other subfolders.
                reportsDir = Microsoft.Win32.Registry.GetValue(productReg, "DataDir", "").ToString() + "\\Reports\\";
            }
            catch (Exception ex) { ;}
            return reportsDir;
        }

        public static String GetMainAppDir()
        {
            string s = "";
            try
            {
                // Reads Path from the product key itself, without the Config suffix used by the
                // data methods, and appends one backslash.
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName);
                s = Microsoft.Win32.Registry.GetValue(productReg, "Path", "").ToString() + "\\";
            }
            catch (Exception ex) { ;}
            return s;
        }

        public static String GetAgentAppDir()
        {
            string s = "";
            try
            {
                string productReg = @"" + Microsoft.Win32.Registry.LocalMachine + @"\" + LsapiDotnet.BrandingLsapi.LoadBrandingString((int)LsapiDotnet.lsapiconst.LSAPCONST.lsapcReg_ProductName);
                // AgentPath comes from the same key as Path; a missing value gives a lone
                // backslash, and a missing key gives an empty string.
                s = Microsoft.Win32.Registry.GetValue(productReg, "AgentPath", "").ToString() + "\\";
            }
            catch (Exception ex) { ;}
            return s;
        }
    }
}
