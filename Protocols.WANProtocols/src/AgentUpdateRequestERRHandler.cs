/*
 * A singleton consumer for an agent's error reply to a ServerRequestAgentUpdate request. Consume
 * delegates to the inherited ResponseErrorReceived, which either republishes the saved request and
 * raises its attempt count or, at the limit, clears the saved record.
 */
using System;
using System.Reflection;

namespace Protocols.WANProtocols
{
    public class AgentUpdateRequestERRHandler : Protocols.WANProtocols.WanServer.AbstractWanServer
        , IWanResponseError
        , IConsumer
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<AgentUpdateRequestERRHandler> lazy = new Lazy<AgentUpdateRequestERRHandler>(() => new AgentUpdateRequestERRHandler());

        public static AgentUpdateRequestERRHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving AgentUpdateRequest ERR. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // False covers two cases: no pending file for this code and agent, or the attempt
            // limit was reached and the record removed. Both cases produce the same log line.
            if (ResponseErrorReceived(MessageCodes.ServerRequestAgentUpdate, iotMessage.IoTName) == false)
            {
                Log.DebugFormat("This ERR message wasn't expected: {0}", iotMessage.ToString());
                return;
            }
            // do not handle this: on-error-retry handles this case
        }

        public void Consume(string[] headerParts, string payload)
        {
            throw new NotSupportedException();
        }
    }
}
