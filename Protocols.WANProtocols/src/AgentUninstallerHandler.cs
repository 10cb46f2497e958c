/*
 * Handles the server's uninstall request on the agent and also publishes that request. Publish
 * stamps ServerRequestUninstallWANAgent on the message and sends its text form, using the meta
 * message's tenant and IoT name and the message's IoT name. Consume refreshes the server connect
 * time and persists the uninstall-requested flag. It then reads tenant, server name and its own
 * name from config and replies with AgentUninstallRequest_ACK and an empty payload.
 */
using Logging;
using System;
using System.Reflection;

namespace Protocols.WANProtocols
{
    public class AgentUninstallerHandler : WanAgent.AbstractWanAgent, WanAgent.IWanAgent, IPublisher, IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazily created single instance behind Instance; Lazy&lt;T&gt; defaults to thread-safe
        /// creation.
        /// </summary>
        private static readonly Lazy<AgentUninstallerHandler> lazy = new Lazy<AgentUninstallerHandler>(() => { return new AgentUninstallerHandler(); });
        public static AgentUninstallerHandler Instance { get { return lazy.Value; } }

        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            message.MessageCode = MessageCodes.ServerRequestUninstallWANAgent;
            IoTPublisher.Publish(metaMessage.TenantId, message.IoTName, metaMessage.IoTName, message.ToString());
        }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving request to uninstall WAN Agent. Sender: {0} - Headers {1} - Payload {2}",
                     iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            UpdateServerConnectTime();

            var cs = IoTUtils.CreateSimpleConfig();
            // Saved before the reply is built, so the request stays recorded even if reading
            // config or publishing the ACK fails afterwards.
            cs.SetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_UNINSTALLREQUESTED, WANSettings.WANConstants.CFG_WAN_TRUE_VALUE);
            cs.SaveUpdates();

            var tenantId = cs.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            var serverIoTName = cs.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);
            var IoTName = cs.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_IOTNAME);

            var messageACK = new IoTMessage()
            {
                MessageCode = MessageCodes.AgentUninstallRequest_ACK,
                IoTName = IoTName,
                Payload = string.Empty
            };

            // Same argument shape as Publish: tenant, then this agent's name, the server name and
            // the serialized message text.
            IoTPublisher.Publish(tenantId, IoTName, serverIoTName, messageACK.ToString());
        }

        public void Consume(string[] headerParts, string payload)
        {
        }
    }
}
