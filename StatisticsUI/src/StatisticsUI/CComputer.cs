namespace StatisticsUI
{
    /// <summary>
    /// The values a computer's agent columns take in the product database.
    /// </summary>
    public static class CComputer
    {
        /// <summary>
        /// The computer's agent state (the order of the agent status images).
        /// </summary>
        public static class AgentStatus
        {
            public const int NotInstalled = 0;
            public const int PendingInstall = 1;
            public const int PendingUninstall = 2;
            public const int Installed = 3;
        }

        /// <summary>
        /// The agent's Status column.
        /// </summary>
        public static class Status
        {
            public const int Active = 1;
        }

        /// <summary>
        /// The agent manager's last error (CONSTS.AGENTMANAGERERROR_*).
        /// </summary>
        public enum AgentLastErrorCode
        {
            Default = CONSTS.AGENTMANAGERERROR_DEFAULT,
            ComputerIsOffline = CONSTS.AGENTMANAGERERROR_COMPUTERNOTONLINE,
            AccessDenied = CONSTS.AGENTMANAGERERROR_ACCESSISDENIED,
            FailedToInstallAgent = CONSTS.AGENTMANAGERERROR_FAILEDTOINSTALL,
            FailedToUpgradeAgent = CONSTS.AGENTMANAGERERROR_FAILEDTOUPGRADE,
            OutOfLicenses = CONSTS.AGENTMANAGERERROR_COMPUTERNOTLICENSED,
            OtherError = CONSTS.AGENTMANAGERERROR_OTHERERROR,
        }
    }
}
