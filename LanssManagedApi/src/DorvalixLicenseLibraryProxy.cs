namespace LanssManagedApi
{
    using UnmanagedLibraries;

    /// <summary>
    /// Proxy to the DORVALIX license library
    /// </summary>
    public class DorvalixLicenseLibraryProxy : IDorvalixLicenseLibraryProxy
    {
        /// <summary>
        /// Returns the number of computers allowed by the license
        /// </summary>
        public int GetIPsAllowedByLicense()
        {
            return DorvalixLicenseLibrary.GetIPsAllowedByLicense();
        }
    }
}
