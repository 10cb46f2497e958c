/*
 * Zero-based column order for a computer list: display name, OS, then last scanned.
 */
namespace AnalyzeCatSystemInformation.Utils
{
    internal enum CompListColumn
    {
        DisplayName = 0, //computer name
        OS = 1,
        LastScanned = 2
    }

   
}
