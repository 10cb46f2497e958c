namespace HubBetweenProducts
{
    public enum SiteCriteria
    {
        All = 0,
        Custom = 1
    }

    /// <summary>
    /// Age buckets for the last scan; All is zero, so a default value applies no filter.
    /// </summary>
    public enum LastScanCriteria
    {
        All = 0,
        Last24Hours = 1,
        LastWeek = 2,
        LastMonth = 3,
        Older = 4,
        // The names the web console's computer tree uses.
        AllScanTimes = All,
        LastDay = Last24Hours
    }

    public enum OSCriteria
    {
        All = 0,
        Custom = 1,
        NA = 2
    }

    public enum NetworkRoleCriteria
    {
        All = 0,
        Workstation = 1,
        Server = 2,
        Device = 3,
        NA = 4,
        // The names the web console's computer tree uses.
        AllNetworkRoles = All,
        NetworkRoleNotApplicable = NA
    }

    /// <summary>
    /// High is 1 and Low is 3, so a lower number means a more severe level; NA sits after Low.
    /// </summary>
    public enum VulnLevelCriteria
    {
        All = 0,
        High = 1,
        Medium = 2,
        Low = 3,
        NA = 4,
        // The names the web console's computer tree uses.
        AllVulnLevels = All,
        NoVulnLevel = NA
    }

    public enum ReportsReloadState
    {
        /// <summary>
        /// The negative value lies outside the 0 to 2 range of the other states.
        /// </summary>
        CustomScheduledReports = -1,
        Disabled = 0,
        CustomReports = 1,
        ScheduledReports = 2
    }
    public enum PrintingStyle
    {
        Default = 0,
        MSGothic = 1
    }
}
