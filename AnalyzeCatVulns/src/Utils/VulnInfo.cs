using System;

namespace AnalyzeCatVulns.Utils
{
    /// <summary>
    /// An entry of the page's item list: a vulnerability, a missing patch or service pack, or an
    /// open port.
    /// </summary>
    public interface IVuln
    {
        VulnCategoryType ParentCategory { get; }
        string DisplayName { get; }
        int NumberOfAffectedComputers { get; }
    }

    /// <summary>
    /// A vulnerability of the scan results (a security-vulnerability level, firewall or malware
    /// protection).
    /// </summary>
    internal class VulnInfo : IVuln
    {
        public VulnCategoryType ParentCategory { get; set; }
        public string DisplayName { get; set; }
        public int NumberOfAffectedComputers { get; set; }
    }
}
