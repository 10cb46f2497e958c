using System;

namespace LanssManagedApi
{
    /// <summary>
    /// Proxy to the Modlop library
    /// </summary>
    public class ModlopLibraryProxy : IModlopLibraryProxy
    {
        /// <summary>
        /// Queries the license to see if it is a trial license
        /// </summary>
        public bool IsTrialLicense(string licenseKey)
        {
            return UnmanagedLibraries.ModlopLibrary.IsTrialLicense(licenseKey);
        }

        /// <summary>
        /// Retrieves the license's expiry date/time, if it expires
        /// </summary>
        public DateTime ExpirationDate(string licenseKey)
        {
            return UnmanagedLibraries.ModlopLibrary.GetSmaExpirationDate(licenseKey);
        }

        /// <summary>
        /// Returns the trial license's evaluation period
        /// </summary>
        public int EvaluationPeriod(string licenseKey)
        {
            int dayQuant = 0, dayTillEval = 0;
            int monthQuant = 0, monthTillEval = 0;
            int yearQuant = 0, yearTillEval = 0;
            int reserved = 0;
            int computerCount = 0;
            UnmanagedLibraries.ModlopLibrary.ProcessDataEx(licenseKey, out dayQuant, out dayTillEval, out monthQuant, out monthTillEval,
                out yearQuant, out yearTillEval, out reserved, out computerCount);
            return dayTillEval;
        }

        /// <summary>
        /// Returns the number of evaluation days the a trial license has been running
        /// </summary>
        public int DaysElapsed(string licenseKey)
        {
            int daysElapse;
            UnmanagedLibraries.ModlopLibrary.ProcessData(licenseKey, out daysElapse);

            return daysElapse;
        }
    }
}
