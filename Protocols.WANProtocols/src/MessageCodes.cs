namespace Protocols.WANProtocols
{
    /// <summary>
    /// The code that opens every WAN message (its first header). Codes are listed in the order of
    /// MessageCodesToHeaderCount: requests are 6xx, acknowledgements 7xx and each error is its
    /// acknowledgement plus WANProtocolConstants.Ack2ErrIncrement (700/800, 701/801).
    /// </summary>
    public enum MessageCodes
    {
        NullMessage = 0,

        AgentInstalled = 600,
        ServerRequestUninstallWANAgent = 601,
        AgentSwitchToWAN = 602,
        AgentUninstalled = 603,
        AgentPing = 604,
        AgentScanUpdate = 605,
        ServerRequestAgentUpdate = 606,
        AgentScanStart = 607,
        AgentScanFinished = 608,
        AgentScanAborted = 609,
        ServerRequestEnableAuditPolicies = 610,
        ServerSetRecurrentScanOrder = 611,
        AgentScanResultsURLRequest = 612,
        ServerRequestDeployPatchAgent = 613,
        AgentDeployPatchUpdate = 614,
        AgentChangedIP = 615,
        ServerRequestScan = 616,

        ServerAgentInstalled_ACK = 700,
        ServerSwitchToWAN_ACK = 701,
        AgentUninstallRequest_ACK = 702,
        ServerAgentPing_ACK = 703,
        AgentUpdateRequest_ACK = 704,
        ServerScanFinished_ACK = 705,
        ServerScanAborted_ACK = 706,
        AgentEnableAuditPolicies_ACK = 707,
        AgentSetRecurrentScanOrder_ACK = 708,
        ServerScanResultsURLRequest_ACK = 709,
        AgentDeployPatchAgentRequest_ACK = 710,
        ServerIPChange_ACK = 711,

        ServerAgentInstalled_ERR = 800,
        ServerSwitchToWAN_ERR = 801,
        AgentUpdateRequest_ERR = 804,
        ServerScanFinished_ERR = 805,
        ServerScanAborted_ERR = 806,
        AgentEnableAuditPolicies_ERR = 807,
        AgentSetRecurrentScanOrder_ERR = 808,
        ServerScanResultsURLRequest_ERR = 809,
        AgentDeployPatchAgentRequest_ERR = 810,
        ServerIPChange_ERR = 811,

        // The agent answers the audit-policy request with its ACK or ERR.
        AgentAuditPoliciesEnabled = AgentEnableAuditPolicies_ACK,
        AgentAuditPoliciesNotEnabled = AgentEnableAuditPolicies_ERR,
        // The response expected after a deploy-patch request is kept under the request's code,
        // where its ACK and ERR handlers look it up.
        ServerStartAgentPatchResponse = ServerRequestDeployPatchAgent,
    }
}
