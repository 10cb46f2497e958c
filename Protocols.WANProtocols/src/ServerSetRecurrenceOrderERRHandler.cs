/*
 * Handles, on the server side, an agent's ERR reply to a set-recurrent-scan-order request. It
 * passes the request code and sender name to ResponseErrorReceived from AbstractWanServer and only
 * logs a false result. Publish stamps outgoing messages with AgentSetRecurrentScanOrder_ERR before
 * handing them to IoTPublisher.
 */
using CrmiModuleLib;
using Logging;
using Protocols.WANProtocols.WanServer;
using System;
using System.Reflection;
using WANSettings;

namespace Protocols.WANProtocols
{
    public class ServerSetRecurrenceOrderERRHandler : AbstractWanServer, IWanResponseError
    {
        public static ServerSetRecurrenceOrderERRHandler Instance { get { return lazy.Value; } }

        private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<ServerSetRecurrenceOrderERRHandler> lazy = new Lazy<ServerSetRecurrenceOrderERRHandler>(() => new ServerSetRecurrenceOrderERRHandler());

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving error for ServerSetRecurrenceOrder. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // Check if the message has been sent from this agent
            if (!ResponseErrorReceived(MessageCodes.ServerSetRecurrentScanOrder, iotMessage.IoTName))
            {
                // Nothing beyond this log happens for an unmatched error; no retry is made here.
                Log.DebugFormat("This ERR message wasn't expected: {0}", iotMessage.ToString());
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
            throw new NotImplementedException();
        }

        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            // Publish agent request
            message.MessageCode = MessageCodes.AgentSetRecurrentScanOrder_ERR;
            // The code is written onto the caller's message object, replacing any code it already
            // had.
            IoTPublisher.Publish(metaMessage, message);
        }
    }
}
