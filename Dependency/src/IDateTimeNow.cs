/*
 * Contract for a source of the current DateTime, implemented by DateTimeNow.
 */
using System;

namespace Dependency {
    public interface IDateTimeNow {
        DateTime Get();
    }
}
