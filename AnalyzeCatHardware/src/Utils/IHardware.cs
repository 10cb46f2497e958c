/*
 * Read-write contract for a hardware entry: category, name, display name, affected-computer count
 * and image index.
 */
namespace AnalyzeCatHardware.Utils
{
    internal interface IHardware
    {
        HardwareCategoryType HardwareType { get; set; }
        string HardwareName { get; set; }
        string HardwareDisplayName { get; set; }
        int NumberOfAffectedComputers { get; set; }

        int ImageIndex { get; set; }
    }
}
