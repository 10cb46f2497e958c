/*
 * Decides whether to show license key notices from values kept in the license and general
 * configuration stores. The status is read as a ProductKeyUpdateStatus name, and dates as
 * yyyy-MM-dd strings in the invariant culture. The two Should methods compare these values against
 * today using three-day gaps. The two Set methods record that a notice was handled, so later
 * Should calls suppress it. A missing or unparseable date mostly reads as DateTime.MinValue, which
 * counts as long ago.
 */
using System;
using System.Globalization;
using CrmiModuleLib;
using ManagedCoreOP.Utils.ModulesCommunication;
using UnicornAuthorization.Models;

namespace OperationsUpdates
{
    public class ProductUpdateNotificationHelper
    {
        private const string IDS_ProductKeyUpdateStatus = "License key update status";
        private const string IDS_ProductKeyUpdateCheckTimestamp = "Date of the last check for updated license key";
        private const string IDS_ProductKeyNewLicenseKeyAppliedTimestamp = "Date when a new license key was installed automatically";
        private const string IDS_ShowProductKeyErrorTimestamp = "TimestampOfShowProductKeyError";
        private const int IDN_KeyUpdateErrorDaysGap = 3;
        private const int IDN_KeyAppliedDaysGap = 3;

        /// <summary>
        /// An unreadable or absent status falls back to StaticProductKey, which neither Should
        /// method treats as showable.
        /// </summary>
        private ProductKeyUpdateStatus GetUpdateStatus()
        {
            var licenseConfig = new LicenseConfigClass();
            licenseConfig.GetOptionValue(IDS_ProductKeyUpdateStatus, out string productKeyUpdateStatusStr);
            if (!Enum.TryParse(productKeyUpdateStatusStr, out ProductKeyUpdateStatus productKeyUpdateStatus))
                productKeyUpdateStatus = ProductKeyUpdateStatus.StaticProductKey;
            return productKeyUpdateStatus;
        }

        private DateTime GetShowErrorTimestamp()
        {
            var generalConfig = new GeneralConfigClass();
            var timestampStr = generalConfig.GetValue(IDS_ShowProductKeyErrorTimestamp);
            if (!DateTime.TryParseExact(timestampStr,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out var timestamp))
                timestamp = DateTime.MinValue;
            return timestamp;
        }

        /// <summary>
        /// Returns null instead of MinValue, so with no recorded check the error notice is never
        /// shown.
        /// </summary>
        private DateTime? GetUpdatedTimestamp()
        {
            var licenseConfig = new LicenseConfigClass();
            licenseConfig.GetOptionValue(IDS_ProductKeyUpdateCheckTimestamp, out string productKeyUpdatedValue);
            if (!DateTime.TryParseExact(productKeyUpdatedValue,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out DateTime updatedTimestamp))
                return null;
            return updatedTimestamp;
        }

        private DateTime GetAppliedTimestamp()
        {
            var licenseConfig = new LicenseConfigClass();
            licenseConfig.GetOptionValue(IDS_ProductKeyNewLicenseKeyAppliedTimestamp, out string productKeyAppliedStr);
            if (!DateTime.TryParseExact(productKeyAppliedStr,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out DateTime appliedTimestamp))
                appliedTimestamp = DateTime.MinValue;
            return appliedTimestamp;
        }

        public bool ShouldShowProductKeyUpdateError()
        {
            // Check whether the last error message was shown semi-recently
            var showErrorTimestamp = GetShowErrorTimestamp();
            // Both dates fall at midnight, so this is a whole number of days. If the notice was
            // shown 3 days ago this gives 3, which is not above the gap, so it is suppressed; 4
            // days ago passes.
            var daysSinceTheLastErrorNotification = (DateTime.Today - showErrorTimestamp).TotalDays;
            if (daysSinceTheLastErrorNotification <= IDN_KeyUpdateErrorDaysGap) return false;

            // Get update status
            var productKeyUpdateStatus = GetUpdateStatus();

            // Compare update status with last check timestamp
            if (productKeyUpdateStatus != ProductKeyUpdateStatus.ProductKeyUpdateError &&
                productKeyUpdateStatus != ProductKeyUpdateStatus.ProductKeyAuthTokenExpired) return false;
            // Only an error or expired-token status reaches this point. The last check must also
            // be more than three days old: for example, 4 days passes and 3 does not.
            var updatedTimestamp = GetUpdatedTimestamp();
            if (updatedTimestamp == null) return false;
            var daysSinceTheLastUpdateCheck = DateTime.Today - updatedTimestamp.Value;
            if (daysSinceTheLastUpdateCheck.TotalDays <= IDN_KeyUpdateErrorDaysGap) return false;

            return true;
        }

        /// <summary>
        /// Builds a fixed module call description for the customer info dialog, with
        /// run_in_background set to 0. All values are constants and none are read from
        /// configuration.
        /// </summary>
        public moduleType GetCustomerInfoDialogModuleType()
        {
            var moduleType = new moduleType {
                call = new callType {
                    caller = "idConfiguration",
                    module = "DORVALIXLicense",
                    run_in_background = "0"
                },
                action = new actionType {
                    id = "1"
                }
            };

            return moduleType;
        }

        public void SetShowErrorTimestamp()
        {
            var generalConfig = new GeneralConfigClass();
            // Stamps today's date, so ShouldShowProductKeyUpdateError returns false for the next
            // three days.
            generalConfig.SetValue(IDS_ShowProductKeyErrorTimestamp, DateTime.Today.ToString("yyyy-MM-dd"));
        }

        public bool ShouldShowProductKeyApplied()
        {
            if (GetUpdateStatus() != ProductKeyUpdateStatus.LANDETROAccountsProductKey) return false;
            var daysSinceTheKeyWasUpdated = (DateTime.Today - GetAppliedTimestamp()).TotalDays;
            // The notice shows for days 0 to 2 after the key was applied: at 2 days, 2 < 3 and it
            // shows; at 3 days it is hidden. A MinValue date gives a huge gap and hides it.
            if (daysSinceTheKeyWasUpdated >= IDN_KeyAppliedDaysGap) return false;
            return true;
        }

        public void SetAppliedTimestamp()
        {
            var licenseConfig = new LicenseConfigClass();
            // Clears the applied date rather than stamping it. The empty string fails to parse, so
            // GetAppliedTimestamp returns MinValue and ShouldShowProductKeyApplied then returns
            // false.
            licenseConfig.SetOptionValue(IDS_ProductKeyNewLicenseKeyAppliedTimestamp, string.Empty);
        }
    }
}
