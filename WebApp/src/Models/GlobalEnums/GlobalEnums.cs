namespace WebApp.Models
{
    /// <summary>
    /// Enumerations shared by the web app's areas. Grouping values are the numbers stored per user
    /// in the computer tree grouping configuration, in the order the console's grouping uses.
    /// </summary>
    public static class GlobalEnums
    {
        public enum ComputerGrouping
        {
            DomainOUorWorkgroup = 0,
            DomainsAndOUs = 1,
            OperatingSystemAttribute = 2,
            NetworkRoleAttribute = 3,
            RelayToUseAttribute = 4,
            Attributes = 5,
            Site = 8,
            ByDomain = 9,
            OrganizationalUnit = 10
        }

        public enum ComplianceGroup { None, PCI, HIPAA, SOX, GLBA, PSNCoCo, CAG, NERC, FISMA, ISO, CIPA, FERPA }

        public enum ComputerTreeFilterType { VulnerabilityLevel, OperatingSystem, LastScanTime, AgentStatus, NetworkRole }

        public enum DashboardModule { Overview, Computers, Vulnerabilities, Patches, Ports, Software, Hardware, SystemInformation, History }

        public enum DashboardComputersCustomActions { ClearFilters, ClearGrouping }

        public enum AvailableDataStatus { NA, SitesRegisteredWithoutSync, SitesRegisteredAndSync }

        public enum OtherInformationPanelIndex { MissingUpdates, OperatingSystems, Software }

        public enum SiteOverviewType { AuditStatus, LicenseUsage, PatchManagementStatus, VulnerabilityStatus }
    }

    /// <summary>Mobile devices tree grouping, stored per user as the console's grouping numbers.</summary>
    public enum MobileDevicesGrouping
    {
        None = -1,
        NetworkID = 0,
        OperatingSystemAttribute = 2,
        Attributes = 5,
        UserAccountAttribute = 6,
        HardwareModelAttribute = 7,
        Site = 8
    }
}
