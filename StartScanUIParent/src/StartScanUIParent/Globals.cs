/*
 * Integer codes for schedule recurrence kinds: -1 means no recurrence, and 0 to 4 are the
 * repeating patterns.
 */
namespace StartScanUIParent
{
    public static class Globals
    {
        public const int IDN_RECURRENCE_NONE = -1;
        public const int IDN_RECURRENCE_WEEKDAY = 0;
        public const int IDN_RECURRENCE_DAILY = 1;
        public const int IDN_RECURRENCE_WEEKLY = 2;
        public const int IDN_RECURRENCE_MONTHLY_EXACT_DAY = 3;
        public const int IDN_RECURRENCE_MONTHLY_ORDINAL_DAY = 4;
    }
}
