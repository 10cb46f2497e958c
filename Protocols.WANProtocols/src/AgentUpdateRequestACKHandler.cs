/*
 * A singleton consumer for an agent's acknowledgement of a ServerRequestAgentUpdate request.
 * Consume passes that request code and the sender's IoT name to the inherited ResponseAckReceived.
 * That call deletes the saved retry file and its settings entry, which stops later error-driven
 * resends. An ACK with no pending record is only logged.
 */
using System;
using System.Reflection;

namespace Protocols.WANProtocols
{
    public class AgentUpdateRequestACKHandler : Protocols.WANProtocols.WanServer.AbstractWanServer
        , IWanResponseAck
        , IConsumer
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created on the first read of Instance; the default Lazy mode makes creation thread-safe.
        /// </summary>
        private static readonly Lazy<AgentUpdateRequestACKHandler> lazy = new Lazy<AgentUpdateRequestACKHandler>(() => new AgentUpdateRequestACKHandler());

        public static AgentUpdateRequestACKHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving AgentUpdateRequest ACK. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            if (ResponseAckReceived(MessageCodes.ServerRequestAgentUpdate, iotMessage.IoTName) == false)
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
