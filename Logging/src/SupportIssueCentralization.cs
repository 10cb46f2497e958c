using System;
using System.IO;
using Branding;

namespace Logging
{
    /// <summary>
    /// Collects the errors of every process into one file in the debug help directory,
    /// supportissues.csv, one line per error.
    /// </summary>
    internal class SupportIssueCentralization
    {
        public static void Do(string loggerName, string repositoryName, string message, Exception exception)
        {
            try
            {
                string path = BrandingFactory.Make().GetString(BrandingID.ProductDebugHelpDirectory) + "supportissues.csv";
                string line = string.Join(",", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), repositoryName, loggerName, message, exception.ToString().Replace(Environment.NewLine, " "));
                File.AppendAllText(path, line + Environment.NewLine);
            }
            catch (Exception)
            {
                // Logging never stops the caller.
            }
        }
    }
}
