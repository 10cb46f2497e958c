/*
 * Handles, on the agent, the server's acknowledgement that the agent switched to WAN mode. Consume
 * refreshes the server connect time before any check. It then drops the ACK unless its
 * code-and-sender label is flagged as expected in config. Otherwise it deletes the expected ACK,
 * expected ERR, error count and attempt count entries for the configured server name and commits
 * them with one SaveUpdates. Unlike the registration ACK, no header count is required and no
 * received data is stored.
 */
using System;
using System.Reflection;
using Logging;
using CrmiModuleLib;
using WANSettings;
using CommonUtils;
namespace Protocols.WANProtocols
{
    public class AgentSwitchToWANACKHandler : WanAgent.AbstractWanAgent, WanAgent.IWanAgent, IConsumer
    {
        public static AgentSwitchToWANACKHandler Instance { get { return lazy.Value; } }
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazily created single instance behind Instance; Lazy&lt;T&gt; defaults to thread-safe
        /// creation.
        /// </summary>
        private static readonly Lazy<AgentSwitchToWANACKHandler> lazy = new Lazy<AgentSwitchToWANACKHandler>(() => { return new AgentSwitchToWANACKHandler(); });
        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving acknowledgement of WAN Agent switching to WAN mode. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            var cfg = IoTUtils.CreateSimpleConfig();

            // update server connecttime
            UpdateServerConnectTime();

            // test if agent expecting this ack
            string expectedAckLabel = ((int)iotMessage.MessageCode) + WANProtocolConstants.MessageSeparator + iotMessage.IoTName;
            // The label has the same format as in the registration ACK: numeric code,
            // MessageSeparator, sender name.
            if (cfg.GetItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, expectedAckLabel).Equals(WANConstants.CFG_WAN_TRUE_VALUE) == false)
            {
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            var serverIoTName = cfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);

            // remove expected ack and err
            var expAck = MessageCodes.ServerSwitchToWAN_ACK; // 701
            // The ERR code is the ACK code plus Ack2ErrIncrement.
            var expErr = (MessageCodes)WANProtocolConstants.Ack2ErrCode(expAck); // 801

            Log.DebugFormat("AgentRegistrationToServerACK received from server {0}. Deleting expected {1} and {2} messages.", serverIoTName, (int)expAck, (int)expErr);

            // All four keys are built from the server name held in config, not from the sender of
            // this message.
            cfg.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.ACKERRConfigItemName(expAck, serverIoTName));
            cfg.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.ACKERRConfigItemName(expErr, serverIoTName));
            cfg.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.ErrorCountConfigItemName(expErr, serverIoTName));
            cfg.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.AttemptCountConfigItemName(expErr, serverIoTName));
            cfg.SaveUpdates();

        }
    }
}
