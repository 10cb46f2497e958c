namespace manageagents
{
    /// <summary>Log markers and the deployment defaults of the auto-remediation settings.</summary>
    internal static class Utils
    {
        internal const string LogStart = "<<";
        internal const string LogEnd = ">>";
        internal const string LogException = "Exception: ";
        // The defaults new AutoRemediationSettings() gives (012).
        internal const int DEFAULT_THREAD_COUNT = 5;
        internal const int DEFAULT_TIMEOUT = 600;
    }

    /// <summary>
    /// The engine's computer-settings items of the auto-remediation settings. Both sections are the
    /// one 012's GlobalMethodsClass.SetAutoRemediationSettings writes them to.
    /// </summary>
    internal static class Ctl_Config_RequiredAdditionalSettings
    {
        internal const string SP_AUTO_REMEDIATION = "AutoRemediationOptions";
        internal const string SP_AUTO_REMEDIATION_OPTIONS = "AutoRemediationOptions";
        internal const string SP_CONFIG_AUTODEPLOYPATCHES = "AutodeployPatches";
        internal const string SP_CONFIG_AUTODEPLOYSERVICEPACKS = "AutodeployServicePacks";
        internal const string SP_CONFIG_AUTOUNINSTALLAPPLICATIONS = "AutouninstallApplications";
        internal const string SP_CONFIG_WARN_USER = "WarnUser";
        internal const string SP_CONFIG_CUSTOM_SHARE = "CustomShare";
        internal const string SP_CONFIG_REBOOT_SHUTDOWN = "RebootAndShutdown";
        internal const string SP_CONFIG_DELETE_FILES = "DeleteFiles";
        internal const string SP_CONFIG_THREAD_COUNT = "ThreadCount";
        internal const string SP_CONFIG_TIMEOUT = "Timeout";
        internal const string SP_CONFIG_DATA3 = "Guid3";
        internal const string SP_CONFIG_DATA4 = "Guid4";
        internal const string SP_CONFIG_DEPLOY_WITH_ORIGINAL_NAMES = "DeployWithOriginalNames";
    }
}
