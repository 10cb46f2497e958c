using CrmiModuleLib;
using HubBetweenProducts;
using Logging;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Protocols.WANProtocols.WanAgent;

namespace Protocols.WANProtocols
{
    public class ServerSetRecurrenceOrderHandler : AbstractWanAgent, IWanAgent, IPublisher, IConsumer
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<ServerSetRecurrenceOrderHandler> lazy = new Lazy<ServerSetRecurrenceOrderHandler>(() => new ServerSetRecurrenceOrderHandler());

        public static ServerSetRecurrenceOrderHandler Instance => lazy.Value;

        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            // Here for IWanAgent requirements
        }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving ServerSetRecurrenceOrderHandler Request over IoT. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // Check if server is communicating...
            UpdateServerConnectTime();

            try
            {
                dynamic json = JObject.Parse(iotMessage.Payload);
                string configPath = GetServerConfigPath();
                EnsureServerFolderExists(configPath);
                UpdateProfileConfigFile(configPath, (string)json.profile);
                UpdateRecurrenceConfigFile(configPath, (string)json.recurrenceConfig);
                SendACK();
            }
            catch (Exception ex)
            {
                Log.DebugFormat("Exception while handling ServerSetRecurrenceOrderHandler message: {0}", ex.Message);
                SendERR();
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
            // Here for in type safety
        }

        private string GetServerConfigPath()
        {
            var config = IoTUtils.CreateSimpleConfig();
            string installationId = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_INSTALLATIONID);
            return Path.Combine(WANSettings.WANPaths.Get(WANSettings.WANPaths.PathId.WANServerInstallationDir), installationId);
        }

        private void EnsureServerFolderExists(string serverConfigPath)
        {
            Directory.CreateDirectory(serverConfigPath);
        }

        private void UpdateProfileConfigFile(string serverConfigPath, string profile)
        {
            string profileConfigFile = Path.Combine(serverConfigPath, WANSettings.WANConstants.ScanProfileConfigFileName);
            File.WriteAllText(profileConfigFile, profile, Encoding.Unicode);
        }

        private void UpdateRecurrenceConfigFile(string serverConfigPath, string recurrenceConfig)
        {
            string recurrenceConfigFile = Path.Combine(serverConfigPath, WANSettings.WANConstants.AgentRecurrenceConfigFileName);

            if (String.IsNullOrWhiteSpace(recurrenceConfig) && File.Exists(recurrenceConfigFile))
            {
                File.Delete(recurrenceConfigFile);
                return;
            }

            File.WriteAllText(recurrenceConfigFile, recurrenceConfig, Encoding.Unicode);
        }

        private void PrepareAckErrMessage(out IoTMetaMessage metaMessage, out IoTMessage message)
        {
            var config = IoTUtils.CreateSimpleConfig();
            string tenantId = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string serverIoTName = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);
            string agentIoTName = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_IOTNAME);

            metaMessage = new IoTMetaMessage()
            {
                TenantId = tenantId,
                IoTName = serverIoTName
            };
            message = new IoTMessage()
            {
                IoTName = agentIoTName
            };
        }

        private void SendACK()
        {
            IoTMetaMessage metaMessage;
            IoTMessage message;

            PrepareAckErrMessage(out metaMessage, out message);

            message.MessageCode = MessageCodes.AgentSetRecurrentScanOrder_ACK;

            IoTPublisher.Publish(metaMessage, message, null);
        }

        private void SendERR()
        {
            IoTMetaMessage metaMessage;
            IoTMessage message;

            PrepareAckErrMessage(out metaMessage, out message);

            message.MessageCode = MessageCodes.AgentSetRecurrentScanOrder_ERR;

            IoTPublisher.Publish(metaMessage, message, null);
        }
    }
}
