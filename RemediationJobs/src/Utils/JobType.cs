namespace RemediationJobs.Utils
{
    /// <summary>
    /// Job kinds stored as ushort, numbered 0 through 8 with no gaps.
    /// </summary>
    public enum JobType : ushort
    {
        CustomSoftware = 0,
        PatchesInstall = 1,
        SPsInstall = 2,
        PatchesUninstall = 3,
        SPsUninstall = 4,
        ApplicationsUninstall = 5,
        Autoremediation = 6,
        NonMSPatches = 7,
        OESIS = 8,
    }
}
