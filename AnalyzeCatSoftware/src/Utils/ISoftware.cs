/*
 * Describes one software entry: its type, name, display name, version and publisher, how many
 * computers it affects, an image index, an item index and a capabilities string, all readable and
 * writable.
 */
namespace AnalyzeCatSoftware.Utils {
    internal interface ISoftware {
        #region Properties

        SoftwareType SoftwareType { get; set; }
        string SoftwareName { get; set; }
        string SoftwareDisplayName { get; set; }
        string SoftwareVersion { get; set; }
        string SoftwarePublisher { get; set; }
        int NumberOfAffectedComputers { get; set; }
        int ImageIndex { get; set; }
        string Capabilities { get; set; }
        int ItemIndex { get; set; }
        #endregion
    }
}
