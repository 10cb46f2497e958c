/*
 * Declares the enums used by override dialogs and tabs: exception and ignore kinds, severity
 * levels, grouping, shutdown results, override targets and image indexes.
 */
using FrameworkLib.Tabs;

namespace FrameworkLib.Dialogs
{
    public enum ExceptionType
    {
        /// <summary>
        /// Ordinals are exposed as ints through TypeLookupValue, so reordering members changes
        /// those values.
        /// </summary>
        Ignore,
        ChangeSeverity,
        Acknowledge,
        ChangeSeverityFromHighToMedium,
        ChangeSeverityFromHighToLow,
        ChangeSeverityFromMediumToHigh,
        ChangeSeverityFromMediumToLow,
        ChangeSeverityFromLowToHigh,
        ChangeSeverityFromLowToMedium,
        ChangeSeverityFromPotentialToHigh,
        ChangeSeverityFromPotentialToMedium,
        ChangeSeverityFromPotentialToLow,
        AcknowledgeThreats
    }

    internal enum GroupByType
    {
        Name,
        Target,
        Operation,
        TimeSpan
    }

    public enum IgnoreType
    {
        Patch,
        Vuln,
        Port,
        Threat,
    }

    internal enum SeverityType
    {
        /// <summary>
        /// These ints are written as alert levels, for example Medium stores 1.
        /// </summary>
        NA = -1,
        High = 0,
        Medium = 1,
        Low = 2,
        Potential = 3
    }

    public enum ShutDownResult
    {
        Success,
        Failed,
        ConnectionFailed,
        UnknownError
    }

    internal enum ScanProfileOverrideTarget
    {
        EntireNetwork,
        Group,
        Computer
    }

    /// <summary>
    /// Target icons in RulesManager's grid image collection, after the level icons (8 to 16).
    /// </summary>
    internal enum Images
    {
        ScanAction_Icon = 17,
        CommsConfiguration_50 = 18,
        Group_Icon = 19
    }
}
