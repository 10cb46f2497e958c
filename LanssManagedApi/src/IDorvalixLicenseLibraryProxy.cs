namespace LanssManagedApi
{
    /// <summary>
    /// Proxy to the DORVALIX license library
    /// </summary>
    public interface IDorvalixLicenseLibraryProxy
    {
        /// <summary>
        /// Returns the number of computers allowed by the license
        /// </summary>
        /// <returns></returns>
        int GetIPsAllowedByLicense();
    }
}
