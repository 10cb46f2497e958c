namespace AgentDiagnosticUI
{
    /// <summary>
    /// Values arrive as plain ints in CummunicationPipeStructure.Status and are cast back here, so
    /// each number is part of the pipe format and renumbering changes its meaning.
    /// </summary>
    public enum AgentHealthMessageType
    {
        None = 0,
        PingStart = 1,
        PingSuccess = 2,
        PingFailed = 3,

        RegistryStart = 4,
        RegistrySuccess = 5,
        RegistryFailed = 6,

        ConnectStart = 7,
        ConnectSuccess = 8,
        ConnectFailed = 9,

        ServiceStart = 10,
        ServiceSuccess = 11,
        ServiceFailed = 12,
        
        #region Collect Data

        CollectAgentDataStart = 13,
        CollectAgentDataSuccess = 14,
        CollectAgentDataFailed = 15,
        
        // passed as fake, will produce timelag 2-3 sec
        ImportDataSuccess = 16,

        // will help create timelag, for the same reason as previos
        // double way to accomplish the same goal
        CollectBuildNumberSuccess = 17,
        ReverseConectivityTest = 18,
        AuthenticationStarted = 19,
        AuthenticationSuccess = 20,
        AuthenticationFailed = 21,
        
        // adding new value just for convinience. This item will be used as multiplier for stage of 60 sec
        ImportTimedOut = 22,

        //msg code goes to brands.xml, mobile agent processing
        ConnectToMainStart = 23, 
        ConnectToMainSucced = 24, // no need to use it, there will not be messages
        ConnectToMainTimeOut = 25, // second point to receive any announcement from agent

        RelayCheckStart = 26,
        Stop = 27,//for disable timer on Failed.

        /// <summary>
        /// ImportDataStart, ReverseConectivitySuccess, ReverseConectivityFailed,
        /// AgentUpdateCheckStar, AgentUpdateCheckSucceeded and GenerateReport are also built by the
        /// form itself as synthetic messages.
        /// </summary>
        ImportDataStart = 28,
        ImportDataFailed = 29,
        ReverseConectivitySuccess = 30,
        ReverseConectivityFailed = 31,
        RelayCommunicationCheck = 32,
        AgentUpdateCheckStar = 33,
        AgentUpdateCheckSucceeded = 34,
        AgentUpdateCheckFailed = 35,

        # endregion

        # region Agent Diagnostic Report Generation 
        /// <summary>
        /// Идет подготовка к генерирации отчета по сбору информации агента.
        /// </summary>
        GenerateReport = 36
        # endregion
    }

    // To distinct ping items from ItemTemplate
    public enum StatusLineType
    {
        NA = 0,
        Category = 1,
        Subcategory = 2,
        Succeeded = 3,
        Failed = 4
    }

    // For agent diagnostic reseults
    public enum UpdateStatusType
    {
        NA = 0,
        UpToDate = 1,
        OutOfDate = 2
    }
}
