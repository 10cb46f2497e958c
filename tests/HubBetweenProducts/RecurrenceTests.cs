using System;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Xunit;

namespace Tests.HubBetweenProducts
{
    public class RecurrenceTests
    {
        private static RecurrenceData Recurrence(RecurrenceType type, int daysSinceLastRun)
        {
            // The time is 24-hour hours:minutes:seconds. Cron puts seconds first, giving "5 30
            // 14".
            var data = new RecurrenceData { Enabled = true, RecType = type, Time = "14:30:05" };
            // The last run is set relative to now, in the format the recurrence code reads.
            data.LastDate = DateTime.Now.AddDays(-daysSinceLastRun).ToString(DateFormats.LAST_DATE_FORMAT);
            return data;
        }

        [Fact]
        public void ATriggeredJobRunsOnlyWhenItsRecurrenceIsDue()
        {
            var everyTwoDays = Recurrence(RecurrenceType.DAILY, 1);
            everyTwoDays.Daily.period = 2;
            // With a period of 2, one day since the last run is not due; two days is.
            Assert.False(RecurrenceUtils.IsTimeToExecute(everyTwoDays));
            everyTwoDays.LastDate = DateTime.Now.AddDays(-2).ToString(DateFormats.LAST_DATE_FORMAT);
            Assert.True(RecurrenceUtils.IsTimeToExecute(everyTwoDays));

            // The cron trigger already keeps these to their days.
            Assert.True(RecurrenceUtils.IsTimeToExecute(Recurrence(RecurrenceType.WEEKDAY, 0)));
            Assert.True(RecurrenceUtils.IsTimeToExecute(Recurrence(RecurrenceType.RUN_ONCE, 0)));

            var disabled = Recurrence(RecurrenceType.DAILY, 5);
            disabled.Enabled = false;
            // A disabled recurrence is not due, even when days have passed.
            Assert.False(RecurrenceUtils.IsTimeToExecute(disabled));
        }

        [Fact]
        public void MonthlyDaysPastTheEndOfAShortMonthFallOnItsLastDay()
        {
            // Day 31 in a 30-day month matches only that month's last day.
            Assert.True(RecurrenceUtils.IsMonthlyExactDay(new DateTime(2024, 4, 30), 31));
            Assert.False(RecurrenceUtils.IsMonthlyExactDay(new DateTime(2024, 4, 29), 31));
            // March 2024 ends on a Sunday: its last weekday and last Friday are the 29th.
            Assert.True(RecurrenceUtils.IsOrdinalDay(new DateTime(2024, 3, 29), 4, (int)RecurrenceData.MonthRecElement.Weekday));
            Assert.True(RecurrenceUtils.IsOrdinalDay(new DateTime(2024, 3, 29), 4, (int)RecurrenceData.MonthRecElement.Firday));
            // Ordinal 0 is the first occurrence: the first weekend day matches, and a Saturday a
            // week later does not.
            Assert.True(RecurrenceUtils.IsOrdinalDay(new DateTime(2024, 3, 2), 0, (int)RecurrenceData.MonthRecElement.WeekendDay));
            Assert.False(RecurrenceUtils.IsOrdinalDay(new DateTime(2024, 3, 9), 0, (int)RecurrenceData.MonthRecElement.Saturday));
        }

        [Fact]
        public void CronExpressionsFollowTheRecurrenceType()
        {
            var parser = new RecurrenceDataParser();
            var weekly = Recurrence(RecurrenceType.WEEKLY, 0);
            // Seven flags starting at Sunday: "0100101" gives MON, THU, SAT.
            weekly.Weekly.days = "0100101";
            var monthly = Recurrence(RecurrenceType.MONTHLY_EXACT_DAY, 0);
            // Day 30 becomes the range 28-31, so short months still get a trigger.
            monthly.MonthlyExactDay.day = 30;
            var once = Recurrence(RecurrenceType.RUN_ONCE, 0);
            // The date is year, month, day. It comes out as day 4, month 7, year 2025.
            once.RunOnce.date = "20250704";

            Assert.Equal("5 30 14 ? * MON,THU,SAT *", parser.BuildCronTriggerExpression(weekly));
            Assert.Equal("5 30 14 28-31 * ? *", parser.BuildCronTriggerExpression(monthly));
            Assert.Equal("5 30 14 4 7 ? 2025", parser.BuildCronTriggerExpression(once));
            // A 12-hour time is not parsed and gives an empty expression.
            weekly.Time = "2:30 PM";
            Assert.Equal("", parser.BuildCronTriggerExpression(weekly));
        }

        [Fact]
        public void RecurrenceSummariesAreBuiltFromTheResourceTexts()
        {
            var parser = new RecurrenceDataParser();
            // The expected time uses the current culture's short time format.
            string time = new DateTime(2000, 1, 1, 14, 30, 5).ToShortTimeString();
            var weekly = Recurrence(RecurrenceType.WEEKLY, 0);
            weekly.Weekly.days = "0100101";
            weekly.Weekly.period = 1;
            var monthly = Recurrence(RecurrenceType.MONTHLY_ORDINAL_DAY, 0);
            monthly.MonthlyOrdinalDay.ordinal = (int)RecurrenceData.MonthRecOrdinal.Last;
            monthly.MonthlyOrdinalDay.dayName = (int)RecurrenceData.MonthRecElement.Weekday;
            monthly.MonthlyOrdinalDay.period = 2;

            Assert.Equal("Every Monday, Thursday and Saturday of every week at " + time, parser.BuildRecurrenceString(weekly));
            Assert.Equal("On the last weekday of every 2 months at " + time, parser.BuildRecurrenceString(monthly));
        }

        [Fact]
        public void TheNextDailyRunIsThePeriodAfterTheLastButNeverInThePast()
        {
            var parser = new RecurrenceDataParser();
            var daily = Recurrence(RecurrenceType.DAILY, 1);
            daily.Daily.period = 3;
            // The period is 3 and the last run was 1 day ago, so the next run is today + 2 at the
            // set time. When the last run was 10 days ago, the next run is today.
            Assert.Equal(DateTime.Today.AddDays(2).Add(new TimeSpan(14, 30, 5)), parser.GetNextOccurrence(daily));

            daily.LastDate = DateTime.Now.AddDays(-10).ToString(DateFormats.LAST_DATE_FORMAT);
            Assert.Equal(DateTime.Today.Add(new TimeSpan(14, 30, 5)), parser.GetNextOccurrence(daily));
        }
    }
}
