/*
 * Fixed table of the total header count each message code must carry, counting the code and the
 * sender name. IoTMessage checks whole messages against it, and handlers subtract 2 to get their
 * expected HeaderData length. The static constructor fills it once and nothing changes it
 * afterwards.
 */
using System.Collections.Generic;

namespace Protocols.WANProtocols
{
    public static class MessageCodesToHeaderCount
    {
        private static Dictionary<MessageCodes, int> dict;

        static MessageCodesToHeaderCount()
        {
            dict = new Dictionary<MessageCodes, int>();

            dict[MessageCodes.NullMessage] = 2;

            // 6 headers means four HeaderData entries after the code and the sender name.
            dict[MessageCodes.AgentInstalled] = 6;
            dict[MessageCodes.ServerAgentInstalled_ACK] = 5;
            dict[MessageCodes.ServerAgentInstalled_ERR] = 2;

            dict[MessageCodes.ServerRequestUninstallWANAgent] = 3;

            dict[MessageCodes.AgentSwitchToWAN] = 4;
            dict[MessageCodes.ServerSwitchToWAN_ACK] = 2;
            dict[MessageCodes.ServerSwitchToWAN_ERR] = 2;

            dict[MessageCodes.AgentUninstallRequest_ACK] = 2;

            dict[MessageCodes.AgentUninstalled] = 4;

            dict[MessageCodes.AgentPing] = 3;
            dict[MessageCodes.ServerAgentPing_ACK] = 3;

            dict[MessageCodes.AgentScanUpdate] = 3;

            dict[MessageCodes.ServerRequestAgentUpdate] = 2;
            dict[MessageCodes.AgentUpdateRequest_ACK] = 2;
            dict[MessageCodes.AgentUpdateRequest_ERR] = 2;

            dict[MessageCodes.AgentScanStart] = 3;
            dict[MessageCodes.AgentScanFinished] = 3;
            dict[MessageCodes.AgentScanAborted] = 3;

            dict[MessageCodes.ServerScanFinished_ACK] = 2;
            dict[MessageCodes.ServerScanFinished_ERR] = 2;
            dict[MessageCodes.ServerScanAborted_ACK] = 2;
            dict[MessageCodes.ServerScanAborted_ERR] = 2;

            dict[MessageCodes.ServerRequestEnableAuditPolicies] = 2;
            dict[MessageCodes.AgentEnableAuditPolicies_ACK] = 2;
            dict[MessageCodes.AgentEnableAuditPolicies_ERR] = 2;

            dict[MessageCodes.ServerSetRecurrentScanOrder] = 2;
            dict[MessageCodes.AgentSetRecurrentScanOrder_ACK] = 2;
            dict[MessageCodes.AgentSetRecurrentScanOrder_ERR] = 2;

            dict[MessageCodes.AgentScanResultsURLRequest] = 2;
            dict[MessageCodes.ServerScanResultsURLRequest_ACK] = 2;
            dict[MessageCodes.ServerScanResultsURLRequest_ERR] = 2;

            // The largest count in the table: 9 headers leaves seven HeaderData entries.
            dict[MessageCodes.ServerRequestDeployPatchAgent] = 9;
            dict[MessageCodes.AgentDeployPatchAgentRequest_ACK] = 2;
            dict[MessageCodes.AgentDeployPatchAgentRequest_ERR] = 2;

            dict[MessageCodes.AgentDeployPatchUpdate] = 3;

            // 4 headers leaves the two HeaderData entries, installation ID and computer ID, that
            // AgentChangedIPHandler reads.
            dict[MessageCodes.AgentChangedIP] = 4;
            dict[MessageCodes.ServerIPChange_ACK] = 2;
            dict[MessageCodes.ServerIPChange_ERR] = 2;
        }

        public static int headersCountByMessageCode(MessageCodes messageCode)
        {
            // A code without an entry throws KeyNotFoundException; there is no default count.
            return dict[messageCode];
        }
    }
}
