/*
 * Handles an agent's error reply to the server's enable-audit-policies request. The IoT-message
 * overload logs the message and asks the AbstractWanServer base, through ResponseErrorReceived,
 * whether that sender's error for this request code was expected. Lazy creates the one instance on
 * first read of Instance.
 */
using System;
using System.Reflection;
using Logging;
using Protocols.WANProtocols.WanServer;

namespace Protocols.WANProtocols
{
    public class AgentEnableAuditPoliciesERRHandler : AbstractWanServer, IWanServer, IWanResponseError, IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<AgentEnableAuditPoliciesERRHandler> lazy = new Lazy<AgentEnableAuditPoliciesERRHandler>(() => new AgentEnableAuditPoliciesERRHandler());

        public static AgentEnableAuditPoliciesERRHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            // Headers are:
            // 1. computer id
            // 2. transaction id
            Log.DebugFormat("Receiving AgentEnableAuditPolicies ERR. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);
            // The check is keyed by the request code and the sender's IoT name. A false result
            // only produces a log entry; the message is otherwise ignored and nothing is thrown.
            if (!ResponseErrorReceived(MessageCodes.ServerRequestEnableAuditPolicies, iotMessage.IoTName))
                Log.DebugFormat("This ERR message wasn't expected: {0}", iotMessage.ToString());
        }

        public void Consume(string[] headerParts, string payload)
        {
        }
    }
}
