namespace StatisticsUI
{
    /// <summary>
    /// Aggregates the enumeration which represents
    /// subagent's internal return codes.
    /// </summary>
    public enum AgentErrors: int
    {
        /// <summary>
        /// Specifies return code for dealing with relay-server issue.
        /// </summary>
        RelayIsOffline = 50,

        /// <summary>
        /// Aggregates the enumeration which represents
        /// internal return codes of the Update subagent.
        /// </summary>
        UpdateExe_UnableToContactRelay = 100,

        /// <summary>
        /// Aggregates the enumeration which represents
        /// internal return codes of the Patch subagent.
        /// </summary>
        PatchAgentExe_UnableToContactRelay = 200,

        /// <summary>
        /// These values are the subagent's integer return codes, spaced by ten, so they must not be
        /// renumbered.
        /// </summary>
        RelayFunctionalityErrors_Space       = 300,
        RelayFunctionalityErrors_CacheFolder = 310,
        RelayFunctionalityErrors_NotRunning  = 320,
    }
}
