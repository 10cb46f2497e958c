/*
 * Assigns image list positions to software categories. Each value is derived from the member
 * before it, so the numbers follow only from the chain of offsets.
 */
namespace AnalyzeCatSoftware.Panels
{
    enum ImageIndex
    {
        AllApplications = 0,
        /// <summary>
        /// Each member through DiskEncryptionApp adds one, so AntivirusApp is 2 and
        /// DiskEncryptionApp is 14.
        /// </summary>
        UnauthorizedApp = AllApplications + 1,
        AntivirusApp = UnauthorizedApp + 1,
        AntiSpyWareApp = AntivirusApp + 1,
        FirewallApp = AntiSpyWareApp + 1,
        AntiPhishingApp = FirewallApp + 1,
        VpnClient = AntiPhishingApp + 1,
        BackupApp = VpnClient + 1,
        WebBrowserApp = BackupApp + 1,
        PeerToPeerApp = WebBrowserApp + 1,
        PatchManagementApp = PeerToPeerApp + 1,
        InstantMessengerApp = PatchManagementApp + 1,
        DeviceAccessControlApp = InstantMessengerApp + 1,
        DataLossPreventionApp = DeviceAccessControlApp + 1,
        DiskEncryptionApp = DataLossPreventionApp + 1,
        /// <summary>
        /// The last members leave this order: HealthAgentApp is 14+3=17, VirtualMachineApp 14+2=16,
        /// UrlFilteringApp 17-2=15 and OperatingSystemApp 17+2=19, so no member takes 18.
        /// </summary>
        HealthAgentApp = DiskEncryptionApp + 3,
        VirtualMachineApp = DiskEncryptionApp + 2,
        UrlFilteringApp = HealthAgentApp - 2,
        OperatingSystemApp = HealthAgentApp + 2,
        /// <summary>
        /// -1 lies outside the range of every other member.
        /// </summary>
        Na = -1
    }
}
