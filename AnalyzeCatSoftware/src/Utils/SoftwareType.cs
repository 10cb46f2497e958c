/*
 * Software categories with explicit integer values: NA is -1, AllApplications is 0, and the
 * specific kinds run consecutively from 1 to 17. Because every value is written out, reordering
 * members keeps their numbers, so a stored or compared number keeps meaning the same kind.
 */
namespace AnalyzeCatSoftware.Utils {
    #region Enums

    /// <summary>
    /// Represents AnalyzeCat Software Types.
    /// </summary>
    public enum SoftwareType {
        #region Values

        NA = -1,
        AllApplications = 0,
        UnauthorizedApp = 1,
        AntivirusApp = 2,
        AntispywareApp = 3,
        FirewallApp = 4,
        AntiphishingApp = 5,
        VPNClient = 6,
        BackupApp = 7,
        WebBrowserApp = 8,
        PeerToPeerApp = 9,
        PatchManagementApp = 10,
        InstantMessengerApp = 11,
        DeviceAccessControlApp = 12,
        DataLossPreventionApp = 13,
        DiskEncryptionApp  = 14,
        HealthAgentApp = 15,
        UrlFilteringApp = 16,
        VirtualMachineApp = 17
        #endregion
    }
    #endregion
}
