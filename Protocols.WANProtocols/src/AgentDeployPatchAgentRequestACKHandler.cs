/*
 * A singleton consumer for an agent's acknowledgement of a ServerRequestDeployPatchAgent request.
 * Consume passes that request code and the sender's IoT name to the inherited ResponseAckReceived.
 * That call removes the saved retry file and its settings entry for the pair. A false result means
 * no request was pending and is only logged.
 */
using System;
using System.Reflection;

namespace Protocols.WANProtocols
{
    public class AgentDeployPatchAgentRequestACKHandler : Protocols.WANProtocols.WanServer.AbstractWanServer
        , IWanResponseAck
        , IConsumer
    {
		private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Created on the first read of Instance; the default Lazy mode makes creation thread-safe.
		/// </summary>
		private static readonly Lazy<AgentDeployPatchAgentRequestACKHandler> lazy = new Lazy<AgentDeployPatchAgentRequestACKHandler>(() => new AgentDeployPatchAgentRequestACKHandler());

        public static AgentDeployPatchAgentRequestACKHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving AgentDeployPatchAgentRequestACK. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            if (ResponseAckReceived(MessageCodes.ServerRequestDeployPatchAgent, iotMessage.IoTName) == false)
            {
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
            throw new NotSupportedException();
        }
    }
}
