/*
 * Holds one detected threat: its name, integer type code, time found, location and integer
 * action-taken code, with no behavior.
 */
using System;

namespace AnalyzeCatSoftware.Utils
{
    internal class AntivirusThreadInfo
    {
        public String ThreatName { get; set; }
        public int ThreatType { get; set; }
        public DateTime TimeFound { get; set; }
        public String ThreatLocation { get; set; }
        public int ActionTaken { get; set; }
    }
}
