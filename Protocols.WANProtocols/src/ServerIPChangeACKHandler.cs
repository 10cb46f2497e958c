using System;
using System.Reflection;
using Logging;
using Protocols.WANProtocols.WanServer;
using CrmiModuleLib;
using WANSettings;


namespace Protocols.WANProtocols
{
    /// <summary>
    /// Accepts an ACK only if the expected-ACK entry for this message code and sender holds the
    /// true value.
    /// </summary>
    class ServerIPChangeACKHandler : IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<ServerIPChangeACKHandler> lazy = new Lazy<ServerIPChangeACKHandler>(() => new ServerIPChangeACKHandler());

        public static ServerIPChangeACKHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving acknowledgement of AgentChangedIP. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName,
                String.Join(",", iotMessage.HeaderData),
                iotMessage.Payload);

            var simpleConfig = IoTUtils.CreateSimpleConfig();
            
            var itemName = IoTUtils.ACKERRConfigItemName(iotMessage.MessageCode, iotMessage.IoTName);
            var ack = simpleConfig.GetItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, itemName);
            // Any other value counts as unexpected, and the config is left unchanged.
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
                IoTUtils.ACKERRConfigItemName(MessageCodes.ServerIPChange_ERR, iotMessage.IoTName));

            // Both deletions are persisted together here. Nothing is saved on the early return.
            simpleConfig.SaveUpdates();
        }
    }
}
