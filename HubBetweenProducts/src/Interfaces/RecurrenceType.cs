namespace HubBetweenProducts.Interfaces
{
    public enum RecurrenceType
    {
        /// <summary>
        /// RUN_ONCE is -1, so DAILY can start at 0.
        /// </summary>
        RUN_ONCE = -1,
        DAILY = 0,
        WEEKDAY = 1,
        WEEKLY = 2,
        MONTHLY_EXACT_DAY = 3,
        MONTHLY_ORDINAL_DAY = 4,
        // The web console's name for a schedule that runs once.
        NoRecurrence = RUN_ONCE
    }
}
