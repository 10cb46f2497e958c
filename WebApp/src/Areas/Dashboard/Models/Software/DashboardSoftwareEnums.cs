namespace WebApp.Areas.Dashboard.Models.Software
{
    public static class DashboardSoftwareEnums
    {
        /// <summary>
        /// Software categories, numbered as the scan results store them (-1 none); OperatingSystem
        /// and CustomApp split the custom software category for display.
        /// </summary>
        public enum SoftwareType
        {
            NA = -1,
            AllApplications = 0, UnauthorizedApp = 1, AntivirusApp = 2, AntispywareApp = 3,
            FirewallApp = 4, AntiphishingApp = 5, VPNClient = 6, BackupApp = 7,
            WebBrowserApp = 8, PeerToPeerApp = 9, PatchManagementApp = 10, InstantMessengerApp = 11,
            DeviceAccessControlApp = 12, DataLossPreventionApp = 13, DiskEncryptionApp = 14,
            HealthAgentApp = 15, UrlFilteringApp = 16, VirtualMachineApp = 17, CustomSoftware = 18,
            OperatingSystem = 19, CustomApp = 20
        }
    }
}
