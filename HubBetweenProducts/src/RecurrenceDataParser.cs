using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using HubBetweenProducts.Interfaces;
using HubBetweenProducts.Properties;

namespace HubBetweenProducts
{
    public class RecurrenceDataParser
    {
        #region Member Variables

        private const int IDN_INDX_DAILY = 0;
        private const int IDN_INDX_WEEKLY = 1;
        private const int IDN_INDX_MONTHLY = 2;
        private const int IDN_WEEKLY_DAYS = 0;
        private const int IDN_MONTHLY_WHICH = 1;
        private const int IDN_MONTHLY_WHAT = 2;
        private const int FirstDay = 1;

        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Constructor

        public RecurrenceDataParser()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Outer key is the control's item index; inner key is the kind (IDN_WEEKLY_DAYS,
        /// IDN_MONTHLY_WHICH, IDN_MONTHLY_WHAT). Weekly days run Sunday=0 to Saturday=6, matching
        /// DayOfWeekIndex. Ordinals run first=0 to fourth=3, with 4 meaning last. Day names use 0
        /// for day, 1 for weekday, 2 for weekend day, and 3 to 9 for Sunday to Saturday.
        /// CalculateMonthlySingleDay relies on that offset of 3.
        /// </summary>
        private static readonly Dictionary<int, Dictionary<int, string>> EnumStringForReccurenceMap =
            new Dictionary<int, Dictionary<int, string>>()
        {
            {
                0,
                new Dictionary<int, string>()
                {
                    {IDN_WEEKLY_DAYS, Resources.IDS_DAYS_SUNDAY},
                    {IDN_MONTHLY_WHICH, Resources.IDS_WHICH_FIRST},
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_DAY}
                }
            },
            {
                1,
                new Dictionary<int, string>()
                {
                    {IDN_WEEKLY_DAYS, Resources.IDS_DAYS_MONDAY},
                    {IDN_MONTHLY_WHICH, Resources.IDS_WHICH_SECOND},
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_WEEKDAY}
                }
            },
            {
                2,
                new Dictionary<int, string>()
                {
                    {IDN_WEEKLY_DAYS, Resources.IDS_DAYS_TUESDAY},
                    {IDN_MONTHLY_WHICH, Resources.IDS_WHICH_THIRD},
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_WEEKEND_DAY}
                }
            },
            {
                3,
                new Dictionary<int, string>()
                {
                    {IDN_WEEKLY_DAYS, Resources.IDS_DAYS_WEDNESDAY},
                    {IDN_MONTHLY_WHICH, Resources.IDS_WHICH_FOURTH},
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_SUNDAY}
                }
            },
            {
                4,
                new Dictionary<int, string>()
                {
                    {IDN_WEEKLY_DAYS, Resources.IDS_DAYS_THURSDAY},
                    {IDN_MONTHLY_WHICH, Resources.IDS_WHICH_LAST},
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_MONDAY}
                }
            },
            {
                5,
                new Dictionary<int, string>()
                {
                    {IDN_WEEKLY_DAYS, Resources.IDS_DAYS_FRYDAY},
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_TUESDAY}
                }
            },
            {
                6,
                new Dictionary<int, string>()
                {
                    {IDN_WEEKLY_DAYS, Resources.IDS_DAYS_SATURDAY},
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_WEDNESDAY}
                }
            },
            {
                7,
                new Dictionary<int, string>()
                {
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_THURSDAY}
                }
            },
            {
                8,
                new Dictionary<int, string>()
                {
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_FRYDAY}
                }
            },
            {
                9,
                new Dictionary<int, string>()
                {
                    {IDN_MONTHLY_WHAT, Resources.IDS_DAYS_SATURDAY}
                }
            },
        };

        /// <summary>
        /// Gets a string for use in conjunction with recurrence controls.
        /// </summary>
        /// <param name="index">The index of the recurrence control item to retrieve.</param>
        /// <param name="kind">The index of the type of item to retrieve.</param>
        /// <returns></returns>
        public string GetEnumStringsForReccurence(int index, int kind)
        {
            // An unknown index, or a kind absent for that index, yields an empty string and a
            // warning rather than an exception. For example, index 5 has no ordinal entry.
            string str = string.Empty;

            Dictionary<int, string> map;
            if (EnumStringForReccurenceMap.TryGetValue(index, out map))
            {
                string value;
                if (map.TryGetValue(kind, out value))
                {
                    str = value;
                }
                else
                {
                    Log.WarnFormat("Invalid kind {0} for index {1}", kind, index);
                }
            }
            else
            {
                Log.WarnFormat("Invalid index {0}", index);
            }
            return str;
        }

        /// <summary>
        /// The windows frost build recurrence string scheme
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <returns>A string that represents the recurrence string for internalization</returns>
        public string BuildRecurrenceString ( RecurrenceData data )
        {
            // If anything below throws, the caller still gets the "none" summary.
            string strRecurrenceString = Resources.IDS_RECURRENCE_NONE;
            try
            {
                DateTime dtRecTime;
                // The exact invariant format is tried first, then any format the current culture
                // accepts. Only if both fail does the summary fall back to the current clock time.
                if (!DateTime.TryParseExact(data.Time, DateFormats.TIME_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dtRecTime)
                    && !DateTime.TryParse(data.Time, out dtRecTime))
                {
                    dtRecTime = DateTime.Now;
                }

                // The time is shown in the current culture's short time pattern, so the summary is
                // localized even though the stored value is invariant.
                strRecurrenceString = ProcessRecurrenceTypeForRecurrenceString(data, strRecurrenceString, dtRecTime.ToShortTimeString());
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return strRecurrenceString;
        }

        /// <summary>
        /// The windows frost get next run date time scheme
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <returns>A datetime object that represents the next occurence of when to run this profile</returns>
        public DateTime GetNextOccurrence(RecurrenceData data)
        {
            // Callers receive the current moment whenever the calculation throws.
            DateTime dtNextDate = DateTime.Now;
            try
            {
                DateTime dtLastDate;
                // An unparsable last date becomes DateTime.MinValue, which equals
                // default(DateTime). ProcessWeekSpan and ProcessMonthlyOrdinalDay both test for
                // that value to mean "never run".
                if (!DateTime.TryParseExact(data.LastDate, DateFormats.LAST_DATE_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dtLastDate))
                {
                    Log.WarnFormat("Failed to retrieve a valid Last Occurrence for input string: {0}", data.LastDate);
                    dtLastDate = DateTime.MinValue;
                }
                else
                {
                    Log.InfoFormat("Last Occurrence:{0}", dtLastDate.ToString());
                }

                // Only the date part of this result is kept. The time of day is replaced just
                // below.
                dtNextDate = ProcessRecurrenceType(data, dtLastDate);

                DateTime dtRecTime;
                if (!DateTime.TryParseExact(data.Time, DateFormats.TIME_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dtRecTime)
                 && !DateTime.TryParse(data.Time, out dtRecTime))
                {
                    dtRecTime = DateTime.Now;
                }

                // Combines the computed calendar date with the configured time of day. For
                // example, a date of 2024-03-05 and a time of 14:30:00 give 2024-03-05 14:30:00.
                // Milliseconds are dropped.
                dtNextDate = new DateTime(dtNextDate.Year, dtNextDate.Month, dtNextDate.Day, dtRecTime.Hour, dtRecTime.Minute, dtRecTime.Second);
                Log.InfoFormat("After setting the time the task is scheduled to run at:{0}", dtNextDate.ToString());
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return dtNextDate;
        }

        /// <summary>
        /// The windows frost process recurrence type sceheme
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <param name="lastDate">lastDate datetime object for the last occurence</param>
        /// <returns>A datetime object that represents the next occurence of when to run</returns>
        private DateTime ProcessRecurrenceType(RecurrenceData data, DateTime lastDate)
        {
            // Starts from the last run date, so an unrecognized RecType returns the last date
            // unchanged.
            var dtNextDate = lastDate;
            switch (data.RecType)
            {
                case RecurrenceType.RUN_ONCE:
                    {
                        Log.Info("Type: Run only once");
                        // If the stored run-once date does not parse, the precomputed NextScan
                        // value is used instead.
                        if (!DateTime.TryParseExact(data.RunOnce.date, DateFormats.RUNONCE_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dtNextDate))
                        {
                            dtNextDate = data.NextScan;
                        }
                    }
                    break;

                case RecurrenceType.DAILY:
                    {
                        // The next date is the last run plus the period. If that lands before
                        // today, it is pulled forward to now, so missed runs are not replayed. For
                        // example, a last run of the 1st, a period of 3 and today being the 10th
                        // give the 10th rather than the 4th.
                        dtNextDate = lastDate.AddDays(data.Daily.period);
                        if (DateTime.Compare(dtNextDate.Date, DateTime.Now.Date) < 0)
                        {
                            dtNextDate = DateTime.Now;
                        }

                        Log.InfoFormat("Run recurrence every '{0}' days. Task scheduled on:{1}",
                                       data.Daily.period.ToString(),
                                       dtNextDate.ToString(DateFormats.DATE_SHORT_FORMAT));
                    }
                    break;

                case RecurrenceType.WEEKDAY:
                    {
                        // Advances a single day from the last run, then clamps to today, before
                        // skipping the weekend.
                        dtNextDate = lastDate.AddDays(1);
                        if (DateTime.Compare(dtNextDate.Date, DateTime.Now.Date) < 0)
                        {
                            dtNextDate = DateTime.Now;
                        }

                        // Saturday moves to Monday (+2) and Sunday moves to Monday (+1), so the
                        // result is always a weekday.
                        if (dtNextDate.DayOfWeek == DayOfWeek.Saturday)
                        {
                            dtNextDate = dtNextDate.AddDays(2);
                        }
                        else if (dtNextDate.DayOfWeek == DayOfWeek.Sunday)
                        {
                            dtNextDate = dtNextDate.AddDays(1);
                        }

                        Log.InfoFormat("Run on weekdays. Task scheduled on:{0}", dtNextDate.ToString(DateFormats.DATE_SHORT_FORMAT));
                    }
                    break;

                case RecurrenceType.WEEKLY:
                    // dtNextDate still equals lastDate here. ProcessWeekSpan treats the default
                    // value as "never run" and starts from now.
                    dtNextDate = ProcessWeekly(data, lastDate, dtNextDate);
                    break;

                case RecurrenceType.MONTHLY_EXACT_DAY:
                    dtNextDate = ProcessMonthlyExactDay(data, lastDate);
                    break;

                case RecurrenceType.MONTHLY_ORDINAL_DAY:
                    dtNextDate = ProcessMonthlyOrdinalDay(data, lastDate);
                    break;
            }

            return dtNextDate;
        }

        /// <summary>
        /// Processes a weekly occurence.
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <param name="lastDate">The last occurence.</param>
        /// <param name="nextDate">The next occurence</param>
        /// <returns>A datetime object that represents the next occurence.</returns>
        private DateTime ProcessWeekly(RecurrenceData data, DateTime lastDate, DateTime nextDate)
        {
            // First looks for a selected day in the rest of the current week. If none is found, it
            // jumps by the week period instead.
            bool nextDayFound;
            nextDate = ProcessWeekSpan(data, lastDate, nextDate, out nextDayFound);

            if (!nextDayFound)
            {
                nextDate = lastDate;
                // Moves forward period-1 whole weeks; the scan below adds the remaining days. For
                // example, with a period of 2 and a last run on Monday the 1st, it starts from
                // Monday the 8th and scans from Tuesday the 9th onward.
                nextDate = nextDate.AddDays(7 * (data.Weekly.period - 1));
                if (DateTime.Compare(nextDate.Date, DateTime.Now.Date) < 0)
                {
                    // If that jump is still in the past, the scan restarts from today, and today
                    // itself counts when its day is selected.
                    nextDate = DateTime.Now;
                    // Weekly.days is read as a 7-character mask indexed Sunday=0 to Saturday=6,
                    // where '1' marks a selected day.
                    if (data.Weekly.days[DayOfWeekIndex(nextDate.DayOfWeek)] == '1')
                    {
                        nextDayFound = true;
                        Log.InfoFormat("Run weekly: we found the next occurence day:{0}", nextDate.ToString());
                    }
                }

                if (!nextDayFound)
                {
                    Log.InfoFormat("Run weekly: starting point for next date is: {0}", nextDate.ToString());
                    // Checks at most the next seven days. If no day in the mask is '1', the loop
                    // ends seven days on with that date.
                    for (var count = 0; count < 7; count++)
                    {
                        nextDate = nextDate.AddDays(1);
                        if (data.Weekly.days[DayOfWeekIndex(nextDate.DayOfWeek)] == '1')
                        {
                            Log.InfoFormat("Run weekly: we found a mathcing dow. Next date is {0}", nextDate.ToString());
                            break;
                        }

                        Log.InfoFormat("Run weekly: incrementing day. New date is: {0}", nextDate.ToString());
                    }
                }
            }

            Log.InfoFormat("Run every {0} weeks on {1}. Task scheduled on:{2}", data.Weekly.period.ToString(), data.Weekly.days, nextDate.ToString(DateFormats.DATE_SHORT_FORMAT));

            return nextDate;
        }

        /// <summary>
        /// Processes the week span.
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <param name="lastDate">The last occurence.</param>
        /// <param name="nextDate">The next occurence</param>
        /// <param name="nextDayFound">out bool parameter, this function will return true if it finds the next valid day on the week span, otherwise it will return false</param>
        /// <returns>A datetime object that represents the next occurence of when to run the profile</returns>
        private DateTime ProcessWeekSpan(RecurrenceData data, DateTime lastDate, DateTime nextDate, out bool nextDayFound)
        {
            nextDayFound = false;

            // Only applies when the last run and now fall in the same week span, as
            // RecurrenceUtils computes it. Otherwise nextDayFound stays false and ProcessWeekly
            // handles the period jump.
            if (RecurrenceUtils.GetWeeksSpan(lastDate, DateTime.Now) == 0)
            {
                // A default date means there was no valid last run, so the search starts from now.
                // Otherwise it starts the day after the last run.
                nextDate = nextDate == default(DateTime) ? DateTime.Now : nextDate.AddDays(FirstDay);

                // Skipped when the start day is the culture's first day of the week, because that
                // day already belongs to the next week.
                if ((DateTimeFormatInfo.CurrentInfo != null) && (DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek != nextDate.DayOfWeek))
                {
                    // Only check the days left this week from the current date,
                    // The start date is ahead of the current day in the week so if we have a match, continue with calculating the date for when the schedule will be scheduled
                    for (var count = DayOfWeekIndex(nextDate.DayOfWeek); count < 7; count++)
                    {
                        if (data.Weekly.days[DayOfWeekIndex(nextDate.DayOfWeek)] == '1')
                        {
                            nextDayFound = true;
                            Log.InfoFormat("Run weekly: We have found a dow in the current week which matches our requirements. Next date is: {0}", nextDate.ToString());
                            break;
                        }
                        nextDate = nextDate.AddDays(FirstDay);
                        Log.InfoFormat("Run weekly: incrementing day. New day is: {0}", nextDate.ToString());
                    }
                }
            }

            return nextDate;
        }

        /// <summary>
        /// Processes the monthly exact day occurences
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <param name="lastDate">The last occurence.</param>
        /// <returns>A datetime object that represents the next occurence.</returns>
        private static DateTime ProcessMonthlyExactDay(RecurrenceData data, DateTime lastDate)
        {
            // Adds the month period to the last run, then clamps the wanted day to the month's
            // length. For example, day 31 in a February of 28 days gives the 28th.
            var dtNextDate = lastDate.AddMonths ( data.MonthlyExactDay.period );
            dtNextDate = new DateTime(dtNextDate.Year, dtNextDate.Month, Math.Min(data.MonthlyExactDay.day, DateTime.DaysInMonth(dtNextDate.Year, dtNextDate.Month)));

            // Make sure that the computed day is not in the past
            if (DateTime.Compare(dtNextDate.Date, DateTime.Now.Date) < 0)
            {
                // A result in the past is replaced by the wanted day in the current month, with
                // the same clamping.
                dtNextDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, Math.Min(data.MonthlyExactDay.day, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)));
            }

            // Move to the next month if the date calculated will still occur in the past. THis had a maximum of 1 iteration ( because we set the date time to the first day of the month for current month)
            if (DateTime.Compare(dtNextDate.Date, DateTime.Now.Date) < 0)
            {
                // AddMonths itself clamps the day to the shorter month. For example, 31 January
                // plus one month gives 28 or 29 February, so the Min below never lowers it
                // further.
                dtNextDate = dtNextDate.AddMonths(1);
                dtNextDate = new DateTime(dtNextDate.Year, dtNextDate.Month, Math.Min(dtNextDate.Day, DateTime.DaysInMonth(dtNextDate.Year, dtNextDate.Month)));
            }

            return dtNextDate;
        }

        /// <summary>
        /// Processes the monthly ordinal day occurences.
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <param name="lastDate">The last occurence.</param>
        /// <returns>A datetime object that represents the next occurence.</returns>
        private DateTime ProcessMonthlyOrdinalDay(RecurrenceData data, DateTime lastDate)
        {
            Log.Info("Type: Monthly ordinal day.");
            // The ordinal day is computed in the current month first, whatever the last run date.
            var dtNextDate = CalculateMonthlyDay(data, data.MonthlyOrdinalDay, DateTime.Now);
            Log.InfoFormat("Next date (1): {0}", dtNextDate.ToString());

            bool changedMonth = false;
            if (DateTime.Compare(dtNextDate.Date, DateTime.Now.Date) < 0)
            {
                // Already passed this month, so it jumps by the period and resets to the 1st. The
                // day is recomputed for that month below.
                dtNextDate = dtNextDate.AddMonths(data.MonthlyOrdinalDay.period);
                dtNextDate = new DateTime(dtNextDate.Year, dtNextDate.Month, 1);
                changedMonth = true;
            }

            // calculate next date to give allowances if the job has run previously this month, so that it runs ONLY once
            if (!changedMonth && lastDate != DateTime.MinValue)
            {
                lastDate = new DateTime(lastDate.Year, lastDate.Month, 1);
                Log.InfoFormat("Last date: {0}", lastDate.ToString());

                // The month distance is computed as year*12+month. For example, a last run in
                // March, a candidate in April and a period of 2 give 1, so the candidate steps to
                // May with a distance of 2.
                int monthsDifference = (dtNextDate.Year * 12 + dtNextDate.Month) - (lastDate.Year * 12 + lastDate.Month);
                while (monthsDifference < data.MonthlyOrdinalDay.period)
                {
                    dtNextDate = dtNextDate.AddMonths(1);
                    monthsDifference = dtNextDate.Year * 12 + dtNextDate.Month - (lastDate.Year * 12 + lastDate.Month);

                    Log.InfoFormat("Diff months: {0}", monthsDifference.ToString());
                    Log.InfoFormat("Next date (2): {0}", dtNextDate.ToString());

                    changedMonth = true;
                }
            }

            if (changedMonth)
            {
                // Recomputes the ordinal day, because the target month has changed and the weekday
                // positions differ.
                dtNextDate = CalculateMonthlyDay(data, data.MonthlyOrdinalDay, dtNextDate);
            }

            Log.InfoFormat("Next date (3): {0}", dtNextDate.ToString());

            return dtNextDate;
        }

        /// <summary>
        /// The windows frost builds the recurrence string based on the recurrence type passed in.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="strRecurrenceString">The recurrence string.</param>
        /// <param name="strRecTime">The workable recurrence time with AM/PM</param>
        /// <returns>A string that represents the recurrence type</returns>
        private string ProcessRecurrenceTypeForRecurrenceString ( RecurrenceData data, string strRecurrenceString, string strRecTime )
        {
            switch (data.RecType)
            {
                case RecurrenceType.RUN_ONCE:
                    {
                        DateTime dtRecDate;
                        // On a parse failure dtRecDate stays default(DateTime), and that date is
                        // still formatted into the summary.
                        if (!DateTime.TryParseExact(data.RunOnce.date, DateFormats.RUNONCE_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dtRecDate))
                        {
                            Log.ErrorFormat("Invalid runonce recurrence date format: '{0}', expected format: '{1}'", data.RunOnce.date, DateFormats.RUNONCE_FORMAT);
                        }

                        strRecurrenceString = string.Format(Resources.IDS_RECURRENCE_RUNONCE, dtRecDate.ToShortDateString(), strRecTime);
                    }
                    break;

                case RecurrenceType.WEEKDAY:
                    {
                        strRecurrenceString = string.Format(Resources.IDS_RECURRENCE_EVERY_WEEKDAY, strRecTime);
                    }
                    break;

                case RecurrenceType.DAILY:
                    {
                        // A period of 1 uses the singular "every day" wording. Any other value
                        // uses the "every X days" form.
                        if (data.Daily.period == FirstDay)
                        {
                            strRecurrenceString = string.Format(Resources.IDS_RECURRENCE_EVERY_DAY, strRecTime);
                        }
                        else
                        {
                            strRecurrenceString = string.Format(Resources.IDS_RECURRENCE_EVERY_X_DAYS, data.Daily.period, strRecTime);
                        }
                    }
                    break;

                case RecurrenceType.WEEKLY:
                    {
                        strRecurrenceString = ProcessRecurrenceStringWeekly(data, strRecTime);
                    }
                    break;

                case RecurrenceType.MONTHLY_EXACT_DAY:
                    {
                        if (data.MonthlyExactDay.period == FirstDay)
                        {
                            strRecurrenceString = string.Format(Resources.IDS_RECURRENCE_ON_DAY_X_OF_EVERY_MONTH, data.MonthlyExactDay.day, strRecTime);
                        }
                        else
                        {
                            strRecurrenceString = string.Format(Resources.IDS_RECURRENCE_ON_DAY_X_OF_EVERY_Y_MONTHS,
                                                                data.MonthlyExactDay.day,
                                                                data.MonthlyExactDay.period,
                                                                strRecTime);
                        }
                    }
                    break;

                case RecurrenceType.MONTHLY_ORDINAL_DAY:
                    {
                        strRecurrenceString = ProcessRecurrenceStringMonthlyOrdinalDay(data, strRecTime);
                    }
                    break;
            }

            return strRecurrenceString;
        }


        /// <summary>
        /// Process recurrence string which falls under the MONTHLY_ORDINAL_DAY recurrence schedule type
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <param name="strRecTime">The recurrence time that needs to be displayed inside the user friendly string format</param>
        /// <returns></returns>
        private string ProcessRecurrenceStringMonthlyOrdinalDay(RecurrenceData data, string strRecTime)
        {
            // The ordinal and day name are looked up with separate kinds. Out-of-range values
            // produce empty text in the summary.
            string ordinal = GetEnumStringsForReccurence(data.MonthlyOrdinalDay.ordinal, IDN_MONTHLY_WHICH);
            string dayName = GetEnumStringsForReccurence(data.MonthlyOrdinalDay.dayName, IDN_MONTHLY_WHAT);

            if (data.MonthlyOrdinalDay.period == FirstDay)
            {
                return string.Format(Resources.IDS_RECURRENCE_ON_THE_X_Y_OF_EVERY_MONTH, ordinal, dayName, strRecTime);
            }
            else
            {
                return string.Format(Resources.IDS_RECURRENCE_ON_THE_X_Y_OF_EVERY_Z_MONTHS,
                    ordinal,
                    dayName,
                    data.MonthlyOrdinalDay.period,
                    strRecTime);
            }
        }

        /// <summary>
        /// Processes the recurrence string process weekly type scheme
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <param name="strRecTime">The recurrence time that needs to be displayed inside the user friendly string format</param>
        /// <returns></returns>
        private string ProcessRecurrenceStringWeekly(RecurrenceData data, string strRecTime)
        {
            string strRecurrenceString;
            string prevDowStr = string.Empty;
            string dowStr = string.Empty;
            int indx = 0;

            // Builds a comma-separated list of the selected day names in mask order, Sunday first.
            for (var count = 0; count < data.Weekly.days.Length; count++)
            {
                if (data.Weekly.days[count] == '1')
                {
                    // prevDowStr ends up holding the list without the last selected day, so the
                    // templates can join the final day separately. For example, the mask "0100101"
                    // gives prevDowStr "Monday, Thursday" and the last day Saturday.
                    prevDowStr = dowStr;
                    if (!string.IsNullOrWhiteSpace(prevDowStr))
                    {
                        dowStr = string.Format("{0}, ", dowStr);
                    }
                    dowStr = string.Format("{0}{1}", dowStr, GetEnumStringsForReccurence(count, IDN_WEEKLY_DAYS));
                    indx = count;
                }
            }

            if (string.IsNullOrWhiteSpace(dowStr) && string.IsNullOrWhiteSpace(prevDowStr))
            {
                Log.Warn("BuildRecurrenceString - A request for a weekly recurrence string was made with no days marked!");
            }

            // An empty prevDowStr means at most one day was selected, so the single-day templates
            // are used.
            if (string.IsNullOrWhiteSpace(prevDowStr))
            {
                if (data.Weekly.period == FirstDay)
                {
                    strRecurrenceString = string.Format(Resources.IDS_RECURRENCE_EVERY_ONE_DAY_OF_EACH_WEEK, dowStr, strRecTime);
                }
                else
                {
                    strRecurrenceString = string.Format(Resources.IDS_RECURRENCE_EVERY_ONE_DAY_OF_X_WEEKS, data.Weekly.period, dowStr, strRecTime);
                }
            }
            else
            {
                if (data.Weekly.period == FirstDay)
                {
                    strRecurrenceString =
                        string.Format(Resources.IDS_RECURRENCE_EVERY_ENUM_DAYS_OF_EACH_WEEK, prevDowStr,
                        GetEnumStringsForReccurence(indx, IDN_WEEKLY_DAYS), strRecTime);
                }
                else
                {
                    strRecurrenceString =
                        string.Format(Resources.IDS_RECURRENCE_EVERY_ENUM_DAYS_OF_X_WEEKS, data.Weekly.period, prevDowStr,
                            GetEnumStringsForReccurence(indx, IDN_WEEKLY_DAYS), strRecTime);
                }
            }

            return strRecurrenceString;
        }

        /// <summary>
        /// The windows frost build cron trigger expression.
        /// </summary>
        /// <param name="data">The recurrence data object from the preferences property.</param>
        /// <returns>The cron trigger expression</returns>
        public string BuildCronTriggerExpression(RecurrenceData data)
        {
            string strCronTriggerExpression = string.Empty;
            string strTimeExpression = string.Empty;
            string strDateExpression = string.Empty;

            try
            {
                DateTime dtRecTime;
                // Unlike the summary, there is no fallback here: a time that is not in the exact
                // format yields an empty expression.
                if (!DateTime.TryParseExact(data.Time, DateFormats.TIME_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dtRecTime))
                {
                    Log.ErrorFormat("Invalid recurrence time format: '{0}', expected format: '{1}'", data.Time, DateFormats.TIME_FORMAT);
                    return strCronTriggerExpression;
                }

                // The fields are ordered seconds, minutes, hours. For example, 14:30:05 gives "5
                // 30 14".
                strTimeExpression = string.Format("{0} {1} {2}", dtRecTime.Second, dtRecTime.Minute, dtRecTime.Hour); // sec min hr

                // The integer data.Type is switched on here, not RecType: -1 is run once, 0 daily,
                // 1 weekday, 2 weekly, 3 monthly exact day, and 4 monthly ordinal day.
                switch (data.Type)
                {
                    case -1:
                    {
                        DateTime dtRecDate;
                        if (!DateTime.TryParseExact(data.RunOnce.date, DateFormats.RUNONCE_FORMAT, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dtRecDate))
                        {
                            Log.ErrorFormat("Invalid runonce recurrence date format: '{0}', expected format: '{1}'", data.RunOnce.date, DateFormats.RUNONCE_FORMAT);
                            return strCronTriggerExpression;
                        }

                        // A day-of-month, month, "?" and year expression fires on a single date.
                        // The "?" leaves day-of-week unspecified, because day-of-month is set.
                        strDateExpression = string.Format("{0} {1} ? {2}", dtRecDate.Day, dtRecDate.Month, dtRecDate.Year); // DD MM ? YYYY
                    }
                    break;

                    case 0:
                    {
                        // The daily and monthly expressions carry no period, so intervals other
                        // than 1 are not encoded.
                        strDateExpression = "* * ? *"; // every day
                    }
                    break;

                    case 1:
                    {
                        // Day-of-month is "?" because the day-of-week field restricts the runs.
                        strDateExpression = "? * MON-FRI *";
                    }
                    break;

                    case 2:
                    {
                        strDateExpression = string.Format ( "? * {0} *", RecurrenceUtils.GetWeeklyDaysFormatted(data.Weekly.days) );
                    }
                    break;

                    case 3:
                    {
                        strDateExpression = string.Format("{0} * ? *", RecurrenceUtils.GetMonthlyExactDayFormatted(data.MonthlyExactDay.day));
                    }
                    break;

                    case 4:
                    {
                        // Only the day name is encoded, not the ordinal.
                        strDateExpression = string.Format("? * {0} *", RecurrenceUtils.GetMonthlyDaysFormatted(data.MonthlyOrdinalDay.dayName));
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            // Reached after a normal switch or an exception. An unmatched type leaves the date
            // part empty, so only the time fields and a trailing space are returned.
            strCronTriggerExpression = strTimeExpression + " " + strDateExpression;
            return strCronTriggerExpression;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The windows frost day of week index scheme
        /// </summary>
        /// <param name="day">The day recurrence type</param>
        /// <returns>An integer form of the recurrence type</returns>
        private int DayOfWeekIndex(DayOfWeek day)
        {
            // Returns the same Sunday=0 to Saturday=6 numbering as the DayOfWeek enum, which is
            // the order the Weekly.days mask uses.
            var integer = 0;
            try
            {
                switch (day)
                {
                    case DayOfWeek.Sunday:
                        integer = 0;
                        break;

                    case DayOfWeek.Monday:
                        integer = 1;
                        break;

                    case DayOfWeek.Tuesday:
                        integer = 2;
                        break;

                    case DayOfWeek.Wednesday:
                        integer = 3;
                        break;

                    case DayOfWeek.Thursday:
                        integer = 4;
                        break;

                    case DayOfWeek.Friday:
                        integer = 5;
                        break;

                    case DayOfWeek.Saturday:
                        integer = 6;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return integer;
        }

        /// <summary>
        /// The windows frost calculate monthly day scheme
        /// </summary>
        /// <param name="data">The recurrence data object from the CDR peroperties file</param>
        /// <param name="mod">The monthly ordinal day data from the CDR peroperties file</param>
        /// <param name="dateTime">The last occurence</param>
        /// <returns>A datetime object that is the date value rturned from the function</returns>
        private DateTime CalculateMonthlyDay ( RecurrenceData data, MonthlyOrdinalDayData mod, DateTime dateTime )
        {
            // Always starts from the 1st of the month of the given date. Every branch searches
            // within that one month.
            DateTime dateValue = new DateTime ( dateTime.Year, dateTime.Month, FirstDay );

            try
            {
                switch (mod.dayName)
                {
                    case 0: // the "calendar day" of the month
                        // For "day" with ordinals 0 to 3, the result is the 1st to 4th of the
                        // month. Ordinal 4 ("last") gives the month's final day.
                        dateValue = mod.ordinal < 4 ? new DateTime(dateValue.Year, dateValue.Month, ( mod.ordinal + FirstDay )) : GetLastDayOfTheMonth(dateValue);
                        break;

                    case 1: // the "weekday" of the month
                        dateValue = CalculateMonthlyWeekDay ( mod, dateTime, dateValue );
                        break;

                    case 2: // the "weekend-day" of the month
                        dateValue = CalculateMonthlyWeekendDay ( mod, dateValue );
                        break;

                    default: // a single day of the week
                        dateValue = CalculateMonthlySingleDay ( mod, dateValue );
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return dateValue;
        }

        /// <summary>
        /// Gets the last day of the month.
        /// </summary>
        /// <param name="dateValue">The date value.</param>
        /// <returns>A datetime object that is the last day of the month</returns>
        private static DateTime GetLastDayOfTheMonth(DateTime dateValue)
        {
            return new DateTime ( dateValue.Year, dateValue.Month, DateTime.DaysInMonth(dateValue.Year, dateValue.Month));
        }

        /// <summary>
        /// The windows frost calculate monthly single day scheme
        /// </summary>
        /// <param name="mod">The monthly ordinal day from the CDR properties file.</param>
        /// <param name="dateValue">The date value for the last occurence</param>
        /// <returns>The datetime that is the calculated next occurence monthly single day</returns>
        private DateTime CalculateMonthlySingleDay(MonthlyOrdinalDayData mod, DateTime dateValue)
        {
            if (mod.ordinal < 4)
            {
                var foundOccurence = 0;

                // Walks forward from the 1st, counting matches of the chosen weekday (dayName-3,
                // so 3 is Sunday). The ordinal is zero-based. For example, if the 1st is a
                // Wednesday, dayName 4 (Monday) with ordinal 1 gives the 13th.
                for (var count = 1; count <= DateTime.DaysInMonth(dateValue.Year, dateValue.Month); dateValue = dateValue.AddDays(FirstDay), count++)
                {
                    if (DayOfWeekIndex(dateValue.DayOfWeek) == (mod.dayName - 3))
                    {
                        if (foundOccurence == mod.ordinal)
                        {
                            break;
                        }

                        foundOccurence = foundOccurence + 1;
                    }
                }
            }
            else
            {
                dateValue = GetLastDayOfTheMonth(dateValue);

                // The "last" ordinal walks back from the month's final day to the first matching
                // weekday.
                for (var count = DateTime.DaysInMonth(dateValue.Year, dateValue.Month); count > 0; count--)
                {
                    if (DayOfWeekIndex(dateValue.DayOfWeek) == (mod.dayName - 3))
                    {
                        break;
                    }

                    dateValue = dateValue.AddDays(-FirstDay);
                }
            }

            return dateValue;
        }

        /// <summary>
        /// Calculates the monthly weekend day.
        /// </summary>
        /// <param name="mod">The monthly ordinal day from the CDR properties file.</param>
        /// <param name="dateValue">The date value for the last occurence</param>
        /// <returns>The datetime that is the calculated next occurence monthly weekend day</returns>
        private DateTime CalculateMonthlyWeekendDay(MonthlyOrdinalDayData mod, DateTime dateValue)
        {
            if (mod.ordinal < 4)
            {
                dateValue = new DateTime(dateValue.Year, dateValue.Month, FirstDay);
                var foundOccurence = 0;

                // The ordinal counts only Saturdays and Sundays from the 1st, zero-based. For
                // example, if the 1st is a Saturday, ordinal 2 gives the 7th.
                for (var count = 1; count <= DateTime.DaysInMonth(dateValue.Year, dateValue.Month); dateValue = dateValue.AddDays(FirstDay), count++)
                {
                    if (IsWeekendDay(dateValue.DayOfWeek))
                    {
                        if (mod.ordinal == foundOccurence)
                        {
                            break;
                        }

                        foundOccurence = foundOccurence + 1;
                    }
                }
            }
            else
            {
                dateValue = GetLastDayOfTheMonth(dateValue);

                // Walks back from the month's end to the last Saturday or Sunday.
                for (var count = DateTime.DaysInMonth(dateValue.Year, dateValue.Month); count > 0; count--)
                {
                    if (IsWeekendDay(dateValue.DayOfWeek))
                    {
                        break;
                    }

                    dateValue = dateValue.AddDays(-FirstDay);
                }
            }

            return dateValue;
        }

        /// <summary>
        /// The windows frost calculate monthly week day scheme
        /// </summary>
        /// <param name="mod">The monthly ordinal day from the CDR properties file.</param>
        /// <param name="dateTime">The last occurence</param>
        /// <param name="dateValue">The date value for the last occurence</param>
        /// <returns>The datetime that is the calculated next occurence monthly week day</returns>
        private DateTime CalculateMonthlyWeekDay(MonthlyOrdinalDayData mod, DateTime dateTime, DateTime dateValue)
        {
            if (mod.ordinal < 4)
            {
                // The month comes from dateTime, while the year comes from dateValue.
                dateValue = new DateTime ( dateValue.Year, dateTime.Month, FirstDay );
                var foundOccurence = 0;

                // The ordinal counts Monday to Friday from the 1st, zero-based. For example, if
                // the 1st is a Saturday, ordinal 0 gives Monday the 3rd.
                for (var count = 0; count < DateTime.DaysInMonth(dateValue.Year, dateValue.Month); dateValue = dateValue.AddDays(FirstDay), count++)
                {
                    if (!IsWeekendDay(dateValue.DayOfWeek))
                    {
                        if (mod.ordinal == foundOccurence)
                        {
                            break;
                        }

                        foundOccurence = foundOccurence + 1;
                    }
                }
            }
            else
            {
                dateValue = GetLastDayOfTheMonth(dateValue);

                // Walks back from the month's end to the last weekday.
                for (var count = DateTime.DaysInMonth(dateValue.Year, dateValue.Month); count > 0; count--)
                {
                    if (!IsWeekendDay(dateValue.DayOfWeek))
                    {
                        break;
                    }

                    dateValue = dateValue.AddDays(-FirstDay);
                }
            }

            return dateValue;
        }

        /// <summary>
        /// The windows frost is weekend day scheme
        /// </summary>
        /// <param name="day">The day recurrence type</param>
        /// <returns>a bool that specifies whether the day is the weekend</returns>
        private bool IsWeekendDay(DayOfWeek day)
        {
            var isTrue = false;
            try
            {
                // Saturday and Sunday are fixed as the weekend, regardless of culture.
                if ((day == DayOfWeek.Sunday) || (day == DayOfWeek.Saturday))
                {
                    isTrue = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return isTrue;
        }

        #endregion
    }
}
