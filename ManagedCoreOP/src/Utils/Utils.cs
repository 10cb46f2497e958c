/*
 * ProductDirectories builds product paths from the branding data directory and from registry
 * values under the branding product key. UtilsOP reads database, software category and dashboard
 * filter settings from CrmiModuleLib config objects. The branding object is made once, in a static
 * field shared by all ProductDirectories methods.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Utils
{
    public static class ProductDirectories
    {
        private static readonly Branding.IBranding branding = Branding.BrandingFactory.Make();

        public static string GetDataDir()
        {
            return branding.GetString(Branding.BrandingID.BI_ProductDataDirPath);
        }

        public static string GetDataDirRaw()
        {
            // Strips every trailing backslash or slash, e.g. "C:\Data\" gives "C:\Data".
            return GetDataDir().TrimEnd('\\', '/');
        }

        public static string GetDataCacheDir()
        {
            // Subfolders are appended by plain concatenation, so these paths are correct only when
            // the data directory ends with a separator.
            return GetDataDir() + "Cache\\";
        }

        public static string GetDataOperationalLogsDir()
        {
            return GetDataDir() + "OperationalLogs\\";
        }

        public static string GetDataTemplatesDir()
        {
            return GetDataDir() + "Templates\\";
        }

        public static string GetDataGraphicsDir()
        {
            return GetDataDir() + "Graphics\\";
        }

        public static string GetDataGraphicsHeaderLogoFilePath()
        {
            return GetDataDir() + "Graphics\\Logo\\headerlogo.png";
        }

        public static string GetDataGraphicsFooterLogoFilePath()
        {
            return GetDataDir() + "Graphics\\Logo\\footerlogo.png";
        }

        public static string GetDataReportsDir()
        {
            return GetDataDir() + "Reports\\";
        }

        public static string GetMainAppDir()
        {
            return GetAppDir("Path");
        }

        public static string GetAgentAppDir()
        {
            return GetAppDir("AgentPath");
        }

        private static string GetAppDir(string valueName)
        {
            string agentAppDir = string.Empty;
            try
            {
                // Registry.LocalMachine converts to "HKEY_LOCAL_MACHINE" in the key path. A
                // missing value returns the "" default and a missing key returns null, and both
                // become a lone backslash once it is appended; only an exception yields an empty
                // string.
                agentAppDir = Microsoft.Win32.Registry.GetValue(Microsoft.Win32.Registry.LocalMachine + @"\" + branding.GetString(Branding.BrandingID.BI_ProductRegistryKey), valueName, "") + "\\";
            }
            catch (Exception)
            {
            }

            return agentAppDir;
        }
    }

    public class UtilsOP
    {
        public static int GetDBType()
        {
            CrmiModuleLib.DbConfig dbConfig = new CrmiModuleLib.DbConfig();

            // Any nonzero DataBaseType maps to 1.
            return dbConfig.DataBaseType == 0 ? 0 : 1;
        }

        public static List<string> LoadCustomSoftwareCategories()
        {
            List<string> softwareCategories = new List<string>();

            string category;
            int isCustom;

            CrmiModuleLib.SoftwareCategoriesConfig softwareCategoriesConfig = new CrmiModuleLib.SoftwareCategoriesConfig();
            softwareCategoriesConfig.GetFirstCategory(out category, out isCustom);

            // add the operating system category first
            softwareCategories.Add("Operating System");

            // add the custom categories next
            while (!string.IsNullOrEmpty(category))
            {
                // After "Operating System", only categories whose isCustom flag is 0 are added, in
                // the order the config returns them; the loop ends at the first null or empty
                // name.
                if (isCustom == 0)
                {
                    softwareCategories.Add(category);
                }

                softwareCategoriesConfig.GetNextCategory(ref category, ref isCustom);
            }

            return softwareCategories;
        }

        public static string GetFilterConfig(string targetFilterID)
        {
            string xmlOutput;

            var dashboardConfig = new CrmiModuleLib.DashboardConfig();
            dashboardConfig.GetFilterConfig(targetFilterID, out xmlOutput);

            return xmlOutput;
        }
    }
}
