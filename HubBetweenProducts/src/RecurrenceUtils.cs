/*
 * Turns stored recurrence settings into short day-list text and decides whether a scheduled item
 * is due at the current local time. IsTimeToRecur loads a report and hands its recurrence to
 * IsTimeToExecute. That method parses the last run date and, per recurrence type, compares the
 * elapsed days, weeks or months with the configured period. The monthly kinds also need today to
 * be the chosen day, found by IsMonthlyExactDay or by IsOrdinalDay, which gets one day number in
 * the current month from a day-finding helper and compares it with today. All members are static
 * and share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using HubBetweenProducts.Interfaces;
using System.Globalization;

namespace HubBetweenProducts
{
    public class RecurrenceUtils
    {
        /// <summary>
        /// days is read as a mask of at least seven characters, index 0 for Sunday, and each '1'
        /// adds that day's label: "0100010" gives "MON,FRI", and a mask with no '1' gives an empty
        /// string.
        /// </summary>
        public static string GetWeeklyDaysFormatted(string days)
        {
            StringBuilder builder = new StringBuilder();
            List<string> recurrenceDaysFormatted = new List<string>() { 
                "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT"
            };
            for (int i = 0; i <= 6; i++)
            {
                if (days[i] == '1')
                {
                    builder.Append(recurrenceDaysFormatted[i]);
                    builder.Append(",");
                }
            }
            return builder.ToString().TrimEnd(',');
        }

        public static string GetMonthlyDaysFormatted(int dayIndex)
        {
            // Index 0 and any index past the end give "*"; 1 and 2 give the two day groups, and 3
            // to 9 give single days from Sunday to Saturday.
            List<string> monthlyDaysFormatted = new List<string>() { "*", "MON-FRI", "SAT,SUN", "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };
            if (dayIndex >= monthlyDaysFormatted.Count)
                return monthlyDaysFormatted[0];
            return monthlyDaysFormatted[dayIndex];
        }

        public static string GetMonthlyExactDayFormatted(int day)
        {
            string days = day.ToString();
            // Days 28 and above share one range, matching IsMonthlyExactDay, where such days also
            // fire on a shorter month's last day: 15 gives "15", 30 gives "28-31".
            if (day >= 28)
            {
                days = "28-31";
            }
            return days;
        }

        public static bool IsTimeToRecur(string reportID)
        {
            IScheduledReportAccessor accessor = IocContainer.Resolve<IScheduledReportAccessor>();
            ScheduledReport report = accessor.LoadScheduledReportWithID(reportID, "");
            return IsTimeToExecute(report.Recurrence);
        }

        public static bool IsTimeToExecute(RecurrenceData recurrence)
        {
            // A disabled recurrence, or a type matching no case, is never due.
            bool result = false;
            if (recurrence.Enabled)
            {
                DateTime now = DateTime.Now;
                // An empty or malformed last date becomes DateTime.MinValue, so the elapsed counts
                // are huge and only the day-of-month tests can still hold a run back.
                DateTime lastDate = ParseRecurrenceDate(recurrence.LastDate);
                switch (recurrence.Type)
                {
                    case (int)RecurrenceTypes.NONE:
                    case (int)RecurrenceTypes.EVENT:
                        result = true;
                        break;
                    case (int)RecurrenceTypes.DAILY:
                        // Dates are compared without their time, so a period of 1 is met from the
                        // next calendar day whatever the hour of the last run.
                        if ((now.Date - lastDate.Date).TotalDays >= recurrence.Daily.period)
                            result = true;
                        break;
                    case (int)RecurrenceTypes.WEEKLY:
                        int span = GetWeeksSpan(now, lastDate);
                        // A span of zero, with the last run in the current week, is also treated
                        // as due.
                        if (span == 0 || span >= recurrence.Weekly.period)
                            result = true;
                        break;
                    case (int)RecurrenceTypes.MONTHLYEXACTDAY:
                        // Months elapsed ignore the day: a last run in November and now in
                        // February of the next year give 12 + 2 - 11 = 3.
                        int period = (now.Year - lastDate.Year) * 12 + now.Month - lastDate.Month;
                        if (IsMonthlyExactDay(now, recurrence.MonthlyExactDay.day) && period >= recurrence.MonthlyExactDay.period)
                            result = true;
                        break;
                    case (int)RecurrenceTypes.MONTHLYORDINALDAY:
                        period = (now.Year - lastDate.Year) * 12 + now.Month - lastDate.Month;
                        if (IsOrdinalDay(now, recurrence.MonthlyOrdinalDay.ordinal, recurrence.MonthlyOrdinalDay.dayName) && period >= recurrence.MonthlyOrdinalDay.period)
                            result = true;
                        break;
                    default:
                        break;
                }
            }
            return result;
        }

        public static int GetWeeksSpan(DateTime date1, DateTime date2)
        {
            int result = 0;
            // Week numbers follow the current culture's calendar, week rule and first day of week,
            // so the span can differ between cultures.
            int weekOf1 = GetWeekOfYear(date1);
            int weekOf2 = GetWeekOfYear(date2);
            if (date1.Year == date2.Year)
                result = weekOf1 - weekOf2;
            else
            {
                // Across years each year counts as 52 weeks: week 52 of one year to week 2 of the
                // next gives (Y+1)*52+2 - (Y*52+52) = 2.
                int w1 = date1.Year * 52 + weekOf1;
                int w2 = date2.Year * 52 + weekOf2;
                result = w1 - w2;
            }
            return result;
        }

        public static int GetWeekOfYear(DateTime date)
        {
            DateTimeFormatInfo dtinfo = DateTimeFormatInfo.CurrentInfo;
            return dtinfo.Calendar.GetWeekOfYear(date, dtinfo.CalendarWeekRule, dtinfo.FirstDayOfWeek);
        }

        public static bool IsOrdinalDay(DateTime now, int ordinal, int dayName)
        {
            // ordinal 0 to 3 selects the first to fourth occurrence and 4 the last; the three
            // named cases count plain days, Monday to Friday days and Saturday or Sunday days.
            bool result = false;
            int dayOfMonth = 1;
            switch (dayName)
            {
                case (int)MonthDays.D:
                    if (ordinal == 4)
                        dayOfMonth = DateTime.DaysInMonth(now.Year, now.Month);
                    else
                        dayOfMonth = ordinal + 1;
                    break;
                case (int)MonthDays.WD:
                    if (ordinal == 4)
                        dayOfMonth = GetLastWeekDayOfMonth(now);
                    else
                        dayOfMonth = GetNthWeekDayOfMonth(now, ordinal + 1);
                    break;
                case (int)MonthDays.WE:
                    if (ordinal == 4)
                        dayOfMonth = GetLastWeekendDayOfMonth(now);
                    else
                        dayOfMonth = GetNthWeekendDayOfMonth(now, ordinal + 1);
                    break;
                default:
                    if (ordinal == 4)
                        dayOfMonth = GetLastSpecificDayOfMonth(now, dayName - 2);
                    else
                        dayOfMonth = GetNthSpecificDayOfMonth(now, ordinal + 1, dayName - 2);
                    break;
            }
            if (dayOfMonth == now.Day)
                result = true;
            return result;
        }

        public static int GetLastWeekDayOfMonth(DateTime now)
        {
            int dayOfMonth = DateTime.DaysInMonth(now.Year, now.Month);
            DateTime lastDayOfMonth = new DateTime(now.Year, now.Month, dayOfMonth);
            DayOfWeek dow = lastDayOfMonth.DayOfWeek;
            // A Saturday month end steps back one day and a Sunday two, both landing on Friday.
            if (dow == DayOfWeek.Saturday)
                dayOfMonth--;
            else if (dow == DayOfWeek.Sunday)
                dayOfMonth = dayOfMonth - 2;
            return dayOfMonth;
        }

        public static int GetNthWeekDayOfMonth(DateTime now, int ordinal)
        {
            int dayOfMonth = 0;
            int i = 0;
            // Walks forward from day 1 counting only Monday to Friday; with ordinal at most 4, as
            // IsOrdinalDay passes, the result is at most day 6.
            while (i < ordinal)
            {
                dayOfMonth++;
                DateTime nextDay = new DateTime(now.Year, now.Month, dayOfMonth);
                switch (nextDay.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                    case DayOfWeek.Saturday:
                        break;
                    default:
                        i++;
                        break;
                }
            }
            return dayOfMonth;
        }

        public static int GetLastWeekendDayOfMonth(DateTime now)
        {
            int dayOfMonth = DateTime.DaysInMonth(now.Year, now.Month);
            DateTime lastDayOfMonth = new DateTime(now.Year, now.Month, dayOfMonth);
            // Steps back from a weekday month end to the Sunday before it: Monday minus 1 through
            // Friday minus 5, while Saturday and Sunday stay.
            switch (lastDayOfMonth.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    dayOfMonth--;
                    break;
                case DayOfWeek.Tuesday:
                    dayOfMonth = dayOfMonth - 2;
                    break;
                case DayOfWeek.Wednesday:
                    dayOfMonth = dayOfMonth - 3;
                    break;
                case DayOfWeek.Thursday:
                    dayOfMonth = dayOfMonth - 4;
                    break;
                case DayOfWeek.Friday:
                    dayOfMonth = dayOfMonth - 5;
                    break;
                default:
                    break;
            }
            return dayOfMonth;
        }

        public static int GetNthWeekendDayOfMonth(DateTime now, int ordinal)
        {
            int dayOfMonth = 0;
            int i = 0;
            while (i < ordinal)
            {
                dayOfMonth++;
                DateTime nextDay = new DateTime(now.Year, now.Month, dayOfMonth);
                DayOfWeek dow = nextDay.DayOfWeek;
                if (dow == DayOfWeek.Sunday || dow == DayOfWeek.Saturday)
                    i++;
            }
            return dayOfMonth;
        }

        public static int GetLastSpecificDayOfMonth(DateTime now, int dayName)
        {
            int dayOfMonth = DateTime.DaysInMonth(now.Year, now.Month);
            DateTime lastDayOfMonth = new DateTime(now.Year, now.Month, dayOfMonth);
            DayOfWeek dow = lastDayOfMonth.DayOfWeek;
            // The loop walks back from the last day until DayOfWeek plus one equals dayName, at
            // most six steps for a value from 1 to 7.
            while ((int)dow + 1 != dayName)
            {
                dayOfMonth--;
                lastDayOfMonth = new DateTime(now.Year, now.Month, dayOfMonth);
                dow = lastDayOfMonth.DayOfWeek;
            }
            return dayOfMonth;
        }

        public static int GetNthSpecificDayOfMonth(DateTime now, int ordinal, int dayName)
        {
            int dayOfMonth = 1;
            DateTime firstDayOfMonth = new DateTime(now.Year, now.Month, dayOfMonth);
            DayOfWeek dow = firstDayOfMonth.DayOfWeek;
            while ((int)dow + 1 != dayName)
            {
                dayOfMonth++;
                firstDayOfMonth = new DateTime(now.Year, now.Month, dayOfMonth);
                dow = firstDayOfMonth.DayOfWeek;
            }
            // Later occurrences are exactly seven days apart: a first Tuesday on day 3 with
            // ordinal 3 gives 3 + 14 = 17; since the first match is at most day 7, the fourth
            // stays within day 28.
            dayOfMonth = dayOfMonth + 7 * (ordinal - 1);
            return dayOfMonth;
        }

        public static bool HasOcurredToday(ScheduledReport report)
        {
            DateTime executionDate;
            // This parses LastDate with a literal format; a missing or unparseable value becomes
            // MinValue and so yields false.
            if (!DateTime.TryParseExact(report.Recurrence.LastDate, "yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out executionDate))
                executionDate = DateTime.MinValue;

            return (executionDate.Date == DateTime.Now.Date);
        }

        public static bool IsMonthlyExactDay(DateTime now, int day)
        {
            bool result = (now.Day == day);
            // A day of 28 or more also matches a shorter month's last day: day 31 matches the 30th
            // of a 30-day month and the 28th of a 28-day February.
            if (day >= 28 && now.Day == Math.Min(day, DateTime.DaysInMonth(now.Year, now.Month)))
                result = true;
            return result;
        }

        private static DateTime ParseRecurrenceDate(string recurrenceDate)
        {
            DateTime lastDate;
            if (!DateTime.TryParseExact(recurrenceDate, DateFormats.LAST_DATE_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out lastDate))
                lastDate = DateTime.MinValue;
            return lastDate;
        }
    }
}
