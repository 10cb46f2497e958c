/*
 * Contract for a system-information entry: its type, name, display name, affected-computer count
 * and image index, each readable and writable.
 */
namespace AnalyzeCatSystemInformation.Utils 
{
    internal interface ISystemInformation
    {
        SystemInformationType SystemInformationType { get; set; }
        string SystemInformationName { get; set; }
        string SystemInformationDisplayName { get; set; }
        int NumberOfAffectedComputers { get; set; }
        int ImageIndex { get; set; }
    }
}
