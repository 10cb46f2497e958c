/*
 * Zero-based column order for a hardware list: display name, then number of computers.
 */
namespace AnalyzeCatSystemInformation.Utils
{
    internal enum HardwareListColumn
    {
        DisplayName = 0,
        NoOfComputers = 1
    }
}
