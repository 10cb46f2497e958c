/*
 * Starts the telrenia.exe program from the install directory as a separate process with
 * command-line arguments, for example to add items to an index.
 */
using System;
using System.Reflection;
using Logging;

namespace CentralManagementHost
{
    /// <summary>
    /// Used to call TelreNia.exe in a separate process
    /// </summary>
    public class TelreNia
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public string GetPathToTelreNia()
        {
            // The install directory and file name are joined without a separator, so the branded
            // directory must end with one.
            return Branding.BrandingFactory.Make().GetString(Branding.BrandingID.INSTALL_INSTALLED_DIR) + "telrenia.exe";
        }

        /// <summary>
        /// Starts TelreNia.exe with the given command-line arguments
        /// </summary>
        /// <param name="arguments">The command-line arguments.</param>
        public void LaunchTelreNiaProcessWithArguments(string arguments)
        {
            try
            {
                var instance = new PlatformServicesLib.ProcessStartServiceClass();
                instance.Start(GetPathToTelreNia(), arguments);
            }
            catch (Exception ex)
            {
                // A failure to start is only logged; callers get no sign of it.
                Log.Error(ex);
            }
        }

        public void AddToIndex(string itemsXml)
        {
            // Double quotes are removed so the whole value stays one quoted argument, and null
            // becomes an empty argument. Example: a"b gives --AddToIndex "ab".
            string arguments = string.Format("--AddToIndex \"{0}\"", (itemsXml ?? string.Empty).Replace("\"", string.Empty));
            LaunchTelreNiaProcessWithArguments(arguments);
        }
    }
}
