namespace SearchFilterGroupOP
{
    public enum Grouping
    {
        NA,
        DomainsAndOUs,
        OperatingSystemAttribute,
        NetworkRoleAttribute,
        RelayToUseAttribute,
        Attributes,
        UserAccountAttribute,
        HardwareModelAttribute
    }

    public enum GroupingCatType
    {
        NA, 
        Computers,
        MobileDevices
    }

    public enum VulnLevel
    {
        High,
        Medium,
        Low,
        Potential,
        // The same levels under the names 079's AddRuleDialog uses.
        vlHigh = High,
        vlMedium = Medium,
        vlLow = Low,
        // The same levels under the names 010's AnalyzeCatUtils uses.
        VULN_LEVEL_HIGHRISK = High,
        VULN_LEVEL_MEDIUMRISK = Medium,
        VULN_LEVEL_LOWRISK = Low
    }

    /// <summary>
    /// Values are explicit and start at 1, so reordering members keeps their numbers. NA is 4, not
    /// 0.
    /// </summary>
    public enum NetworkRole
    {
        Workstation = 1,
        Server = 2,
        MobileDevice = 3,
        NA = 4
    }

    /// <summary>
    /// Member order fixes the numeric values. OS and Site are the categories whose criteria carry
    /// the option's display text as customValue.
    /// </summary>
    public enum FilterCatType
    {
        VulnLevel,
        OS,
        LastScanTime,
        AgentStatus,
        NetworkRole,
        Site,
        AdvancedFiltering,
        MainFilter,
        NA,
        // The same categories under the names the web console's computer tree uses.
        VulnerabilityLevel = VulnLevel,
        OperatingSystem = OS,
        FC_VulnLevel = VulnLevel,
        FC_OperatingSystem = OS,
        FC_LastScanTime = LastScanTime,
        FC_AgentStatus = AgentStatus,
        FC_NetworkRole = NetworkRole,
        FC_Site = Site
    }

    public enum PanelState
    {
        Expanded,
        Collapsed
    }

    /// <summary>
    /// All values are explicit and negative.
    /// </summary>
    public enum RefreshIconState
    {
        NoRefresh = -1,
        ScheduledScanPending = -2,
        AgentScanPending = -3,
        Refreshing = -4,
        Offline = -5
    }

    /// <summary>
    /// Explicit values from 0 to 3.
    /// </summary>
    public enum RefreshVerbosity
    {
        ProcessAll = 0,
        IgnoreNewComputers = 1,
        IgnoreScanRefresh = 2,
        IgnoreAll = 3
    }

    public enum CommandResult
    {
        NoOp = 0,
        ReloadData = 1,
        NotifyClients = 2,
        NotifyPropertiesChanged = 3,
    }

    public enum ASSMResult
    {
        DoNothing,
        GenerateSelectionChanged,
        RecomputeAndGenerateSelectionChanged,
    }

    public enum WorkType
    {
        LoadComputersFromDB,
        UpdateCurrentSelection,
        ApplyingFilter,
        ProcessScanStatusMessage,
        ProcessComputerNotOnline,
        ProcessScanSessionEndedForTarget
    }
}
