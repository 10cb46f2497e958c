using System;

namespace LanssManagedApi
{
    /// <summary>
    /// Proxy to the Modlop License library
    /// </summary>
    public interface IModlopLibraryProxy
    {
        /// <summary>
        /// Queries the license to see if it is a trial license
        /// </summary>
        bool IsTrialLicense(string licenseKey);

        /// <summary>
        /// Retrieves the license's expiry date/time, if it expires
        /// </summary>
        DateTime ExpirationDate(string licenseKey);

        /// <summary>
        /// Returns the trial license's evaluation period
        /// </summary>
        int EvaluationPeriod(string licenseKey);

        /// <summary>
        /// Returns the number of evaluation days the a trial license has been running
        /// </summary>
        int DaysElapsed(string licenseKey);
    }
}
