/*
 * Hands out ILog instances per type. In a unit test process, or when building a logger throws, it
 * returns a NullLog. Otherwise the branding's product type picks the backend. For Larc, the native
 * CSV logger writes to a file chosen from the type's namespace. For any other product, a log4net
 * logger is named after the type's module.
 */
using System;
using System.Reflection;
using Branding;
using log4net.Core;

namespace Logging
{
    public class LogManager
    {
        /// <summary>
        /// Evaluated once when the class is first used, and shared by all calls.
        /// </summary>
        private static readonly bool isIsUnitTest_GlobalVariable = new UnitTestDetector().IsCurrentProcessUnitTestProcess();

        public static ILog GetLogger(Type type)
        {
            if (isIsUnitTest_GlobalVariable)
            {
                return new NullLog();
            }

            try
            {
                return IsProductLanss() ? GetLanssLogger(type) : GetSellaliaLogger(type);
            }
            catch (Exception)
            {
                return new NullLog();
            }
        }

        /// <summary>
        /// Tests the lower-cased namespace against substrings in a fixed order, and the first match
        /// wins. For example, "App.Central.Report" gives "centralmanagement" because "central" is
        /// tested before "report". A null or empty namespace, or no match, gives "configtools". The
        /// full type name is checked last, case-sensitively, and only when the namespace is
        /// non-empty.
        /// </summary>
        public static string GetLogFileNameWithoutProductNameAndProductVersion(string typeNamespace, string typeFullName)
        {
            const string configurationToolsShortName = "configtools";
            string logFileNameWithoutProductNameAndProductVersion = configurationToolsShortName;
            if (!string.IsNullOrEmpty(typeNamespace))
            {
                string ns = typeNamespace.ToLower();
                if (ns.Contains("central"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "centralmanagement";
                }
                else if (ns.Contains("r0") || ns.Contains("r1") || ns.Contains("report") || ns.Contains("telrenia"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "reporting";
                }
                else if (ns.Contains("frameworklib") || ns.Contains("appframework") || ns.Contains("cproxy") || ns.Contains("pagepartproxy") || ns.Contains("scanprofilesframework") || ns.Contains("overviewframework"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "appframework";
                }
                else if (ns.Contains("operations") || ns.Contains("operations"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "activitymonitor";
                }
                else if (ns.Contains("mdm_googleapps") || ns.Contains("startscanui"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "securityscanner";
                }
                else if (ns.Contains("overview") || ns.Contains("analyze") || ns.Contains("statisticsui"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "dashboard";
                }
                else if (ns.Contains("openremotedesktop") || ns.Contains("remediation"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "remediation";
                }
                else if (ns.Contains(".test") || ns.Contains(".tst"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "test";
                }
                else if (ns.Contains("protocols"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "waniot";
                }
                else if (typeFullName.Contains("LoggingSqlGateway") || typeFullName.Contains("BaseGenericDBConnection"))
                {
                    logFileNameWithoutProductNameAndProductVersion = "sqlquery";
                }
            }
            return logFileNameWithoutProductNameAndProductVersion;
        }

        private static ILog GetSellaliaLogger(Type type)
        {
            // The logger name is the module's string form, so all types in one module share one
            // logger.
            return new Log4NetBasedLog(log4net.Core.LoggerManager.GetLogger(Assembly.GetCallingAssembly(), type.Module.ToString()));
        }

        private static ILog GetLanssLogger(Type type)
        {
            // The module string becomes the log source, and the file name comes from the namespace
            // mapping.
            return new LandetroLogBasedLog(type.Module.ToString(), GetLogFileNameWithoutProductNameAndProductVersion(type.Namespace, type.FullName));
        }

        private static bool IsProductLanss()
        {
            IBranding branding = BrandingFactory.Make();
            return branding.GetProductType() == ProductType.Larc;
        }
    }
}
