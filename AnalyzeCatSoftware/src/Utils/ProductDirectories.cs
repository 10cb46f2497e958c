/*
 * Builds product folder and file paths from registry values under an HKEY_LOCAL_MACHINE key named
 * by branding string 23. The data and log methods add "Config" to that key name, and the
 * application path methods use it as is. Each method reads the registry afresh, appends a fixed
 * subfolder or file name, and returns an empty string if anything throws. Folder results end in a
 * backslash, so callers such as PrintingUtils can append file names directly.
 */
using System;
using System.IO;
using Microsoft.Win32;
using LsapiDotnet;

namespace Utils
{
    internal static class ProductDirectories
    {
        /// <summary>
        /// With DataDir set to "C:\Data" this returns "C:\Data\". A registry value that already
        /// ends in a backslash yields a doubled separator.
        /// </summary>
        public static string GetDataDir()
        {
            //No logging operations this util method. 
            String szPath = "";
            try
            {
                // Registry.LocalMachine converts to "HKEY_LOCAL_MACHINE", giving the full key name
                // that Registry.GetValue expects. "Config" is joined straight onto the branding
                // string with no separator inserted.
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";			
                // Registry.GetValue returns null when the key is absent, so ToString throws and
                // the empty-string result is returned. When only the value is missing, the ""
                // default yields "\".
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = (obj.ToString() + "\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// Same lookup as GetDataDir but with no trailing separator. On failure it returns "".
        /// </summary>
        public static string GetDataDirRaw()
        {
            //No logging operations this util method. 
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";			
                Object obj = Registry.GetValue(szKey, "DataDir", "");

                szPath = obj.ToString();
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// Reads LogDir rather than DataDir from the same Config key.
        /// </summary>
        public static string GetDebugLogsDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";			
                Object obj = Registry.GetValue(szKey, "LogDir", "");
                szPath = (obj.ToString() + "\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// The Cache subfolder of DataDir. If only the value is missing, the result is "\Cache\", a
        /// root-relative path.
        /// </summary>
        public static string GetDataCacheDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";			
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = (obj.ToString() + "\\Cache\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// The OperationalLogs subfolder of DataDir.
        /// </summary>
        public static string GetDataOperationalLogsDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";			
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = (obj.ToString() + "\\OperationalLogs\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// The Graphics subfolder of DataDir. GetDataLogoDir builds on the same base.
        /// </summary>
        public static string GetDataGraphicsDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";			
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = (obj.ToString() + "\\Graphics\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// PrintingUtils appends the style sheet names to this result. An empty result on failure
        /// leaves only the bare file name.
        /// </summary>
        public static string GetDataTemplatesDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";			
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = (obj.ToString() + "\\Templates\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// Graphics\Logo under DataDir. The two logo file methods below point into this folder.
        /// </summary>
        public static string GetDataLogoDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";			
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = (obj.ToString() + "\\Graphics\\Logo\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// Builds the path only and does not check that the file exists.
        /// </summary>
        public static string GetDataHeaderLogoFilePath()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = obj.ToString() + "\\Graphics\\Logo\\headerlogo.png";
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// Same as the header logo, but for footerlogo.png.
        /// </summary>
        public static string GetDataFooterLogoFilePath()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = obj.ToString() + "\\Graphics\\Logo\\footerlogo.png";
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// The Reports subfolder of DataDir.
        /// </summary>
        public static string GetDataReportsDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = Registry.LocalMachine + "\\" + BrandingLsapi.LoadBrandingString(23) + "Config";
                Object obj = Registry.GetValue(szKey, "DataDir", "");
                szPath = (obj.ToString() + "\\Reports\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// Uses the branding key without "Config" and reads its Path value, with a trailing
        /// backslash added.
        /// </summary>
        public static string GetMainAppDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = String.Concat(Registry.LocalMachine, "\\", BrandingLsapi.LoadBrandingString(23));
                Object obj = Registry.GetValue(szKey, "Path", "");
                szPath = (obj.ToString() + "\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        /// <summary>
        /// Same key as GetMainAppDir but reads AgentPath.
        /// </summary>
        public static string GetAgentAppDir()
        {
            //No logging operations this util method.
            String szPath = "";
            try
            {
                String szKey = String.Concat(Registry.LocalMachine, "\\", BrandingLsapi.LoadBrandingString(23));
                Object obj = Registry.GetValue(szKey, "AgentPath", "");
                szPath = (obj.ToString() + "\\");
            }
            catch (Exception)
            {
            }
            return szPath;
        }
    }
}
