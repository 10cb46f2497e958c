using Protocols.WANProtocols.WanServer;
using Newtonsoft.Json;
using CrmiModuleLib;
using System;
using WANSettings;
using static Protocols.WANProtocols.AgentCreateScanJob;
using System.Reflection;
using Logging;

namespace Protocols.WANProtocols
{
    /// <summary>
    /// Clears the expected ACK and ERR entries for ServerScanFinished once a matching ACK arrives.
    /// </summary>
    public class ServerScanFinishedACKHandler : IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<ServerScanFinishedACKHandler> lazy = new Lazy<ServerScanFinishedACKHandler>(() => new ServerScanFinishedACKHandler());

        public static ServerScanFinishedACKHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving acknowledgement of ServerSetRecurrenceOrder. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName,
                String.Join(",", iotMessage.HeaderData),
                iotMessage.Payload);

            var simpleConfig = IoTUtils.CreateSimpleConfig();

            var itemName = IoTUtils.ACKERRConfigItemName(iotMessage.MessageCode, iotMessage.IoTName);
            var ack = simpleConfig.GetItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, itemName);
            // Only the true value is accepted. Anything else is logged and leaves both entries in
            // place.
            if (!ack.Equals(WANConstants.CFG_WAN_TRUE_VALUE))
            {
                // WriteContent the message in log file, since this ACK was not expected
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            // remove this expected ACK entry from the list
            simpleConfig.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, itemName);

            // remove the received ERR message for this response, that is no longer relevant
            simpleConfig.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY,
                IoTUtils.ACKERRConfigItemName(MessageCodes.ServerScanFinished_ERR, iotMessage.IoTName));

            // Both deletions are saved together. Skipping this call would leave the entries as
            // they were.
            simpleConfig.SaveUpdates();
        }
    }
}
