/*
 * Supplies localized option lists for a recurrence picker and converts a millisecond Unix
 * timestamp to local time. The lists are rebuilt from the resource strings on each call, so they
 * follow the resource lookup in effect at that call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace WebApp.Helpers
{
    [ExcludeFromCodeCoverage]
    public static class RecurrenceHelper
    {
        /// <summary>
        /// Sunday comes first, so each index equals the matching DayOfWeek value, for example 0 for
        /// Sunday and 6 for Saturday.
        /// </summary>
        public static List<string> GetWeekDays()
        {
            List<string> weekDays = new List<string> {
                Resources.Resources.IDS_Sunday,
                Resources.Resources.IDS_Monday,
                Resources.Resources.IDS_Tuesday,
                Resources.Resources.IDS_Wednesday,
                Resources.Resources.IDS_Thursday,
                Resources.Resources.IDS_Friday,
                Resources.Resources.IDS_Saturday
            };

            return weekDays;
        }

        public static List<string> GetMonthlyTheNumberValues()
        {
            List<string> numbers = new List<string> {
                Resources.Resources.IDS_First,
                Resources.Resources.IDS_Second,
                Resources.Resources.IDS_Third,
                Resources.Resources.IDS_Fourth,
                Resources.Resources.IDS_Last
            };

            return numbers;
        }

        /// <summary>
        /// The first entry is lowercased with the current culture's rules, while the weekday names
        /// after it keep their resource casing.
        /// </summary>
        public static List<string> GetMonthlyTheDaysValues()
        {
            List<string> days = new List<string> {
                Resources.Resources.IDS_Day.ToLower(),
                Resources.Resources.IDS_Weekday,
                Resources.Resources.IDS_WeekendDay,
                Resources.Resources.IDS_Sunday,
                Resources.Resources.IDS_Monday,
                Resources.Resources.IDS_Tuesday,
                Resources.Resources.IDS_Wednesday,
                Resources.Resources.IDS_Thursday,
                Resources.Resources.IDS_Friday,
                Resources.Resources.IDS_Saturday
            };

            return days;
        }

        public static DateTime ConvertEpochTimeToDateTime(long epochTime)
        {
            DateTime result = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // The input is milliseconds. Integer division truncates toward zero, so 1500 becomes 1
            // second and -1500 becomes -1 second. The UTC result is then shifted into the server's
            // local time zone.
            result = result.AddSeconds(epochTime / 1000).ToLocalTime();

            return result;
        }
    }
}
