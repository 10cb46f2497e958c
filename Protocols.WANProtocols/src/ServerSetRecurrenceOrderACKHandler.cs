/*
 * Handles, on the server side, an agent's ACK to a set-recurrent-scan-order request. It passes the
 * request code and the sender name to ResponseAckReceived from AbstractWanServer, and a false
 * result is only logged.
 */
using CrmiModuleLib;
using Logging;
using Protocols.WANProtocols.WanServer;
using System;
using System.Reflection;
using WANSettings;

namespace Protocols.WANProtocols
{
    public class ServerSetRecurrenceOrderACKHandler : AbstractWanServer, IWanResponseAck
    {
        public static ServerSetRecurrenceOrderACKHandler Instance { get { return lazy.Value; } }

        private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<ServerSetRecurrenceOrderACKHandler> lazy = new Lazy<ServerSetRecurrenceOrderACKHandler>(() => new ServerSetRecurrenceOrderACKHandler());

        // AgentSetRecurrentScanOrder
        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving acknowledgement of ServerSetRecurrenceOrder. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // Check if the message has been sent from this agent
            if (!ResponseAckReceived(MessageCodes.ServerSetRecurrentScanOrder, iotMessage.IoTName))
            {
                // Reached when ResponseAckReceived returns false; nothing else happens. The lookup
                // is keyed by the request code ServerSetRecurrentScanOrder, not by this ACK's
                // code.
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
            // Always throws; only the IoTMessage overload is implemented.
            throw new NotImplementedException();
        }
    }
}
