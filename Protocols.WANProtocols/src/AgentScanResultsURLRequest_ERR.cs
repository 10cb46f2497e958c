/*
 * Handles an error reply to a scan-results URL request. If config holds a non-empty expected entry
 * for this message code and sender, ErrHandler.Process handles the error code. Through the
 * callback, it republishes the original message to the sender as a retry. Otherwise the message is
 * logged and dropped. Publish stamps outgoing messages with the ERR code.
 */
using CrmiModuleLib;
using Logging;
using Protocols.WANProtocols.WanAgent;
using Protocols.WANProtocols.WanServer;
using System;
using System.Reflection;
using WANSettings;

namespace Protocols.WANProtocols
{
    public class AgentScanResultsURLRequest_ERR : AbstractWanAgent, IConsumer, IPublisher
    {
        public static AgentScanResultsURLRequest_ERR Instance { get { return lazy.Value; } }

        private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<AgentScanResultsURLRequest_ERR> lazy = new Lazy<AgentScanResultsURLRequest_ERR>(() => new AgentScanResultsURLRequest_ERR());

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving error of ServerSetRecurrenceOrder. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            CrmiModuleLib.SimpleConfig simpleConfig = IoTUtils.CreateSimpleConfig();
            // Check if the message has been sent from this agent
            var ackConfigItemName = IoTUtils.ACKERRConfigItemName(iotMessage.MessageCode, iotMessage.IoTName);
            // Unlike the ACK handler, any non-empty value counts as expected, and the entry is not
            // deleted here.
            if (String.IsNullOrEmpty(simpleConfig.GetItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, ackConfigItemName)))
            {
                Log.DebugFormat("This ERR message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            // Process the error and retry for retriable errors.
            ErrHandler.Process(
                iotMessage.MessageCode,
                (originalMessage) =>
                {
                    // The callback gets the original message as a string. It is parsed back with
                    // FromString and paired with a retry meta message built from this error.
                    IoTPublisher.Publish(
                        IoTUtils.CreateRetryAfterErrorIoTMetaMessage(iotMessage, true),
                        IoTMessage.FromString(originalMessage),
                        iotMessage.IoTName
                    );
                }
            );
            // Reached only for expected errors, after processing, so unexpected errors leave the
            // connect time unchanged.
            UpdateServerConnectTime();
        }

        public void Consume(string[] headerParts, string payload)
        {
            throw new NotImplementedException();
        }

        public virtual void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            // Publish agent request
            message.MessageCode = MessageCodes.ServerScanResultsURLRequest_ERR;
            IoTPublisher.Publish(metaMessage, message);
        }
    }
}
