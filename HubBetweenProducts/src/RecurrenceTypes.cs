using HubBetweenProducts.Interfaces;

namespace HubBetweenProducts
{
    /// <summary>
    /// RecurrenceData.Type values as RecurrenceUtils checks them. A weekday recurrence is already
    /// held to Monday-Friday by its cron trigger, so it runs on every firing, as an event does.
    /// </summary>
    internal enum RecurrenceTypes
    {
        NONE = RecurrenceType.RUN_ONCE,
        DAILY = RecurrenceType.DAILY,
        EVENT = RecurrenceType.WEEKDAY,
        WEEKLY = RecurrenceType.WEEKLY,
        MONTHLYEXACTDAY = RecurrenceType.MONTHLY_EXACT_DAY,
        MONTHLYORDINALDAY = RecurrenceType.MONTHLY_ORDINAL_DAY,
    }

    /// <summary>
    /// MonthlyOrdinalDayData.dayName values before the single days of the week (3 = Sunday):
    /// the calendar day, a weekday, a weekend day.
    /// </summary>
    internal enum MonthDays
    {
        D = RecurrenceData.MonthRecElement.Day,
        WD = RecurrenceData.MonthRecElement.Weekday,
        WE = RecurrenceData.MonthRecElement.WeekendDay,
    }
}
