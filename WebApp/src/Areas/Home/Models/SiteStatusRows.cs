using System;

namespace WebApp.Areas.Home.Models
{
    /// <summary>A registered site's name and map position, as the site status queries return them.</summary>
    public class SiteMapRow
    {
        public int CentralManagementAgentID { get; set; }

        public string Name { get; set; }

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }
    }

    /// <summary>Computers of a site by vulnerability level.</summary>
    public class SiteVulnerabilityStatus : SiteMapRow
    {
        public int AllCount { get; set; }
        public int HighCount { get; set; }
        public int MediumCount { get; set; }
        public int LowCount { get; set; }
        public int NACount { get; set; }
    }

    /// <summary>Computers of a site by the age of their last audit.</summary>
    public class SiteAuditStatusUI : SiteMapRow
    {
        public int AllCount { get; set; }
        public int Last24HCount { get; set; }
        public int LastWeekCount { get; set; }
        public int Last30DaysCount { get; set; }
        public int OlderCount { get; set; }
    }

    /// <summary>Computers of a site, and those of them missing updates.</summary>
    public class SitePatchManagementStatus : SiteMapRow
    {
        public int AllCount { get; set; }
        public int MissingUpdates { get; set; }
    }

    /// <summary>
    /// A site's licence: RemainingLicenses is -2 for an unlimited licence and -1 when the count is
    /// not known.
    /// </summary>
    public class LicenseUsageStatus : SiteMapRow
    {
        public int LicensedNumberOfNodes { get; set; }
        public int TotalNumberOfNodes { get; set; }
        public int RemainingLicenses { get; set; }
        public DateTime LicenseExpiryDate { get; set; }
    }
}
