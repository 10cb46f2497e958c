using System;
using System.Collections.Generic;
using System.Reflection;
using Logging;

namespace Protocols.WANProtocols
{
    /// <summary>
    /// Hands each message the IoT client receives to the consumer of its code: the server's
    /// consumers take what agents send and the agent's consumers what the server sends. The entries
    /// are shaped for the native host as the others of this assembly (static int Method(string)).
    /// </summary>
    public static class IoTMessageDispatcher
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Dictionary<MessageCodes, Action<IoTMessage>> consumers = new Dictionary<MessageCodes, Action<IoTMessage>>
        {
            // Server side
            { MessageCodes.AgentInstalled, m => AgentRegistrationToServerHandler.Instance.Consume(m) },
            { MessageCodes.AgentSwitchToWAN, m => AgentChangeToWANHandler.Instance.Consume(m) },
            { MessageCodes.AgentUninstallRequest_ACK, m => AgentUninstallerACKHandler.Instance.Consume(m) },
            { MessageCodes.AgentUninstalled, m => AgentUninstallServerHandler.Instance.Consume(m) },
            { MessageCodes.AgentPing, m => AgentPingHandler.Instance.Consume(m) },
            { MessageCodes.AgentScanUpdate, m => AgentScanUpdateHandler.Instance.Consume(m) },
            { MessageCodes.AgentUpdateRequest_ACK, m => AgentUpdateRequestACKHandler.Instance.Consume(m) },
            { MessageCodes.AgentUpdateRequest_ERR, m => AgentUpdateRequestERRHandler.Instance.Consume(m) },
            { MessageCodes.AgentScanStart, m => AgentScanStartHandler.Instance.Consume(m) },
            { MessageCodes.AgentScanFinished, m => AgentScanFinishedHandler.Instance.Consume(m) },
            { MessageCodes.AgentScanAborted, m => AgentScanAbortedHandler.Instance.Consume(m) },
            { MessageCodes.AgentEnableAuditPolicies_ACK, m => AgentEnableAuditPoliciesACKHandler.Instance.Consume(m) },
            { MessageCodes.AgentEnableAuditPolicies_ERR, m => AgentEnableAuditPoliciesERRHandler.Instance.Consume(m) },
            { MessageCodes.AgentSetRecurrentScanOrder_ACK, m => ServerSetRecurrenceOrderACKHandler.Instance.Consume(m) },
            { MessageCodes.AgentSetRecurrentScanOrder_ERR, m => ServerSetRecurrenceOrderERRHandler.Instance.Consume(m) },
            { MessageCodes.AgentScanResultsURLRequest, m => AgentScanResultsURLRequestHandler.Instance.Consume(m) },
            { MessageCodes.AgentDeployPatchAgentRequest_ACK, m => AgentDeployPatchAgentRequestACKHandler.Instance.Consume(m) },
            { MessageCodes.AgentDeployPatchAgentRequest_ERR, m => AgentDeployPatchAgentRequestERRHandler.Instance.Consume(m) },
            { MessageCodes.AgentDeployPatchUpdate, m => PatchAgentUpdateHandler.Instance.Consume(m) },
            { MessageCodes.AgentChangedIP, m => AgentChangedIPHandler.Instance.Consume(m) },
            // Agent side
            { MessageCodes.ServerAgentInstalled_ACK, m => AgentRegistrationToServerACKHandler.Instance.Consume(m) },
            { MessageCodes.ServerAgentInstalled_ERR, m => AgentInstalledERRHandler.Instance.Consume(m) },
            { MessageCodes.ServerRequestUninstallWANAgent, m => AgentUninstallerHandler.Instance.Consume(m) },
            { MessageCodes.ServerSwitchToWAN_ACK, m => AgentSwitchToWANACKHandler.Instance.Consume(m) },
            { MessageCodes.ServerSwitchToWAN_ERR, m => AgentSwitchToWANERRHandler.Instance.Consume(m) },
            { MessageCodes.ServerAgentPing_ACK, m => AgentPingACKHandler.Instance.Consume(m) },
            { MessageCodes.ServerScanFinished_ACK, m => ServerScanFinishedACKHandler.Instance.Consume(m) },
            { MessageCodes.ServerScanFinished_ERR, m => ServerScanFinishedERRHandler.Instance.Consume(m) },
            { MessageCodes.ServerScanAborted_ACK, m => ServerScanAbortedACKHandler.Instance.Consume(m) },
            { MessageCodes.ServerScanAborted_ERR, m => ServerScanAbortedERRHandler.Instance.Consume(m) },
            { MessageCodes.ServerRequestEnableAuditPolicies, m => ServerRequestEnableAuditPoliciesHandler.Instance.Consume(m) },
            { MessageCodes.ServerSetRecurrentScanOrder, m => ServerSetRecurrenceOrderHandler.Instance.Consume(m) },
            { MessageCodes.ServerScanResultsURLRequest_ACK, m => AgentScanResultsURLRequest_ACK.Instance.Consume(m) },
            { MessageCodes.ServerScanResultsURLRequest_ERR, m => AgentScanResultsURLRequest_ERR.Instance.Consume(m) },
            { MessageCodes.ServerRequestDeployPatchAgent, m => ServerRequestDeployPatchAgentHandler.Instance.Consume(m) },
            { MessageCodes.ServerIPChange_ACK, m => ServerIPChangeACKHandler.Instance.Consume(m) },
            { MessageCodes.ServerIPChange_ERR, m => ServerIPChangeERRHandler.Instance.Consume(m) },
            { MessageCodes.ServerRequestScan, m => ScanRequestHandler.Instance.Consume(m) },
        };

        /// <summary>A message as published: "code#@@#sender[#@@#header...]#||#payload".</summary>
        public static int Consume(string message)
        {
            return Dispatch(IoTMessage.FromString(message));
        }

        /// <summary>The IoT job notification of the agent's thing: a scan request of the server.</summary>
        public static int ConsumeIoTJobRequest(string jobRequest)
        {
            return Dispatch(IoTMessage.FromIoTJobRequest(jobRequest));
        }

        /// <summary>0 once the consumer took the message, -1 for one no consumer takes or that failed.</summary>
        private static int Dispatch(IoTMessage message)
        {
            Action<IoTMessage> consume;
            if (!consumers.TryGetValue(message.MessageCode, out consume))
            {
                Log.DebugFormat("No consumer for message {0}: {1}", message.MessageCode, message.Payload);
                return -1;
            }

            try
            {
                consume(message);
                return 0;
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Error consuming message {0}: {1}", message.MessageCode, ex.Message);
                return -1;
            }
        }
    }
}
