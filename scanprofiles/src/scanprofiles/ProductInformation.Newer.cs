using System.Diagnostics;
using Branding;
using CalvaTro;
using Microsoft.Win32;
using Utils;
using Scanprofiles.Properties;

namespace Scanprofiles
{
    public class ProductInformation : IProductInformation
    {
        private readonly IBranding branding = BrandingFactory.Make();

        /// <summary>
        /// The full path to the "ScanProfiles" directory
        /// Used by: FormApplication class
        /// </summary>
        string IProductInformation.DataPath
        {
            get
            {
                // The Config subkey sits under the branded registry root; when it is absent the
                // data path is an empty string.
                Microsoft.Win32.RegistryKey key =
                    Registry.LocalMachine.OpenSubKey(branding.GetString(BrandingID.REGKEY) + "\\Config");

                string s = string.Empty;
                if (key != null)
                {
                    // Assumes DataDir exists whenever the Config key does; a missing value makes
                    // GetValue return null and ToString throw.
                    s = key.GetValue("DataDir").ToString();
                    // For example a DataDir of C:\Data gives C:\Data\ScanProfiles.
                    s = s + "\\ScanProfiles";
                }

                return s;
            }
        }

        /// <summary>
        ///  The name of the application.
        /// Used by: FormApplication
        /// </summary>
        string IProductInformation.ShortName
        {
            get { return string.Format(Resources.IDS_MainWindowTitle, branding.GetString(BrandingID.PRODUCT_AGENT)); }
        }

        /// <summary>
        /// The path of application's directory.
        /// Used by:
        ///     FormApplication
        /// </summary>
        public string HomePath
        {
            get
            {
                string MyDir;
                // Strips "\" plus the executable's file name from its full path, leaving its
                // folder, so C:\App\sp.exe becomes C:\App. Replace removes every match, not only
                // the trailing one.
                MyDir = Process.GetCurrentProcess().MainModule.FileName;
                MyDir = MyDir.Replace("\\" + Process.GetCurrentProcess().MainModule.ModuleName, string.Empty);
                return MyDir;
            }
        }

        /// <summary>
        /// Retrieves the locale identifier (LID) used for localization.The name must consist of the two character (language name), followed by an underscore,
        /// followed by two characters (country code).The currently used LID can also be obtained dynamically from the UICulture object automatically handled by FormApplication.
        /// Used by: FormApplication
        /// </summary>
        public string LanguageId
        {
            // Fixed to English here; the UI language itself comes from the culture set in Main.
            get { return "en"; }
        }

        /// <summary>
        /// The full path to the "Agent" directory
        /// Used by: FormApplication class
        /// </summary>
        string IProductInformation.AgentPath
        {
            get { return ProductDirectories.GetAgentAppDir(); }
        }

        /// <summary>
        /// Returns a value indicating whether the application uses the navigation bar.
        /// Used by: Framework class
        /// </summary>
        public bool UsesNavigation
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the mutex name to prevent multiple instances.
        /// Used by: FormApplication
        /// </summary>
        public string MutexName
        {
            // Every launch uses this same name, so a second launch finds it taken and the
            // framework raises InstanceAlreadyRunningException.
            get { return "LANSS12_SCANPROFILES"; }
        }
    }

}
