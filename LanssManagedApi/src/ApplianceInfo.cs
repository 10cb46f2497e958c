using CrmiModuleLib;
using Dependency;
using HubBetweenProducts;
using System;

namespace LanssManagedApi
{
    /// <summary>
    /// Fetches Appliance Information by querying locally
    /// </summary>
    public class ApplianceInfo
    {
        /// <summary>
        /// Returns the number of computers allowed on the license
        /// </summary>
        public long LicensedComputers()
        {
            return CreateLicenseLibraryProxy().GetIPsAllowedByLicense();
        }

        /// <summary>
        /// Returns the number of licensed computers
        /// </summary>
        /// <returns></returns>
        public long InstalledComputers()
        {
            return CreateSqlGateway().GetField<int>("SELECT COUNT(1) AS [Count] FROM [Computer] WHERE [IsLicensed] = 1", "Count");
        }

        /// <summary>
        /// the current license key
        /// </summary>
        public string LicenseKey()
        {
            return CreateLicenseConfig().LicenseKey;
        }

        /// <summary>
        /// The license expiry date/time (or null if the license has no expiry date/time)
        /// </summary>
        public DateTime? LicenseExpiry()
        {
            var licenseKey = LicenseKey();
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            var modlopProxy = CreateModlopLibraryProxy();
            if (!modlopProxy.IsTrialLicense(licenseKey))
                return modlopProxy.ExpirationDate(licenseKey);

            var now = DateTime.Now;
            var daysElapsed = modlopProxy.DaysElapsed(licenseKey);
            var evalPeriod = modlopProxy.EvaluationPeriod(licenseKey);

            return now.AddDays(evalPeriod - daysElapsed);
        }

        /// <summary>
        /// The product version
        /// </summary>
        public string ProductVersion()
        {
            var branding = CreateBranding();
            return $"{branding.MajorVersion()}.{branding.MinorVersion()}";
        }

        /// <summary>
        /// Retrieves the Uptime in seconds, 
        /// or a negative value if the uptime could not be calculated
        /// </summary>
        public long Uptime()
        {
            var isullServiceabilityStarttimestamp = CreateSimpleConfig().GetItem(
                AppManagerConstants.CFG_ATTSERVICE_SERVICEABILITY, AppManagerConstants.CFG_ATTSERVICE_START_TS);

            if (!string.IsNullOrWhiteSpace(isullServiceabilityStarttimestamp)
                && DateTimeOffset.TryParseExact(
                    isullServiceabilityStarttimestamp, @"yyyy-MM-dd HH:mm:ss zzz",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out var serviceStartTime))
            {
                return (long)(DateTimeOffset.Now - serviceStartTime).TotalSeconds;
            }

            return -1;
        }

        protected virtual ISimpleConfig CreateSimpleConfig() => new SimpleConfigClass();

        protected virtual IDorvalixLicenseLibraryProxy CreateLicenseLibraryProxy() => new DorvalixLicenseLibraryProxy();

        protected virtual ISqlGateway CreateSqlGateway() => SqlGatewayManager.CreateSqlGateway();

        protected virtual ILanssBranding CreateBranding() => new LanssBranding();

        protected virtual ILicenseConfig CreateLicenseConfig() => new LicenseConfigClass();

        protected virtual IModlopLibraryProxy CreateModlopLibraryProxy() => new ModlopLibraryProxy();
    }
}
