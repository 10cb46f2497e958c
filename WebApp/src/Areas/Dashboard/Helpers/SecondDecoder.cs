/*
 * Turns a count of seconds into a readable duration built from localized day, hour, minute and
 * second strings, joined with ", ".
 */
using System;
using WebApp.Areas.Dashboard.DashboardResources.SystemInfo;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class SecondDecoder
    {
        /// <summary>
        /// Inputs below 1 return early. Otherwise the value is split into whole units, and any unit
        /// that comes out as zero is left out. Example: 90061 gives 1 day (86400), leaving 3661;
        /// that gives 1 hour (3600), leaving 61; that gives 1 minute and 1 second, each formatted
        /// with the singular resource. An input of 3600 yields only the hour part.
        /// </summary>
        public static string SecToStandard(int secNo, bool useDelay)
        {
            string result = string.Empty;

            if (secNo < 1)
            {
                // With useDelay set, a zero or negative value is shown as the no-delay text
                // instead of "0 seconds".
                if (useDelay)
                {
                    return SystemInfoResources.IDS_NoDelay;
                }

                return string.Format(SystemInfoResources.IDS_Seconds, 0);
            }

            var days = Math.Floor(secNo / (decimal)86400);
            secNo %= 86400;
            var hours = Math.Floor(secNo / (decimal)3600);
            secNo %= 3600;
            var minutes = Math.Floor(secNo / (decimal)60);
            var seconds = Math.Floor((decimal)(secNo % 60));
            string stringToAppend;

            if (days > 0)
            {
                stringToAppend = string.Format(days == 1 ? SystemInfoResources.IDS_Day : SystemInfoResources.IDS_Days, days);
                // Days are appended directly because result is still empty at this point.
                result += stringToAppend;
            }

            if (hours > 0)
            {
                stringToAppend = string.Format(hours == 1 ? SystemInfoResources.IDS_Hour : SystemInfoResources.IDS_Hours, hours);
                result = UpdateWithDecoded(result, stringToAppend);
            }

            if (minutes > 0)
            {
                stringToAppend = string.Format(minutes == 1 ? SystemInfoResources.IDS_Minute : SystemInfoResources.IDS_Minutes, minutes);
                result = UpdateWithDecoded(result, stringToAppend);
            }

            if (seconds > 0)
            {
                stringToAppend = string.Format(seconds == 1 ? SystemInfoResources.IDS_Second : SystemInfoResources.IDS_Seconds, seconds);
                result = UpdateWithDecoded(result, stringToAppend);
            }

            return result;
        }

        /// <summary>
        /// Adds the separator only when something is already present, so the first part never
        /// starts with ", ".
        /// </summary>
        private static string UpdateWithDecoded(string result, string decoded)
        {
            if (!string.IsNullOrEmpty(result)) { result += ", "; }
            result += decoded;
            return result;
        }
    }
}
