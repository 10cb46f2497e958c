namespace CommonUtils.Remediation
{
    /// <summary>
    /// Enumerates the categories of Patches that can appear on the analyze results.
    /// </summary>
    public enum UpdateType
    {
        /// <summary>
        /// Same numbers as AnalyzeCatUtils.UpdateValueType, so the two can be converted with a
        /// cast.
        /// </summary>
        SecurityUpdate = 5,
        CriticalUpdate = 6,
        Update = 7,
        UpdateRollup = 8,
        ServicePack = 9,
        FeaturePack = 10
    }
    
    /// <summary>
    /// Enumerates the categories of the Update under remediation.
    /// </summary>
    public enum CustomUpdateType
    {
        /// <summary>
        /// Zero-based counterpart of UpdateType in the same order: subtracting 5 from an UpdateType
        /// gives this value, e.g. ServicePack 9 becomes 4.
        /// </summary>
        SecurityUpdate = 0,
        CriticalUpdate = 1,
        Update = 2,
        UpdateRollup = 3,
        ServicePack = 4,
        FeaturePack = 5
    }
    
    /// <summary>
    /// Enumerates the categories of the Update under remediation.
    /// </summary>
    public enum UpdateSecurityCategory
    {
        /// <summary>
        /// Values follow the order of a boolean flag: 0 is non-security, 1 is security.
        /// </summary>
        NonSecurity = 0,
        Security = 1
    }
    
    /// <summary>
    /// Enumerates the categories of the Update under remediation.
    /// </summary>
    public enum UpdateVendorCategory
    {
        Microsoft = 0,
        NonMicrosoft = 1
    }
    
    /// <summary>
    /// Enumerates the remediation operations.
    /// </summary>
    public enum RemediationOperation
    {
        /// <summary>
        /// Numeric values identify operations and should stay fixed when new ones are added.
        /// </summary>
        SoftwareUpdateInstall = 0,
        SoftwareUpdateUninstall = 1,
        CustomSoftwareInstall = 2,
        UnauthorizedAppUninstall = 3,
        MalwareProtectionSoftwareRemediation = 4
    }
}
