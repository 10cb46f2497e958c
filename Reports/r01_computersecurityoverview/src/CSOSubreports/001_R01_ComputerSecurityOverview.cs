/*
 * Declares numeric codes for agent error conditions and for a relay's enable state.
 */
namespace CSOSubreports
{
    public enum AgentErrors
    {
        RelayIsOffline = 50,
        UpdateExe_UnableToContactRelay = 100,
        PatchAgentExe_UnableToContactRelay = 200,
        /// <summary>
        /// The relay functionality errors share the 300 range, spaced by ten.
        /// </summary>
        RelayFunctionalityErrors_Space = 300,
        RelayFunctionalityErrors_CacheFolder = 310,
        RelayFunctionalityErrors_NotRunning = 320,
    }

    public enum RelayStatus
    {
        NotEnabled = 0,
        PendingEnable = 1,
        Enabled = 2,
        PendingDisable = 3,
    }
}
