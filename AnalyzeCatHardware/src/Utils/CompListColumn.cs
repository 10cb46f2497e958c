/*
 * Zero-based column positions, 0 to 2: DisplayName, then OS, then LastScanned.
 */
namespace AnalyzeCatHardware.Utils
{
    internal enum CompListColumn
    {
        DisplayName = 0,
        OS = 1,
        LastScanned = 2
    }
}
