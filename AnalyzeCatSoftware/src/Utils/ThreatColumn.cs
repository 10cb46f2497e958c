/*
 * Zero-based column positions for a threat table: name, type, time, action, location.
 */
namespace AnalyzeCatSoftware.Utils {
    internal enum ThreatColumn {
        ThreatName = 0,
        ThreatType = 1,
        ThreatTime = 2,
        ThreatAction = 3,
        ThreatLocation = 4
    }
}
