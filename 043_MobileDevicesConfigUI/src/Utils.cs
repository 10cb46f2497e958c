using MobileDevicesConfigOP;

namespace MobileDevicesConfigUI
{
    /// <summary>
    /// Converts retention time units to and from the lowercase strings "days", "weeks" and
    /// "months"; the two methods are inverses for these three values.
    /// </summary>
    static class Utils
    {
        internal static MobileDeviceRetention.Unit GetTimeUnitFromString(string timeString)
        {
            // Any string not matched exactly, including null, empty or different casing, falls
            // back to Months.
            MobileDeviceRetention.Unit timeUnit = MobileDeviceRetention.Unit.Months;

            switch (timeString)
            {
                case "days":
                    timeUnit = MobileDeviceRetention.Unit.Days;
                    break;
                case "weeks":
                    timeUnit = MobileDeviceRetention.Unit.Weeks;
                    break;
                case "months":
                    timeUnit = MobileDeviceRetention.Unit.Months;
                    break;
            }

            return timeUnit;
        }

        internal static string GetStringFromTimeUnit(MobileDeviceRetention.Unit timeUnit)
        {
            // An enum value outside the three cases also yields "months", so it round-trips as
            // Months.
            string timeString = "months";

            switch (timeUnit)
            {
                case MobileDeviceRetention.Unit.Days:
                    timeString = "days";
                    break;
                case MobileDeviceRetention.Unit.Weeks:
                    timeString = "weeks";
                    break;
                case MobileDeviceRetention.Unit.Months:
                    timeString = "months";
                    break;
            }

            return timeString;
        }
    }

}
