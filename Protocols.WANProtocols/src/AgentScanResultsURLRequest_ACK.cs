/*
 * Handles the server's acknowledgement of a scan-results URL request. Consume checks a config flag
 * keyed by message code and sender, then clears that flag and the matching ERR flag. It then
 * stores the pre-signed URL from the payload, or clears the waiting recurrence job when the
 * payload is blank, and saves the config once at the end. The handler is a lazily created single
 * instance. Publish stamps outgoing messages with the ACK code before handing them to
 * IoTPublisher.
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
    public class AgentScanResultsURLRequest_ACK : AbstractWanAgent, IConsumer, IPublisher
    {
        public static AgentScanResultsURLRequest_ACK Instance { get { return lazy.Value; } }

        private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<AgentScanResultsURLRequest_ACK> lazy = new Lazy<AgentScanResultsURLRequest_ACK>(() => new AgentScanResultsURLRequest_ACK());

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving acknowledgement of AgentScanResultsURLRequest. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // Runs before the expected-ACK check, so even an unexpected ACK refreshes the server's
            // last-connect timestamp.
            UpdateServerConnectTime();

            // Mark the ack as received
            CrmiModuleLib.SimpleConfig simpleConfig = IoTUtils.CreateSimpleConfig();
            // The flag name is built from the incoming message code and the sender name. Only the
            // exact true-value constant counts as expected, so a missing value or any other value
            // is treated as unexpected.
            var ackConfigItemName = IoTUtils.ACKERRConfigItemName(iotMessage.MessageCode, iotMessage.IoTName);
            var waitingForACK = simpleConfig.GetItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, ackConfigItemName);

            if (waitingForACK != WANConstants.CFG_WAN_TRUE_VALUE)
            {
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
                // Returns before SaveUpdates, so no config item has been changed.
                return;
            }
            else
            {
                // Delete the awaiting ack flag
                simpleConfig.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, ackConfigItemName);
            }

            // Avoid waiting for an ERR when an ACK is recived
            simpleConfig.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.ACKERRConfigItemName(MessageCodes.ServerScanResultsURLRequest_ERR, iotMessage.IoTName));

            String presignedURL = iotMessage.Payload;
            // Null, empty and whitespace-only payloads all take this branch.
            if (String.IsNullOrWhiteSpace(presignedURL))
            {
                Log.WarnFormat("No pre-signed URL found from server; clearing scan, if any.");
                // Clear the jobs scheduled until now
                simpleConfig.SetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_WAITINGRECURRENCEJOB, "");
            }
            else
            {
                // Only the first ten characters of the URL are logged.
                Log.InfoFormat("Pre-signed URL found from server {0}...", presignedURL.Substring(0, 10));
                simpleConfig.SetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_PRESIGNEDS3URL, presignedURL);
            }

            // Persists the deletions and the item set above in one call.
            simpleConfig.SaveUpdates();
        }

        public void Consume(string[] headerParts, string payload)
        {
            // Only the IoTMessage overload is implemented; this one always throws.
            throw new NotImplementedException();
        }

        public virtual void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            // Publish agent request
            message.MessageCode = MessageCodes.ServerScanResultsURLRequest_ACK;
            // The code is written onto the caller's message object before publishing.
            IoTPublisher.Publish(metaMessage, message);
        }
    }
}
