/*
 * Declares two value types holding scan-schedule data: a full recurrence record with daily, weekly
 * and monthly pattern fields plus run state, and a reduced one with only the run-once flag,
 * interval and next scan time. They hold no logic and are copied on assignment.
 */
using System;

namespace computergroupproperties
{
    /// <summary>
    /// These attributes hide the type from IntelliSense and property grids without restricting
    /// access from code.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    public struct ScheduleRecurrence
    {
        public string strRecurrenceTime;
        public int nRecurrenceType;
        public int nRecurrenceDaily;
        public int nRecurrenceWeeklyPeriod;
        public string strRecurrenceWeeklyDays;
        public int nRecurrenceMonthlyExactDay;
        public int nRecurrenceMonthlyExactDayPeriod;
        public int nRecurrenceMonthlyOrdinalDayOrdinal;
        public int nRecurrenceMonthlyOrdinalDayDayName;
        public int nRecurrenceMonthlyOrdinalDayPeriod;

        public bool ScanOnce;
        public int Interval;
        public DateTime NextScan;
        public bool Enabled;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    public struct ScheduleScanRecurrence
    {
        public bool ScanOnce;
        public int Interval;
        public DateTime NextScan;
    }
}
