/*
 * Returns the current local time, not UTC, through IDateTimeNow.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class DateTimeNow : IDateTimeNow {
        public DateTime Get() {
            return DateTime.Now;
        }
    }
}
