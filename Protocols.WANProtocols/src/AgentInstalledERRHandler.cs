using CrmiModuleLib;
using HubBetweenProducts;
using Logging;
using System;
using System.Reflection;

namespace Protocols.WANProtocols
{
    public class AgentInstalledERRHandler : IConsumer, IPublisher
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<AgentInstalledERRHandler> lazy = new Lazy<AgentInstalledERRHandler>(() => new AgentInstalledERRHandler());

        public static AgentInstalledERRHandler Instance => lazy.Value;
        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving ERR message (WAN Agent installation) from server. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            var config = IoTUtils.CreateSimpleConfig();
            string ackErrorConfigItemName = $"{(int)iotMessage.MessageCode}#@@#{iotMessage.IoTName}";
            if (String.IsNullOrEmpty(config.GetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, ackErrorConfigItemName)))
            {
                Log.DebugFormat("This ERR message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            ErrHandler.Process(iotMessage.MessageCode, originalMessage =>
            {
                IoTMetaMessage metaMessage = IoTUtils.CreateRetryAfterErrorIoTMetaMessage(iotMessage, true);
                this.Publish(metaMessage, IoTMessage.FromString(originalMessage), iotMessage.IoTName);
            });
        }

        public void Consume(string[] headerParts, string payload)
        {
        }

        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            Log.Debug("AgentInstalledERRHandler - Retrying to publish the following message:");
            Log.DebugFormat("{0}", message.ToString());
            IoTPublisher.Publish(metaMessage, message, targetIoTName);
        }
    }
}
