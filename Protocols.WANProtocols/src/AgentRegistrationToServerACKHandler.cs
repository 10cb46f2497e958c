/*
 * Runs on the agent when the server acknowledges its registration. It checks the ACK, stores the
 * settings the server assigned and clears the pending-acknowledgement bookkeeping. Consume needs
 * three headers, then refreshes the server contact time. It drops any ACK whose code-and-sender
 * label is not flagged as expected in the simple config. Otherwise it writes the auto-uninstall
 * period into the server-list entry for this installation ID and stores computer ID, acked flag,
 * server internal IP and scan timeout in the WAN category. Last, it deletes the four expected
 * ACK/ERR entries for this exchange.
 */
using System;
using System.Reflection;
using Logging;
using CrmiModuleLib;
using WANSettings;
using CommonUtils;
using Protocols;
namespace Protocols.WANProtocols
{
    public class AgentRegistrationToServerACKHandler : WanAgent.AbstractWanAgent, WanAgent.IWanAgent, IConsumer
    {
        public static AgentRegistrationToServerACKHandler Instance { get { return lazy.Value; } }
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazily built single instance exposed through Instance; Lazy&lt;T&gt; defaults to
        /// thread-safe creation, so concurrent first calls share one object.
        /// </summary>
        private static readonly Lazy<AgentRegistrationToServerACKHandler> lazy = new Lazy<AgentRegistrationToServerACKHandler>(() => { return new AgentRegistrationToServerACKHandler(); });
        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving acknowledgement of WAN Agent installation. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // 3 Headers: computerId, auto uninstall period, scan update timeout
            if (iotMessage.HeaderData.Length < 3)
            {
                // With fewer than three headers the message is logged and ignored, before the
                // connect time or any config is touched.
                Log.DebugFormat("Error in headerParts length. Headers {0}, payload {1}", string.Join(",", iotMessage.HeaderData), iotMessage.Payload);
                return;
            }

            // Runs only after the header check, so an ACK that proves unexpected below still
            // counts as server contact.
            UpdateServerConnectTime();

            var cfg = IoTUtils.CreateSimpleConfig();

            // test if agent expecting this ack
            string expectedAckLabel = ((int)iotMessage.MessageCode) + WANProtocolConstants.MessageSeparator + iotMessage.IoTName;
            // The label is the numeric message code, MessageSeparator, then the sender name; for
            // example code 700 from sender srv1 gives 700#@@#srv1. Only an entry equal to the
            // configured true value lets processing continue.
            if (cfg.GetItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, expectedAckLabel).Equals(WANConstants.CFG_WAN_TRUE_VALUE) == false)
            {
                Log.DebugFormat("This ACK message wasn't expected: {0}", iotMessage.ToString());
                return;
            }

            // Header order matches what the server's registration handler sends: computer ID,
            // global auto-uninstall period, scan update timeout.
            var computerId = iotMessage.HeaderData[0];
            var updateServerPeriod = iotMessage.HeaderData[1];
            var scanUpdateTimeOut = iotMessage.HeaderData[2];
            var knownInstallationId = cfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_INSTALLATIONID);

            var servers = new CrmiModuleLib.AgentServersConfig();
            // Points the server list at the database path before the entry is looked up.
            servers.UseAlternateStorage(WANPaths.Get(WANPaths.PathId.DATABASE_PATH));
            // When MoveToServer reports false, AddServer is called with the same installation ID
            // before the option is written and saved.
            if (servers.MoveToServer(knownInstallationId) == false)
                servers.AddServer(knownInstallationId);
            servers.SetServerOption(WANConstants.CFG_AGENT_ITEMNAME_AUTOUNINSTALLPERIOD, updateServerPeriod);
            servers.SaveUpdates();

            cfg.SetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_COMPUTERID, computerId);
            cfg.SetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_SERVER_ACKED_INSTALLATION, WANConstants.CFG_WAN_TRUE_VALUE);
            // The server's payload is the JSON array of its local IPs and is stored here as
            // received.
            cfg.SetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERINTERNALIP, iotMessage.Payload);
            cfg.SetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SCANUPDATETIMEOUT, scanUpdateTimeOut);
            // Saved before the cleanup below, so the received settings are already persisted if a
            // later deletion throws.
            cfg.SaveUpdates();

            var serverIoTName = cfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);

            // remove expected ack and err
            var expAck = MessageCodes.ServerAgentInstalled_ACK; // 700
            var expErr = (MessageCodes)WANProtocolConstants.Ack2ErrCode(expAck); // 800

            Log.DebugFormat("AgentRegistrationToServerACK received from server {0}. Deleting expected {1} and {2} messages.", serverIoTName, (int)expAck, (int)expErr);

            // Removes the expected-ACK flag, the expected-ERR flag, the error count and the
            // attempt count, all keyed by the configured server name; the single SaveUpdates below
            // commits the four deletions together.
            cfg.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.ACKERRConfigItemName(expAck, serverIoTName));
            cfg.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.ACKERRConfigItemName(expErr, serverIoTName));
            cfg.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.ErrorCountConfigItemName(expErr, serverIoTName));
            cfg.DeleteItem(WANConstants.CFG_WAN_EXPECTED_ACK_ERR_CATEGORY, IoTUtils.AttemptCountConfigItemName(expErr, serverIoTName));
            cfg.SaveUpdates();

        }
    }
}
