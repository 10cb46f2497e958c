/*
 * Builds the log4net file pattern for this product and process and hands it to Log4NetInitializer.
 * The pattern is the executables directory plus a lower-case name made of the product name, the
 * version with any fix suffix and a log name. It ends with a %processid token, which LogRotator
 * treats as a wildcard.
 */
using System;
using System.Diagnostics;
using System.IO;
using Branding;

namespace Logging
{
    public class SellaliaLog4NetInitializer
    {
        public void Initialize(string logFileNameWithoutProductNameAndProductVersion = "")
        {
            string log4NetLogFilePattern = GetLog4NetLogFilePattern(logFileNameWithoutProductNameAndProductVersion);
            new Log4NetInitializer().Initialize(log4NetLogFilePattern);
        }

        private string GetLog4NetLogFilePattern(string logFileNameWithoutProductNameAndProductVersion)
        {
            string productDirectory = new NonConfigurableProductDirectory().Get(
                NonConfigurableProductDirectoryID.Executables);

            IBranding branding = BrandingFactory.Make();
            string productVersion = branding.GetString(BrandingID.ProductVersion);
            string versionFix = branding.GetString(BrandingID.ProductVersionFix);
            if (versionFix != "0")
            {
                productVersion += versionFix;
            }

            if (string.IsNullOrEmpty(logFileNameWithoutProductNameAndProductVersion))
            {
                // For example, a main module "Tool.exe" gives "Tool", which is lower-cased below.
                logFileNameWithoutProductNameAndProductVersion = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.ModuleName);
            }

            // For example, "Prod", "12" and "tool" give "prod_v12_tool_%processid.csv".
            string logFile = string.Format("{0}_v{1}_{2}_%processid.csv", branding.GetString(BrandingID.ProductName), productVersion, logFileNameWithoutProductNameAndProductVersion).ToLower();

            // The directory is joined without a separator, so the directory string must already
            // end with one.
            string log4NetLogFilePattern = string.Format("{0}{1}", productDirectory, logFile);

            return log4NetLogFilePattern;
        }
    }
}
