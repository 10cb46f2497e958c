/*
 * Handles, on the server, the agent's acknowledgement of an uninstall request. Consume logs the
 * message and passes the request code and sender name to ResponseAckReceived from the server base
 * class. When that call reports false, the ACK is logged as unexpected; nothing else happens here.
 */
using Logging;
using System;
using System.Reflection;

namespace Protocols.WANProtocols
{
    public class AgentUninstallerACKHandler : WanServer.AbstractWanServer, WanServer.IWanServer, IWanResponseAck, IConsumer
    {
        public static AgentUninstallerACKHandler Instance { get { return lazy.Value; } }
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<AgentUninstallerACKHandler> lazy = new Lazy<AgentUninstallerACKHandler>(() => { return new AgentUninstallerACKHandler(); });
        

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving ACK of WAN Agent uninstall. Sender: {0} - Headers {1} - Payload {2}",
            iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            if (!ResponseAckReceived(MessageCodes.ServerRequestUninstallWANAgent, iotMessage.IoTName))
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
        }
    }
}
