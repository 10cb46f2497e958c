using System.Collections.Generic;

namespace WebApp.Areas.Dashboard.Models.Overview.Computer
{
    /// <summary>A computer's vulnerability level at each scan.</summary>
    public class VulnerabilityLevels
    {
        public List<VulnerabilityLevelItem> Items { get; set; } = new List<VulnerabilityLevelItem>();
    }

    public class VulnerabilityLevelItem
    {
        public int Level { get; set; }

        public string ScanDateString { get; set; }
    }

    /// <summary>How many scans a computer had on each date.</summary>
    public class ScanItems
    {
        public List<ScanItem> Items { get; set; } = new List<ScanItem>();
    }

    public class ScanItem
    {
        public int ScanCounts { get; set; }

        public string ScanDateString { get; set; }
    }

    /// <summary>How many remediations ran on each date.</summary>
    public class RemediationItems
    {
        public List<RemediationItem> Items { get; set; } = new List<RemediationItem>();
    }

    public class RemediationItem
    {
        public int RemediationCounts { get; set; }

        public string RemediationDateString { get; set; }
    }
}
