/*
 * Converts between lowercase retention-unit names and MobileDeviceRetention.Unit values in both
 * directions, and both conversions fall back to months for unmatched input.
 */
using MobileDevicesConfigOP;

namespace MobileDevicesConfigUI
{
    static class Utils
    {
        internal static MobileDeviceRetention.Unit GetTimeUnitFromString(string timeString)
        {
            // Unmatched strings keep this months default, including null or differently cased text
            // such as "Days", because the switch compares exactly.
            MobileDeviceRetention.Unit timeUnit = MobileDeviceRetention.Unit.MONTHS;

            switch (timeString)
            {
                case "days":
                    timeUnit = MobileDeviceRetention.Unit.DAYS;
                    break;
                case "weeks":
                    timeUnit = MobileDeviceRetention.Unit.WEEKS;
                    break;
                case "months":
                    timeUnit = MobileDeviceRetention.Unit.MONTHS;
                    break;
            }

            return timeUnit;
        }

        internal static string GetStringFromTimeUnit(MobileDeviceRetention.Unit timeUnit)
        {
            // Any Unit outside the three cases below, such as an undefined value cast from an
            // integer, yields "months", so for the three matched names a round trip returns the
            // same string.
            string timeString = "months";

            switch (timeUnit)
            {
                case MobileDeviceRetention.Unit.DAYS:
                    timeString = "days";
                    break;
                case MobileDeviceRetention.Unit.WEEKS:
                    timeString = "weeks";
                    break;
                case MobileDeviceRetention.Unit.MONTHS:
                    timeString = "months";
                    break;
            }

            return timeString;
        }
    }

}
