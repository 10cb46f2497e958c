/*
 * Zero-based column positions for a hardware list: name, version, publisher, computer count.
 */
namespace AnalyzeCatSoftware.Utils {
    internal enum HardwareListColumn {
        DisplayName = 0,
        Version = 1,
        Publisher = 2,
        NoOfComputers = 3,
    }
}
