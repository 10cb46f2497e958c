using Amazon.S3;
using CrmiModuleLib;
using HubBetweenProducts;
using Logging;
using Newtonsoft.Json;
using Protocols.WANProtocols.DBUtils;
using System;
using System.Linq;
using System.Reflection;
using WANSettings;
using Protocols.WANProtocols.WanAgent;

namespace Protocols.WANProtocols.WanServer.Publisher
{
    public class ForceWANAgentUpdates : AbstractWanServer, IWanServer, IWanResponse
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public int SendForcedUpdates()
        {
            var agents = AgentUtils.FetchAgentToForceUpdate();

            if (!agents.Any())
            {
                return 0;
            }

            LoadWanServerParams();

            string remoteProfilesFilePath = $"scan/{TenantId}/{InstallationId}/{WANConstants.OperationsProfilesFileName}";

            string updateUrl = String.Empty;
            try
            {
                updateUrl = IoTUtils.CreatePresignedS3Url(remoteProfilesFilePath, HttpVerb.GET, false);
            }
            catch(Exception ex)
            {
                Log.DebugFormat("Error creating signed URL for {0}: {1}", remoteProfilesFilePath, ex.Message);
                return -1;
            }
            
            return agents.Select(agentName => SendForcedUpdates(updateUrl, agentName)).Sum() == 0 ? 0 : -1;
        }

        private int SendForcedUpdates(string updateUrl, string targetIoTName)
        {
            try
            {
                Log.Debug("Starting SendForcedUpdates to WAN Agents");

                string agentTopicName = IoTUtils.FormatTopicName(TenantId, targetIoTName);
                string agentResources = IoTUtils.PrepareUpdateResources(targetIoTName);
                string payload = JsonConvert.SerializeObject(new { updateUrl = updateUrl, agentResources = agentResources});

                var message = new IoTMessage()
                {
                    MessageCode = MessageCodes.ServerRequestAgentUpdate,
                    IoTName = ServerIoTName,
                    Payload = payload
                };

                Log.DebugFormat("Sending ForceUpdated to: {0}", targetIoTName);
                var metaMessage = new IoTMetaMessage()
                {
                    IoTName = ServerIoTName,
                    TenantId = TenantId,
                    TopicName = agentTopicName
                };

                Log.DebugFormat("ForceWANAgentUpdates - Publishing message:");
                Log.DebugFormat("{0}", message.ToString());
                IoTPublisher.Publish(metaMessage, message, targetIoTName);

                SaveExpectedResponse(MessageCodes.ServerRequestAgentUpdate, targetIoTName, metaMessage, message);
            }
            catch (Exception ex)
            {
                Log.DebugFormat("SendForcedUpdates Exception {0}", ex.Message);
                return -1;
            }
            return 0;
        }
    }
}
