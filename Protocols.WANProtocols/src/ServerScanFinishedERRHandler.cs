using System;
using System.Reflection;
using Logging;
using Protocols.WANProtocols.WanServer;
using CrmiModuleLib;
using WANSettings;


namespace Protocols.WANProtocols
{
    public class ServerScanFinishedERRHandler : IConsumer, IPublisher
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<ServerScanFinishedERRHandler> lazy = new Lazy<ServerScanFinishedERRHandler>(() => new ServerScanFinishedERRHandler());

        public static ServerScanFinishedERRHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving error of ServerScanFinished. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName,
                String.Join(",", iotMessage.HeaderData),
                iotMessage.Payload);

            var simpleConfig = IoTUtils.CreateSimpleConfig();

            var itemName = IoTUtils.ACKERRConfigItemName(iotMessage.MessageCode, iotMessage.IoTName);
            var errorExpected = simpleConfig.GetItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, itemName);
            if (String.IsNullOrEmpty(errorExpected))
            {
                // WriteContent the message in log file, since this ERR was not expected
                Log.DebugFormat("This ERR message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            ErrHandler.Process(iotMessage.MessageCode, (originalMessage) =>
            {
                IoTPublisher.Publish(IoTUtils.CreateRetryAfterErrorIoTMetaMessage(iotMessage, true), IoTMessage.FromString(originalMessage), iotMessage.IoTName);
            });
        }

        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            message.MessageCode = MessageCodes.ServerScanFinished_ERR;

            IoTPublisher.Publish(metaMessage, message);
        }

    }
}
