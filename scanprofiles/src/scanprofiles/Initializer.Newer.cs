using CalvaTro;
using Microsoft.Win32;
using Utils;

namespace Scanprofiles
{
    public class Initializer : IAppInitializer
    {
        public string m_strProfile = string.Empty;
        public string m_strTab = string.Empty;

        /// <summary>
        ///  Initializes the application.
        /// </summary>
        /// <param name="framework">Reference to framework instance</param>
        /// <returns>True if initialization succeeded</returns>
        public bool RunInitialization(IFramework framework)
        {
            // Only a non-empty command-line argument triggers a load request; with no argument the
            // editor opens without selecting a profile. Initialization always reports success.
            if (m_strProfile != string.Empty)
                framework.SendRequest("initializer", "idScanningProfiles", "LoadProfile", true, new object[] {m_strProfile});

            return true;
        }
    }
}
