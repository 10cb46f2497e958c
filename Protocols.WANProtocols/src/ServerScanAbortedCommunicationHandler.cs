/*
 * Two singleton consumers settle a pending ServerScanAborted exchange with an agent, using items
 * in the WAN expected ACK/ERR config category. The ACK handler accepts a reply only when the item
 * keyed by the reply's code and sender holds the configured true value. It then deletes that item
 * and the matching ServerScanAborted_ERR item. The ERR handler accepts an error when its own key
 * has any value, then lets ErrHandler count it and, below the limit, republish the stored message.
 * Its Publish forces the ServerScanAborted_ERR code onto outgoing messages.
 */
using System;
using System.Reflection;

using CrmiModuleLib;

namespace Protocols.WANProtocols
{
    public class ServerScanAbortedACKHandler : IConsumer
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<ServerScanAbortedACKHandler> lazy = new Lazy<ServerScanAbortedACKHandler>(() => new ServerScanAbortedACKHandler());

        public static ServerScanAbortedACKHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving acknowledgement of ServerSetRecurrenceOrder. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // -- LEGACY CODE -- 
            SimpleConfig simplecfg = IoTUtils.CreateSimpleConfig();
            // The key is built from the received ACK's own code and sender, so only an item stored
            // under that pair is matched.
            string expectedackerr = IoTUtils.ACKERRConfigItemName(iotMessage.MessageCode, iotMessage.IoTName);

            //Scope down
            if (simplecfg.GetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, expectedackerr).Equals(WANSettings.WANConstants.CFG_WAN_TRUE_VALUE) != true)
            {
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            // Both the ACK item and the ServerScanAborted_ERR item for this agent are removed, so
            // a later error for the same exchange fails the ERR handler's check.
            simplecfg.DeleteItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, expectedackerr);
            simplecfg.DeleteItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.ACKERRConfigItemName(MessageCodes.ServerScanAborted_ERR, iotMessage.IoTName));
            simplecfg.SaveUpdates();
        }

        public void Consume(string[] headerParts, string payload)
        {
            throw new NotSupportedException();
        }
    }


    public class ServerScanAbortedERRHandler : IConsumer, IPublisher
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<ServerScanAbortedERRHandler> lazy = new Lazy<ServerScanAbortedERRHandler>(() => new ServerScanAbortedERRHandler());

        public static ServerScanAbortedERRHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving error of ServerScanAborted. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // -- LEGACY CODE -- 
            // filter not expected err messages

            SimpleConfig simplecfg = IoTUtils.CreateSimpleConfig();
            string expectedackerr = IoTUtils.ACKERRConfigItemName(iotMessage.MessageCode, iotMessage.IoTName);
            // Any non-empty value counts as expected here, while the ACK handler requires the
            // exact true value.
            if (String.IsNullOrEmpty(simplecfg.GetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, expectedackerr)))
            {
                Log.DebugFormat("This ERR message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            // The retry delegate parses the stored string with IoTMessage.FromString and
            // republishes it to the sender's IoT name, with meta data built from the incoming
            // error message.
            ErrHandler.Process(
                iotMessage.MessageCode,
                (string originalMessage) =>
                {
                    // retry
                    IoTPublisher.Publish(IoTUtils.CreateRetryAfterErrorIoTMetaMessage(iotMessage, true), IoTMessage.FromString(originalMessage), iotMessage.IoTName);
                }
            );
        }

        public void Consume(string[] headerParts, string payload)
        {
            throw new NotSupportedException();
        }

        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            // Overwrites whatever code the caller set on the message.
            message.MessageCode = MessageCodes.ServerScanAborted_ERR;
            IoTPublisher.Publish(metaMessage, message);
        }
    }
}
