/*
 * Zero-based column positions: DisplayName at 0 and NoOfComputers at 1.
 */
namespace AnalyzeCatHardware.Utils
{
    internal enum HardwareListColumn
    {
        DisplayName = 0,
        NoOfComputers = 1
    }
}
