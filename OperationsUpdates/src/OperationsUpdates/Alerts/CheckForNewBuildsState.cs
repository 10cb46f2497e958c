/*
 * Names the stages of the new-build check, from not yet checked to shown in the bar.
 */
namespace OperationsUpdates.Alerts
{
    public enum CheckForNewBuildsState
    {
        NotChecked,
        Checking,
        NewBuildAvailable,
        NoNewerBuilds,
        ShownInBar
    }
}
