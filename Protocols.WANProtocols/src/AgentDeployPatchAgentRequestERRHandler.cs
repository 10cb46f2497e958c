using System.Reflection;
using Logging;
using Protocols.WANProtocols.WanServer;
using System;


namespace Protocols.WANProtocols
{
    /// <summary>
    /// Singleton consumer for ERR replies to ServerRequestDeployPatchAgent. It checks whether the
    /// reply was expected and logs it, but does not republish anything.
    /// </summary>
    public class AgentDeployPatchAgentRequestERRHandler : AbstractWanServer, IWanServer, IWanResponseError, IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<AgentDeployPatchAgentRequestERRHandler> lazy = new Lazy<AgentDeployPatchAgentRequestERRHandler>(() => new AgentDeployPatchAgentRequestERRHandler());
        public static AgentDeployPatchAgentRequestERRHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving AgentDeployPatchAgentRequestERR. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName,
                String.Join(",", iotMessage.HeaderData),
                iotMessage.Payload);

            // check if the interogated agent knows the server; in case of errors, throw away the message
            var expected = ResponseErrorReceived(MessageCodes.ServerRequestDeployPatchAgent, 
                iotMessage.IoTName);
            // An unexpected message is only logged at debug level and is otherwise dropped.
            if (!expected)
                Log.DebugFormat("This ERR message wasn't expected: {0}", iotMessage.ToString());
        }
    }
}
