namespace AnalyzeCatSoftware.Utils
{
    // Codes the scan stores for an application's extended properties, as the detail views read
    // them. As elsewhere on this page, -1 is "not available", 0 "no" and 1 "yes"; licence kinds
    // are numbered in the order the views list them.

    internal enum LicenseType
    {
        LICENSE_NA = 0,
        LICENSE_TRIAL,
        LICENSE_MONTHLY_SUBSCRIPTION,
        LICENSE_ANNUAL,
        LICENSE_PERPETUAL,
        LICENSE_NOT_LICENSED
    }

    internal enum IsExpired
    {
        EXTENDED_PROPERTY_NOT_AVAIL = -1,
        False = 0,
        True = 1
    }

    internal enum IsControlEnabled
    {
        EXTENDED_PROPERTY_NOT_AVAIL = -1,
        False = 0,
        True = 1
    }

    internal static class DatabaseDefines
    {
        internal enum EVenLicenseType
        {
            LICENSE_TYPE_TRIAL = 1,
            LICENSE_TYPE_MONTHLY,
            LICENSE_TYPE_ANNUAL,
            LICENSE_TYPE_PERPETUAL,
            LICENSE_TYPE_NOT_LICENSED
        }
    }

    internal enum DiskEncryptionLicenseType
    {
        Trial = 1,
        MonthlySubscription,
        Annual,
        Perpetual,
        NotLicensed
    }

    internal enum DiskEncryptionLicenseStatus
    {
        NA = -1,
        NotExpired = 0,
        Expired = 1
    }

    internal enum DiskEncryptionModeOfOperation
    {
        Unknown = 0,
        XTS = 1
    }

    internal enum DiskEnryptionState
    {
        NotEncrypted = 0,
        PartiallyEncrypted,
        FullyEncrypted,
        VirtualDisk
    }

    /// <summary>Up to date is 1 and out of date 2, as Details reads IsUpdateLatest/IsEngineLatest.</summary>
    internal enum InstalledSoftwareUpdated
    {
        Upgraded = 1,
        NotUpgraded = 2
    }

    internal enum eLicenceType
    {
        Unknown = 0,
        Trial,
        MonthlySubscription,
        Annual,
        Perpetual,
        Floating
    }

    internal enum eVirtualMachineType
    {
        NA = -1,
        Unknown = 0,
        Linux,
        MacOS,
        Windows
    }

    internal enum eCurrentState
    {
        NA = -1,
        Unknown = 0,
        Running,
        Suspended,
        Stopped
    }

    /// <summary>Sort arrows in the views' computer image lists (1 down, 2 up).</summary>
    internal static class Images
    {
        public const int DownArrow = 1;
        public const int UpArrow = 2;
    }
}
