namespace manageagents
{
    /// <summary>
    /// Agent states as the two sources store them: the database status is -1 or 0 for none and 1
    /// for installed; the engine's "Agent" setting is -1 when unset, 0 when disallowed and 1 when
    /// the agent is allowed (pending install, or installed once the database says so).
    /// </summary>
    internal static class Computers
    {
        internal enum Agent_Status
        {
            Computer_Agent_NotInstalled = -1,
            Computer_Agent_Disallowed = 0,
            Computer_Agent_PendingInstall = 1,
            Computer_Agent_Installed = 1
        }
    }
}
