namespace AnalyzeCatVulns.Utils
{
    /// <summary>
    /// The categories of the vulnerabilities page, in the order the page lists them.
    /// </summary>
    public enum VulnCategoryType
    {
        NA = -1,
        HighSecurityVulnerabilities = 0,
        MediumSecurityVulnerabilities,
        LowSecurityVulnerabilities,
        PotentialVulnerabilities,
        MissingPatches,
        MissingServicePacks,
        OpenPorts,
        /// <summary>
        /// Selects the highest security-vulnerability level that has items (the status page's
        /// vulnerabilities sensor).
        /// </summary>
        Vulnerabilities,
        /// <summary>
        /// The malware-protection vulnerabilities (the status page's malware sensor).
        /// </summary>
        Malware,
        /// <summary>
        /// The firewall vulnerabilities (the status page's firewall sensor).
        /// </summary>
        Firewall,
        // The same category under the name 115's results panel uses.
        POTENTIAL_VULNERABILITIES = PotentialVulnerabilities
    }
}
