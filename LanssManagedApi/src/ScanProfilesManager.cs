using CrmiModuleLib;
using System.Collections.Generic;

namespace LanssManagedApi
{
    /// <summary>
    /// Provides access to the scanning profiles.
    /// </summary>
    public class ScanProfilesManager : IScanProfilesManager
    {
        /// <summary>
        /// Lists all the scanning profiles
        /// </summary>
        /// <returns>An array of scanning profile names</returns>
        public string[] ListScanningProfiles()
        {
            List<string> ProfileList = new List<string>();

            SrsConfigClass srsConfigClass = new SrsConfigClass();
            IProfileConfig profileConfig = srsConfigClass;
            ((IProfileConfig)srsConfigClass).ConnectToSnapshot("");
            string profileName = string.Empty;
            profileConfig.GetFirst(ref profileName);
            while (profileName != null)
            {
                ProfileList.Add(profileName);
                profileConfig.GetNext(ref profileName);
            }
            ((IProfileConfig)srsConfigClass).DisconnectSnapshot();

            return ProfileList.ToArray();
        }
    }
}
