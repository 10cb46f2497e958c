namespace ResultComparisonService
{
    /// <summary>
    /// A category a comparison can be asked for; the names are those of the report options
    /// (&lt;Category Name='...'&gt;) and, where they match, of ResultsCategoryName and
    /// DetailedComparisonType.
    /// </summary>
    public enum ComparisonCategory
    {
        VulnerabilitiesAlerts,
        VulnerabilitiesSoftware,
        VulnerabilitiesUsb,
        VulnerabilitiesNics,
        VulnerabilitiesBackdoors,
        MissingServicePacks,
        MissingSecurityUpdates,
        MissingNonSecurityUpdates,
        InstalledServicePacks,
        InstalledSecurityUpdates,
        InstalledNonSecurityUpdates,
        TcpPorts,
        UdpPorts,
        ComputerInformation,
        Shares,
        Users,
        UserGroups,
        Domains,
        LoggedOnUsers,
        Drives,
        TimeOfDay,
        Registry,
        Services,
        Sessions,
        PasswordPolicies,
        Processes,
        SecurityAuditPolicies,
        HardwareDevices,
        Software
    }

    /// <summary>
    /// The kind of a comparison line, stored as a number in OverviewComparison.Type and
    /// Compare.CompareType; the numbers are those of CompareUtils.CompareTypes, which the reports
    /// filter on.
    /// </summary>
    public enum DetailedComparisonType
    {
        ANewComputerHasBeenDiscovered = -2,
        VulnerabilityLevel = 0,
        GeneralHost = 1,
        Users = 2,
        Groups = 3,
        TCPPorts = 4,
        UDPPorts = 5,
        Services = 6,
        Shares = 7,
        Transports = 8,
        Names = 9,
        Registry = 10,
        Backdoors = 11,
        DNSAlerts = 13,
        FTPAlerts = 14,
        Hotfixes = 15,
        InfoAlerts = 16,
        MailAlerts = 17,
        MiscAlerts = 18,
        RegistryAlerts = 20,
        RPCAlerts = 21,
        SecurityAudit = 23,
        MissingHotfixes = 24,
        ServiceAlerts = 25,
        PasswordPolicy = 26,
        UsbDevices = 27,
        AppsInstalled = 28,
        UnauthorizedApplicationsAlerts = 29,
        SecurityProductsAlerts = 30,
        SoftwareAlerts = 31,
        WebAlerts = 32,
        RootkitAlerts = 33,
        Drives = 34,
        Processors = 35,
        Motherboards = 36,
        StorageDevices = 37,
        DisplayAdapters = 38,
        Memory = 39,
        OtherHardwareDevices = 40,
        BlackListedUsbDevicesAlerts = 41,
        BlackListedNetworkDevicesAlerts = 42,
        MalwareProtectionAlerts = 43,
        FirewallAlerts = 44,
        HardwareAlerts = 46,
        // Not numbered in CompareTypes.
        GeneralScans = 47,
        Domains = 48,
        LoggedOnUsers = 49,
        TimeOfDay = 50,
        Sessions = 51,
        Processes = 52
    }

    /// <summary>
    /// How an item differs between the two results; the names are the ChangeType tests of
    /// comparisontransformation.xml.
    /// </summary>
    public enum ChangeType
    {
        Addition,
        Removal,
        Change,
        NA
    }

    /// <summary>
    /// Alert kinds; EnumConverter maps them to the [Type] values of the Vulnerability table.
    /// </summary>
    public enum AlertType
    {
        Dns,
        Ftp,
        Mail,
        Miscellaneous,
        Registry,
        Rootkit,
        Rpc,
        Services,
        Web,
        Information,
        Software,
        Hardware,
        UnauthorizedApplications,
        SecurityProducts,
        MalwareProtection,
        Firewall,
        BlackListedUsbDevices,
        BlackListedNetworkDevices
    }

    /// <summary>
    /// Names of the vulnerability level ranges 0, 1-4, 5-7 and 8-10.
    /// </summary>
    public enum VulnerabilityLevelName
    {
        NA,
        Low,
        Medium,
        High
    }
}
