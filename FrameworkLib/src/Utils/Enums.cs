namespace FrameworkLib.Utils.Enums
{
    /// <summary>
    /// The jobs the computers tree queues for its background workers (WorkTask.WorkType).
    /// </summary>
    public enum WorkType
    {
        LoadComputersFromDB,
        UpdateCurrentSelection,
        ApplyingFilter,
        ProcessScanStatusMessage,
        ProcessComputerNotOnline
    }

    /// <summary>
    /// What a scan status message asks of the tree, from least to most; a later message only
    /// raises the stored result.
    /// </summary>
    public enum ASSMResult
    {
        DoNothing = 0,
        JustRefresh,
        RefreshAndGenerateSelectionChanged,
        RecomputeAndGenerateSelectionChanged
    }

    /// <summary>
    /// Which pipe messages the tree ignores (ComputersTree settings IgnoreNewComputers and
    /// IgnoreScansRefresh); from HideAll on, refresh marks are not shown either.
    /// </summary>
    public enum RefreshVerbosity
    {
        IgnoreNone = 0,
        IgnoreNewComputers = 1,
        IgnoreScanRefresh = 2,
        IgnoreAll = 3,
        HideAll = 4
    }

    /// <summary>
    /// What the tree must do after a command changed the database (Commands).
    /// </summary>
    public enum CommandResult
    {
        NoOp = 0,
        ReloadData = 1,
        NotifyClients = 2
    }
}

namespace FrameworkLib.Utils.Enums
{
    /// <summary>
    /// Values of TargetEntity.RefreshIcon, the state icon beside a computer.
    /// </summary>
    static class Image
    {
        public const int NoImage = -1;
        /// <summary>A scan is enqueued as a scheduled scan (no agent).</summary>
        public const int ComputerRefreshRequested = -2;
        /// <summary>A refresh waits for the next agent connection.</summary>
        public const int RefreshRequested = -3;
        public const int RefreshProgress = -4;
        /// <summary>The computer was found offline.</summary>
        public const int RefreshFailed = -5;
    }
}
