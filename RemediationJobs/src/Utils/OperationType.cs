namespace RemediationJobs.Utils
{
    /// <summary>
    /// Operation kinds; NA is 0 here, so default(OperationType) equals NA.
    /// </summary>
    public enum OperationType
    {
        NA,
        PatchInstall,
        SpInstall,
        ApplicationUninstall,
        CustomSoftware,
        PatchUninstall,
        SpUninstall,
        AuxiliaryFile,
        NonMSPatchInstall,
        OESIS
    }
}
