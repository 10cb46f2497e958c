/*
 * Zero-based column positions for a computer list: name, operating system, last scan.
 */
namespace AnalyzeCatSoftware.Utils {
    internal enum CompListColumn {
        DisplayName = 0,
        OS = 1,
        LastScanned = 2,
    }
}
