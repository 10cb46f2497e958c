/*
 * Holds the XML-serialized settings of one recurring schedule and computes its next run from them.
 * RecurrenceData uses RecType to choose one of several pattern objects, reads the last run from
 * LastDate and the time of day from Time, and GetNextOccurrence combines them. It works out a date
 * for the chosen pattern, moves dates that have already passed up to the present, and then sets
 * the hour, minute and second from Time. CalculateMonthlyDay, DayOfWeekIndex and IsWeekendDay
 * serve that calculation, and the constructor creates every pattern object so the calculation can
 * read any of them. Exceptions inside the calculation are logged, and the date reached so far is
 * returned instead.
 */
using System;
using System.Linq;

using CommonUtils.ScheduleControl;
using System.Xml.Serialization;
using HubBetweenProducts.Interfaces;
using NorveRio;

namespace CommonUtils.Recurrency
{
    #region RecurrenceDataAnalysis

    /// <summary>
    /// Schedule every X days
    /// </summary>
    [Serializable()]
    public class DailyData
    {
        /// <summary>
        /// Raw period in days; 0 (the default) and negative values are read back through period as
        /// 1.
        /// </summary>
        [XmlIgnore()]
        int nRecurrenceDaily = 0;

        /// <summary>
        /// Period
        /// </summary>
        [XmlAttribute()]
        public int period
        {
            get
            {
                // Values of 0 or less read as 1, so the DAILY case of GetNextOccurrence moves at
                // least one day forward from the last run.
                if (nRecurrenceDaily > 0)
                {
                    return nRecurrenceDaily;
                }
                return 1;
            }
            set { nRecurrenceDaily = value; }
        }
    }

    /// <summary>
    /// RunOnceData
    /// </summary>
    [Serializable()]
    public class RunOnceData
    {
        /// <summary>
        /// Run date as text in DateFormats.RUNONCE_FORMAT; GetNextOccurrence parses it with that
        /// exact format and the invariant culture.
        /// </summary>
        [XmlIgnore()]
        string sDate;

