using AnalyzeCatHardware.Utils;

namespace AnalyzeCatHardware
{
    /// <summary>
    /// Members shared by every hardware entry. HardwareType selects its category.
    /// </summary>
    public interface IHardware
    {
        HardwareCategoryType HardwareType { get; set; }
        string HardwareName { get; set; }
        string HardwareDisplayName { get; set; }
        int NumberOfAffectedComputers { get; set; }
        int ImageIndex { get; set; }
    }
}
