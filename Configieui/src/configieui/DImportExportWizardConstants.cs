/*
 * Holds, as compile-time constants, the strings the imports use as option, property and value
 * names, plus one minute count. Because they are const, C# copies each value into every place that
 * uses it when the assembly builds, so a change takes effect only after a rebuild. Changing a
 * value also changes the key that is looked up, so data stored under the old string would no
 * longer be matched.
 */
namespace Configieui
{
    /// <summary>
    /// The option, property and value names the database-backend and scheduled-scan imports read
    /// and write in the configuration stores: each is the name the constant bears (the export in
    /// DImportExportWizard.ExportReportsAndScans.cs writes the same names as literals), flags are "0"/"1".
    /// </summary>
    internal static class DImportExportWizardConstants
    {
        /// <summary>
        /// These three have lower-case, underscored counterparts further down (autodeploy_patches,
        /// autodeploy_SP, autouninstall_applications); the two forms are different strings and are
        /// not interchangeable as keys.
        /// </summary>
        public const string AutodeployPatchesString = "AutodeployPatches";
        public const string AutodeployServicePacksString = "AutodeployServicePacks";
        public const string AutouninstallApplicationsString = "AutouninstallApplications";
        public const string CompactEveryString = "CompactEvery";
        public const string CompactEveryUnitString = "CompactEveryUnit";
        public const string CustomShareString = "CustomShare";
        public const string DeleteFilesString = "DeleteFiles";
        public const string DescriptionString = "Description";
        public const string Forced_scanString = "Forced_scan";
        public const string IntervalString = "Interval";
        public const string LastCheckString = "LastCheck";
        public const string LastCompactString = "LastCompact";
        public const string Last_scanString = "Last_scan";
        /// <summary>
        /// LogOnTypeValue0 and LogOnTypeValue1 hold the same text as Value0 and Value1 but are
        /// separate constants, so editing one pair leaves the other unchanged.
        /// </summary>
        public const string LogOnTypeValue0 = "0";
        public const string LogOnTypeValue1 = "1";
        public const string NextCompactString = "NextCompact";
        public const string Next_scanString = "Next_scan";
        public const string OverridenMailString = "OverridenMail";
        public const string RebootAndShutdownString = "RebootAndShutdown";
        public const string RebootCountdownMessageString = "RebootCountdownMessage";
        public const string RebootCountdownSecondsString = "RebootCountdownSeconds";
        public const string RebootWindowEndString = "RebootWindowEnd";
        public const string RebootWindowStartString = "RebootWindowStart";
        public const string RemoveOlderScansString = "RemoveOlderScans";
        public const string RemoveOlderThenString = "RemoveOlderThen";
        public const string RemoveOlderThenUnitString = "RemoveOlderThenUnit";
        public const string RunOnceString = "RunOnce";
        public const string ScanHistory_RemoveOlderString = "ScanHistory_RemoveOlder";
        public const string ScanHistory_RemoveOlderThanUnitString = "ScanHistory_RemoveOlderThanUnit";
        public const string ScanHistory_RemoveOlderThanValueString = "ScanHistory_RemoveOlderThanValue";
        public const string ScansKeepOnlyLastString = "ScansKeepOnlyLast";
        public const string ServicesListString = "ServicesList";
        public const string ShowRebootCountdownString = "ShowRebootCountdown";
        public const string ShutDownString = "ShutDown";
        public const string ShutdownIntervalEndString = "ShutdownIntervalEnd";
        public const string ShutdownIntervalStartString = "ShutdownIntervalStart";
        public const string StopServicesString = "StopServices";
        public const string ThreadCountString = "ThreadCount";
        /// <summary>
        /// The only numeric constant is 24 * 60 = 1440 minutes in a day, so two days, for example,
        /// come to 2 * 1440 = 2880 minutes.
        /// </summary>
        public const int TimePassedInMinutesInOneDay = 24 * 60;
        public const string TimeoutString = "Timeout";
        public const string Value0 = "0";
        public const string Value1 = "1";
        public const string WakeUpString = "WakeUp";
        public const string WarnUserString = "WarnUser";
        public const string autodeploy_SPString = "autodeploy_SP";
        public const string autodeploy_patchesString = "autodeploy_patches";
        public const string autouninstall_applicationsString = "autouninstall_applications";
        public const string computer_profiles_enabledString = "computer_profiles_enabled";
        /// <summary>
        /// date, text, time and value have no String suffix but are names like the rest; runOnce
        /// differs from RunOnceString only in the case of its first letter, so under a
        /// case-sensitive comparison they are two keys.
        /// </summary>
        public const string date = "date";
        public const string enabledString = "enabled";
        public const string guid3String = "guid3";
        public const string guid4String = "guid4";
        public const string keyFileString = "keyFile";
        public const string logontypeString = "logontype";
        public const string profileString = "profile";
        public const string runOnce = "runOnce";
        public const string scan_allString = "scan_all";
        public const string text = "text";
        public const string time = "time";
        public const string value = "value";
    }
}
