using CrmiModuleLib;
using HubBetweenProducts;
using Logging;
using System;
using System.Reflection;
using Protocols.WANProtocols.WanAgent;

namespace Protocols.WANProtocols
{
    public class AgentPingACKHandler : AbstractWanAgent, IWanAgent, IConsumer
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<AgentPingACKHandler> lazy = new Lazy<AgentPingACKHandler>(() => new AgentPingACKHandler());

        public static AgentPingACKHandler Instance => lazy.Value;
        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving ACK of WAN Agent Ping. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            if (iotMessage.HeaderData.Length < 1)
            {
                Log.DebugFormat("Error in headerParts length. Headers {0}, payload {1}", String.Join(",", iotMessage.HeaderData), iotMessage.Payload);
                return;
            }
            string scanUpdateTimeout = iotMessage.HeaderData[0];

            // Check if server is communicating...
            UpdateServerConnectTime();

            var config = IoTUtils.CreateSimpleConfig();
            string ackErrorConfigItemName = IoTUtils.ACKERRConfigItemName(iotMessage.MessageCode, iotMessage.IoTName);
            string expectedValue = config.GetItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, ackErrorConfigItemName);
            if (!expectedValue.Equals(WANSettings.WANConstants.CFG_WAN_TRUE_VALUE))
            {
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            config.SetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_SERVER_ACKED_PING, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            config.DeleteItem(WANSettings.WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, ackErrorConfigItemName);
            config.SetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_SERVERINTERNALIP, iotMessage.Payload);
            config.SetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_SCANUPDATETIMEOUT, scanUpdateTimeout);
            config.SaveUpdates();
        }

        public void Consume(string[] headerParts, string payload)
        {
        }
    }
}
