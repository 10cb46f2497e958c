/*
 * Stores a retention period as an amount and a unit of days, weeks or months, defaulting to 6
 * months. Public constants give the default and the allowed bounds, and Equals compares the amount
 * and the unit.
 */
namespace MobileDevicesConfigOP
{
    public class MobileDeviceRetention
    {
        public const int DEFAULT_TIME_AMOUNT = 6;
        public const int MIN_TIME_AMOUNT = 1;
        public const int MAX_TIME_AMOUNT = 5000;
        public const Unit DEFAULT_TIME_UNIT = Unit.MONTHS;

        public int timeAmount { get; set; }
        public Unit timeUnit { get; set; }

        public MobileDeviceRetention()
        {
            timeAmount = DEFAULT_TIME_AMOUNT;
            timeUnit = DEFAULT_TIME_UNIT;
        }

        /// <summary>
        /// The values are stored as given, without checking them against MIN_TIME_AMOUNT or
        /// MAX_TIME_AMOUNT.
        /// </summary>
        public MobileDeviceRetention(int timeAmount, Unit timeUnit)
        {
            this.timeAmount = timeAmount;
            this.timeUnit = timeUnit;
        }

        /// <summary>
        /// Equality is literal, so 7 DAYS and 1 WEEKS are not equal.
        /// </summary>
        public bool Equals(MobileDeviceRetention other)
        {
            bool isEqual = true;

            if (other == null)
                isEqual = false;
            else if (timeAmount != other.timeAmount)
                isEqual = false;
            else if (timeUnit != other.timeUnit)
                isEqual = false;

            return isEqual;
        }

        /// <summary>
        /// By declaration order, the underlying values are DAYS 0, WEEKS 1 and MONTHS 2.
        /// </summary>
        public enum Unit
        {
           DAYS,
           WEEKS,
           MONTHS
        }
    }
}