        /// <summary>
        /// Date
        /// </summary>
        [XmlAttribute()]
        public string date
        {
            get { return sDate; }
            set { sDate = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunOnceData()
        {
            // Defaults to today's date. XmlSerializer runs this constructor before applying
            // attributes, so a document without a date attribute keeps today's date.
            date = DateTime.Now.ToString(DateFormats.RUNONCE_FORMAT);
        }
    }

    /// <summary>
    /// Schedule every X weeks
    /// </summary>
    [Serializable()]
    public class WeeklyData
    {
        /// <summary>
        /// Number of weeks added to the last run. It has no fallback to 1, so 0 leaves the last run
        /// itself as the starting point before it is compared with now.
        /// </summary>
        [XmlIgnore()]
        int nRecurrenceWeeklyPeriod;

        /// <summary>
        /// Seven characters, one per weekday, indexed by DayOfWeekIndex from Sunday at 0 to
        /// Saturday at 6; a '1' selects that day. For example, "0100010" selects Monday and Friday.
        /// </summary>
        [XmlIgnore()]
        string strRecurrenceWeeklyDays;

        /// <summary>
        /// Period
        /// </summary>
        [XmlAttribute()]
        public int period
        {
            get { return nRecurrenceWeeklyPeriod; }
            set { nRecurrenceWeeklyPeriod = value; }
        }
        /// <summary>
        /// Days
        /// </summary>
        [XmlAttribute()]
        public string days
        {
            get { return strRecurrenceWeeklyDays; }
            set { strRecurrenceWeeklyDays = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public WeeklyData()
        {
            // Selects all seven days by default. A string shorter than seven characters makes the
            // indexing in GetNextOccurrence throw, and that exception is caught there.
            days = "1111111";
        }
    }

    /// <summary>
    /// Schedule on day of every MONTH
    /// </summary>   
    [Serializable()]
    public class MonthlyExactDayData
    {
        /// <summary>
        /// Day of the month to run on. GetNextOccurrence clamps it to the month's length, so 31
        /// becomes 30 in a 30-day month.
        /// </summary>
        [XmlIgnore()]
        int nRecurrenceMonthlyExactDay;

        /// <summary>
        /// Months between runs; read through period, which turns 0 or less into 1.
        /// </summary>
        [XmlIgnore()]
        int nRecurrenceMonthlyExactDayPeriod;

        /// <summary>
        /// Day
        /// </summary>
        [XmlAttribute()]
        public int day
        {
            get { return nRecurrenceMonthlyExactDay; }
            set { nRecurrenceMonthlyExactDay = value; }
        }

        /// <summary>
        /// Period
        /// </summary>
        [XmlAttribute()]
        public int period
        {
            get
            {
                if (nRecurrenceMonthlyExactDayPeriod > 0)
                {
                    return nRecurrenceMonthlyExactDayPeriod;
                }
                return 1;
            }
            set { nRecurrenceMonthlyExactDayPeriod = value; }
        }
    }

    /// <summary>
    /// Schedule on day X of Y every Z months
    /// </summary>  
    [Serializable()]
    public class MonthlyOrdinalDayData
    {
        /// <summary>
        /// Which occurrence in the month, compared with MonthRecOrdinal: 0 to 3 mean first to
        /// fourth, and 4 or more means the last one, because CalculateMonthlyDay only tests for
        /// values below Last.
        /// </summary>
        [XmlIgnore()]
        int nRecurrenceMonthlyOrdinalDayOrdinal;

        /// <summary>
        /// What is counted, compared with MonthRecElement: 0 is a calendar day, 1 a weekday, 2 a
        /// weekend day, and 3 to 9 are Sunday to Saturday.
        /// </summary>
        [XmlIgnore()]
        int nRecurrenceMonthlyOrdinalDayDayName;

        /// <summary>
        /// Minimum number of calendar months between the last run's month and the next run's month;
        /// read through period, which turns 0 or less into 1.
        /// </summary>
        [XmlIgnore()]
        int nRecurrenceMonthlyOrdinalDayPeriod;

        /// <summary>
        /// Ordinal
        /// </summary>
        [XmlAttribute()]
        public int ordinal
        {
            get { return nRecurrenceMonthlyOrdinalDayOrdinal; }
            set { nRecurrenceMonthlyOrdinalDayOrdinal = value; }
        }

        /// <summary>
        /// Day name
        /// </summary>
        [XmlAttribute()]
        public int dayName
        {
            get { return nRecurrenceMonthlyOrdinalDayDayName; }
            set { nRecurrenceMonthlyOrdinalDayDayName = value; }
        }

        /// <summary>
        /// Period
        /// </summary>
        [XmlAttribute()]
        public int period
        {
            get
            {
                if (nRecurrenceMonthlyOrdinalDayPeriod > 0)
                {
                    return nRecurrenceMonthlyOrdinalDayPeriod;
                }
                return 1;
            }
            set { nRecurrenceMonthlyOrdinalDayPeriod = value; }
        }
    }

    /// <summary>
    /// Recurrency data
    /// </summary>
    [Serializable()]
    public class RecurrenceData
    {
        #region Variables

        /// <summary>
        /// Serialized as the enabled attribute. Enabled wraps the same field and is ignored by the
        /// serializer, so the value is written once.
        /// </summary>
        [XmlAttribute()]
        public bool enabled;

        /// <summary>
        /// Enabled
        /// </summary>
        [XmlIgnore()]
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// Chooses which pattern object GetNextOccurrence uses. It is stored as the integer type
        /// attribute through the type property.
        /// </summary>
        [XmlIgnore()]
        public RecurrenceType RecType;

        /// <summary>
        /// Data type
        /// </summary>
        [XmlAttribute()]
        public int type
        {
            get
            {
                // The int cast lets the enum round-trip as a number. An integer with no named
                // RecurrenceType still casts without error and falls to the default case of
                // GetNextOccurrence.
                return (int)RecType;
            }
            set
            {
                RecType = (RecurrenceType)value;
            }
        }

        /// <summary>
        /// Time of day of the run. GetNextOccurrence tries DateFormats.TIME_FORMAT first and then a
        /// culture-dependent parse.
        /// </summary>
        [XmlIgnore()]
        public string strRecurrenceTime;

        /// <summary>
        /// Time
        /// </summary>
        [XmlElement()]
        public string Time
        {
            get { return strRecurrenceTime; }
            set { strRecurrenceTime = value; }
        }

        /// <summary>
        /// Last occurence
        /// </summary>
        [XmlElement()]
        public string LastDate { get; set; }

        /// <summary>
        /// Run once
        /// </summary>
        [XmlElement()]
        public RunOnceData RunOnce { get; set; }

        /// <summary>
        /// Daily data
        /// </summary>
        [XmlElement()]
        public DailyData Daily;

        /// <summary>
        /// Weekly data
        /// </summary>
        [XmlElement()]
        public WeeklyData Weekly;

        /// <summary>
        /// Exact data
        /// </summary>
        [XmlElement()]
        public MonthlyExactDayData MonthlyExactDay;

        /// <summary>
        /// Data ordinal
        /// </summary>
        [XmlElement()]
        public MonthlyOrdinalDayData MonthlyOrdinalDay;

        /// <summary>
        /// Force occure now
        /// </summary>
        [XmlIgnore()]
        public int ForceOccurNow { get; set; }
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public RecurrenceData()
        {
            // Every pattern object is created whatever RecType is, because GetNextOccurrence reads
            // them without null checks. The serializer overwrites one only when its element is
            // present.
            RunOnce = new RunOnceData();
            Daily = new DailyData();
            Weekly = new WeeklyData();
            MonthlyExactDay = new MonthlyExactDayData();
            MonthlyOrdinalDay = new MonthlyOrdinalDayData();
            // An empty LastDate fails the exact parse in GetNextOccurrence, so the schedule is
            // treated as never run and starts from DateTime.MinValue.
            LastDate = "";
        }

        #region Next occurence calculation
        /// <summary>
        /// Monthly ordinals
        /// </summary>
        private enum MonthRecOrdinal
        {
            /// <summary>
            /// Compared with MonthlyOrdinalDayData.ordinal. Only Last (4) is used by name, as the
            /// bound between counting forward from the 1st and searching back from the month's end.
            /// </summary>
            First = 0,
            Second,
            Third,
            Fourth,
            Last
        }

        /// <summary>
        /// Monthly elements
        /// </summary>
        private enum MonthRecElement
        {
            /// <summary>
            /// Compared with MonthlyOrdinalDayData.dayName. Day, Weekday and WeekendDay are the
            /// first three cases of CalculateMonthlyDay. Sunday to Saturday sit at 3 to 9, so
            /// subtracting Sunday gives DayOfWeekIndex's 0 to 6.
            /// </summary>
            Day = 0,
            Weekday,
            WeekendDay,
            Sunday,
            Monday,
            Tuesday,
            Wednesday,
            Thursday,
            Firday,
            Saturday
        }

        [XmlIgnore()]
        public bool ScanOnce;

        [XmlIgnore()]
        public int Interval;

        /// <summary>
        /// In GetNextOccurrence it is the RUN_ONCE result when RunOnce.date does not parse. If it
        /// is never set, it holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [XmlIgnore()]
        public DateTime NextScan;
        /// <summary>
        /// Get next occure
        /// </summary>
        /// <returns></returns>
        public DateTime GetNextOccurrence()
        {
            // Returned unchanged only if the code throws before the last run is assigned. Later
            // failures return dt as it stood at the failing step, without the configured time.
            DateTime dt = DateTime.Now;
            try
            {
                DateTime dte;
                // LastDate must match yyyyMMddHHmmss exactly under the invariant culture. Any
                // other shape, including empty, falls back to DateTime.MinValue; adding a period
                // to that still gives a past date, which the patterns then raise to now.
                if (!DateTime.TryParseExact(LastDate, DateFormats.LAST_DATE_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dte))
                {
                    LANDETROLog.LogWarning("Failed to retrieve a valid Last Occurrence for input string: {0}", LastDate);
                    dte = DateTime.MinValue;
                }
                else
                {
                    LANDETROLog.LogInfo("Last Occurrence:{0}", dte.ToString());
                }
                // Each case below replaces dt except the default case, so an unknown RecType
                // returns the last run (or MinValue) with only its time of day changed.
                dt = dte;
                switch (RecType)
                {
                    case RecurrenceType.RUN_ONCE:
                        {
                            LANDETROLog.LogInfo("Type: Run only once");
                            // The last run is not consulted here: the configured date is returned
                            // even if it has passed, and an unparsable date falls back to
                            // NextScan.
                            if (!DateTime.TryParseExact(RunOnce.date, DateFormats.RUNONCE_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dt))
                            {
                                dt = NextScan;
                            }
                            break;
                        }
                    case RecurrenceType.DAILY:
                        {
                            // Example: a last run on a Monday with period 3 gives Thursday. If
                            // that Thursday is already behind now, today is used instead, so
                            // missed runs are not replayed one by one.
                            dt = dt.AddDays(Daily.period);
                            if (DateTime.Compare(dt, DateTime.Now) < 0)
                            {
                                dt = DateTime.Now;
                            }
                            LANDETROLog.LogInfo("Run recurrence every '{0}' days. Task scheduled on:{1}", Daily.period.ToString(), dt.ToString(DateFormats.DATE_SHORT_FORMAT));
                            break;
                        }
                    case RecurrenceType.WEEKDAY:
                        {
                            // The day after the last run is raised to now if it has passed, then
                            // moved off the weekend: Saturday plus 2 and Sunday plus 1 both land
                            // on Monday.
                            dt = dt.AddDays(1);
                            if (DateTime.Compare(dt, DateTime.Now) < 0)
                            {
                                dt = DateTime.Now;
                            }
                            if (dt.DayOfWeek == DayOfWeek.Saturday)
                            {
                                dt = dt.AddDays(2);
                            }
                            else if (dt.DayOfWeek == DayOfWeek.Sunday)
                            {
                                dt = dt.AddDays(1);
                            }
                            LANDETROLog.LogInfo("Run on weekdays. Task scheduled on:{0}", dt.ToString(DateFormats.DATE_SHORT_FORMAT));
                            break;
                        }
                    case RecurrenceType.WEEKLY:
                        {
                            bool bFound = false;
                            // Index of the last run's weekday, with Sunday as 0, compared with
                            // today's index to decide whether to search the rest of the current
                            // week first.
                            int is_selected_weekday = DayOfWeekIndex(dt.DayOfWeek);

                            // Check if the last dow is less than the current dow: for example if the last execution
                            // was on Monday and today is Wednesday. We need to check if there is a dow before today (that 
                            // matches settings) which is executed on the same week.
                            if (is_selected_weekday < DayOfWeekIndex(DateTime.Now.DayOfWeek))
                            {
                                // The search runs from today up to Saturday only; the loop counter
                                // just bounds the steps, and dt's own weekday picks the flag. With
                                // today a Wednesday it tests Wednesday, Thursday, Friday and
                                // Saturday.
                                dt = DateTime.Now;
                                for (int i = DayOfWeekIndex(dt.DayOfWeek); i < 7; i++)
                                {
                                    if (Weekly.days[DayOfWeekIndex(dt.DayOfWeek)] == '1')
                                    {
                                        bFound = true;
                                        LANDETROLog.LogInfo("Run weekly: We have found a dow in the current week which matches our requirements. Next date is: {0}", dt.ToString());
                                        break;
                                    }
                                    dt = dt.AddDays(1);
                                    LANDETROLog.LogInfo("Run weekly: incrementing day. New day is: {0}", dt.ToString());
                                }
                            }
                            if (!bFound)
                            {
                                // With no match later this week, the search restarts from the last
                                // run plus period weeks. For example, period 2 and a last run on a
                                // Tuesday give the Tuesday two weeks later.
                                dt = dte;
                                dt = dt.AddDays(7 * Weekly.period);
                                if (DateTime.Compare(dt, DateTime.Now) < 0)
                                {
                                    dt = DateTime.Now;
                                    // When that starting point has passed, today itself is
                                    // accepted if its flag is '1'; otherwise the loop below walks
                                    // forward from today.
                                    if (Weekly.days[DayOfWeekIndex(dt.DayOfWeek)] == '1')
                                    {
                                        bFound = true;
                                        LANDETROLog.LogInfo("Run weekly: we found the next occurence day:{0}", dt.ToString());
                                    }
                                }
                                if (!bFound)
                                {
                                    LANDETROLog.LogInfo("Run weekly: starting point for next date is: {0}", dt.ToString());
                                    // The search starts on the starting point itself; with no '1'
                                    // in Weekly.days the loop ends seven days on with bFound still
                                    // false.
                                    for (int i = 0; i < 7; i++)
                                    {
                                        if (Weekly.days[DayOfWeekIndex(dt.DayOfWeek)] == '1')
                                        {
                                            bFound = true;
                                            LANDETROLog.LogInfo("Run weekly: we found a mathcing dow. Next date is {0}", dt.ToString());
                                            break;
                                        }
                                        dt = dt.AddDays(1);
                                        LANDETROLog.LogInfo("Run weekly: incrementing day. New date is: {0}", dt.ToString());
                                    }
                                }
                            }
                            LANDETROLog.LogInfo("Run every {0} weeks on {1}. Task scheduled on:{2}", Weekly.period.ToString(), Weekly.days, dt.ToString(DateFormats.DATE_SHORT_FORMAT));
                            break;
                        }
                    case RecurrenceType.MONTHLY_EXACT_DAY:
                        {
                            dt = dt.AddMonths(MonthlyExactDay.period);
                            // AddMonths keeps the last run's day, so the configured day is applied
                            // again, clamped, at midnight. Example: day 31 and period 1, when the
                            // next month has 30 days, give its 30th.
                            dt = new DateTime(dt.Year, dt.Month, Math.Min(MonthlyExactDay.day, DateTime.DaysInMonth(dt.Year, dt.Month)));
                            // The comparison is with the current time, so a candidate of today at
                            // midnight counts as past and is rebuilt in the current month. The
                            // next check compares against today's date, which keeps today.
                            if (DateTime.Compare(dt, DateTime.Now) < 0)
                            {
                                // A date in the past is first moved into the current month,
                                // using the configured day clamped to that month.
                                dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, Math.Min(MonthlyExactDay.day, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)));
                            }
                            // If that day has already passed this month, the next month is used;
                            // the configured day is applied again, and the Math.Min keeps it
                            // within the month.
                            if (DateTime.Compare(dt, DateTime.Now.Date) < 0)
                            {
                                dt = dt.AddMonths(1);
                                dt = new DateTime(dt.Year, dt.Month, Math.Min(MonthlyExactDay.day, DateTime.DaysInMonth(dt.Year, dt.Month)));
                            }
                            break;
                        }
                    case RecurrenceType.MONTHLY_ORDINAL_DAY:
                        {
                            // The first candidate is the ordinal day of the current month,
                            // whatever the last run was. If it falls before today, the candidate
                            // moves one month on.
                            dt = CalculateMonthlyDay(MonthlyOrdinalDay, DateTime.Now);
                            bool bChanged = false;
                            if (DateTime.Compare(dt, DateTime.Now.Date) < 0)
                            {
                                // AddMonths keeps the day of the month, not the weekday, so
                                // bChanged marks that the ordinal day must be worked out again for
                                // the new month.
                                dt = dt.AddMonths(1);
                                bChanged = true;
                            }
                            // Only the last run's month matters, so the date is reduced to the 1st
                            // of that month. With DateTime.MinValue the month difference is far
                            // above any period, so no month is added.
                            dte = new DateTime(dte.Year, dte.Month, 1);
                            // Months are added until the number of calendar months between the
                            // last run's month and the candidate's month reaches the period.
                            while ((dt.Year - dte.Year) * 12 + dt.Month - dte.Month < MonthlyOrdinalDay.period)
                            {
                                // Example: period 2, a last run in month M and a candidate in M+1
                                // give a difference of 1, so one month is added and the result
                                // lies in M+2.
                                dt = dt.AddMonths(1);
                                bChanged = true;
                            }
                            if (bChanged)
                            {
                                // Recomputed from the moved date; CalculateMonthlyDay uses only
                                // its year and month.
                                dt = CalculateMonthlyDay(MonthlyOrdinalDay, dt);
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                DateTime dttime;
                // Time is tried first as HH:mm:ss under the invariant culture, then with the
                // current culture's general parsing. If both fail, the current time of day is
                // used.
                if (!DateTime.TryParseExact(Time, DateFormats.TIME_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dttime))
                {
                    if (!DateTime.TryParse(Time, out dttime))
                    {
                        dttime = DateTime.Now;
                    }
                }
                // Only hour, minute and second are taken, dropping milliseconds and any time dt
                // carried from DateTime.Now. A Friday result with Time 08:30:00 gives that Friday
                // at 08:30:00.
                dt = new DateTime(dt.Year, dt.Month, dt.Day, dttime.Hour, dttime.Minute, dttime.Second);
                LANDETROLog.LogInfo("After setting the time the task is scheduled to run at:{0}", dt.ToString());
            }
            catch (Exception ex)
            {
                // Exceptions end here, for example from a day below 1 or a Weekly.days string too
                // short to index. The method still returns dt as it stood.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Get next occurence for monthly schedule
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        private DateTime CalculateMonthlyDay(MonthlyOrdinalDayData mod, DateTime dateTime)
        {
            // Every branch starts from the 1st of dateTime's month, so only its year and month are
            // used. If a step throws, the date reached so far is returned.
            DateTime dte = new DateTime(dateTime.Year, dateTime.Month, 1);
            try
            {
                switch (mod.dayName)
                {
                    case (int)MonthRecElement.Day:  //Day!
                        {
                            // Ordinal 0 gives the 1st and ordinal 3 the 4th; 4 or more gives the
                            // month's last day.
                            if (mod.ordinal < (int)MonthRecOrdinal.Last)
                            {
                                dte = new DateTime(dte.Year, dte.Month, mod.ordinal + 1);
                            }
                            else
                            {
                                dte = new DateTime(dte.Year, dte.Month, DateTime.DaysInMonth(dte.Year, dte.Month));
                            }
                            break;
                        }
                    case (int)MonthRecElement.Weekday: //Weekday
                        {
                            if (mod.ordinal < (int)MonthRecOrdinal.Last)
                            {
                                // Counts weekdays forward from the 1st, with n as the number of
                                // earlier matches, and stops on match number ordinal+1. A month
                                // starting on Saturday with ordinal 1 skips the 1st and 2nd,
                                // counts Monday as n 0, and stops on Tuesday the 4th.
                                dte = new DateTime(dte.Year, dateTime.Month, 1);
                                int n = 0;
                                for (int i = 0; i < DateTime.DaysInMonth(dte.Year, dte.Month); dte = dte.AddDays(1), i++)
                                {
                                    if (!IsWeekendDay(dte.DayOfWeek))
                                    {
                                        if (mod.ordinal == n)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            n++;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Steps back from the month's final day past at most two weekend
                                // days to reach the last weekday.
                                dte = new DateTime(dte.Year, dte.Month, DateTime.DaysInMonth(dte.Year, dte.Month));
                                for (int i = DateTime.DaysInMonth(dte.Year, dte.Month); i > 0; i--)
                                {
                                    if (!IsWeekendDay(dte.DayOfWeek))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        dte = dte.AddDays(-1);
                                    }
                                }
                            }
                            break;
                        }
                    case (int)MonthRecElement.WeekendDay: //WEEK END DAY
                        {
                            if (mod.ordinal < (int)MonthRecOrdinal.Last)
                            {
                                // Weekend days are counted the same way. A month of at least 28
                                // days has at least eight of them, so ordinals 0 to 3 always land
                                // inside it.
                                dte = new DateTime(dte.Year, dte.Month, 1);
                                int n = 0;
                                for (int i = 1; i <= DateTime.DaysInMonth(dte.Year, dte.Month); dte = dte.AddDays(1), i++)
                                {
                                    if (IsWeekendDay(dte.DayOfWeek))
                                    {
                                        if (mod.ordinal == n)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            n++;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Steps back from the month's final day until it reaches a
                                // Saturday or Sunday, at most five days back.
                                dte = new DateTime(dte.Year, dte.Month, DateTime.DaysInMonth(dte.Year, dte.Month));
                                for (int i = DateTime.DaysInMonth(dte.Year, dte.Month); i > 0; i--)
                                {
                                    if (IsWeekendDay(dte.DayOfWeek))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        dte = dte.AddDays(-1);
                                    }
                                }
                            }
                            break;
                        }
                    default: //Sunday - Saturday
                        {
                            if (mod.ordinal < (int)MonthRecOrdinal.Last)
                            {
                                // dayName minus Sunday (3) gives the DayOfWeekIndex number, so
                                // Tuesday (5) gives 2. Each weekday occurs at least four times in
                                // a month, so ordinals 0 to 3 are always found.
                                int n = 0;
                                for (int i = 1; i <= DateTime.DaysInMonth(dte.Year, dte.Month); dte = dte.AddDays(1), i++)
                                {
                                    if (DayOfWeekIndex(dte.DayOfWeek) == mod.dayName - (int)MonthRecElement.Sunday)
                                    {
                                        if (mod.ordinal == n)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            n++;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Steps back from the month's final day to that weekday's last
                                // occurrence, at most six days back.
                                dte = new DateTime(dte.Year, dte.Month, DateTime.DaysInMonth(dte.Year, dte.Month));
                                for (int i = DateTime.DaysInMonth(dte.Year, dte.Month); i > 0; i--)
                                {
                                    if (DayOfWeekIndex(dte.DayOfWeek) == mod.dayName - (int)MonthRecElement.Sunday)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        dte = dte.AddDays(-1);
                                    }
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return dte;
        }

        /// <summary>
        /// Get the index of day of week
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        private int DayOfWeekIndex(DayOfWeek day)
        {
            // Uses the same numbering as the DayOfWeek values. The result indexes Weekly.days and
            // is compared with dayName minus MonthRecElement.Sunday.
            int iDay = 0;
            try
            {
                switch (day)
                {
                    case DayOfWeek.Sunday:
                        {
                            iDay = 0;
                            break;
                        }
                    case DayOfWeek.Monday:
                        {
                            iDay = 1;
                            break;
                        }
                    case DayOfWeek.Tuesday:
                        {
                            iDay = 2;
                            break;
                        }
                    case DayOfWeek.Wednesday:
                        {
                            iDay = 3;
                            break;
                        }
                    case DayOfWeek.Thursday:
                        {
                            iDay = 4;
                            break;
                        }
                    case DayOfWeek.Friday:
                        {
                            iDay = 5;
                            break;
                        }
                    case DayOfWeek.Saturday:
                        {
                            iDay = 6;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return iDay;
        }

        /// <summary>
        /// Check if weekend day
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        private bool IsWeekendDay(DayOfWeek day)
        {
            // Only Saturday and Sunday count, the same two days that the WEEKDAY case of
            // GetNextOccurrence skips.
            bool bResult = false;
            try
            {
                if ((day == DayOfWeek.Sunday) || (day == DayOfWeek.Saturday))
                {
                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return bResult;
        }

        #endregion
    }

    #endregion
}
