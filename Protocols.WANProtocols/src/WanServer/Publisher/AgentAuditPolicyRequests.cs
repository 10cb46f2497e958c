using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Protocols.WANProtocols.WanServer.Publisher
{
    /// <summary>
    /// Asks agents to turn on audit policies. The request is JSON: {"flags": the policies' bits as the
    /// agent's SetAuditPolicy takes them, "agentIotNames": [the agents' IoT names]}.
    /// </summary>
    public partial class AgentAuditPolicyPublisher
    {
        public int PublishAuditPolicies(string agentIotNamesJson)
        {
            try
            {
                JObject request = JObject.Parse(agentIotNamesJson);
                string flags = ((uint)request["flags"]).ToString();
                var agents = request["agentIotNames"].ToObject<string[]>();

                LoadWanServerParams();
                return agents.Select(agent => PublishAuditPolicies(agent, flags)).Sum() == 0 ? 0 : -1;
            }
            catch (Exception ex)
            {
                Log.DebugFormat("PublishAuditPolicies Exception {0}", ex.Message);
                return -1;
            }
        }

        private int PublishAuditPolicies(string targetIoTName, string flags)
        {
            try
            {
                var metaMessage = new IoTMetaMessage()
                {
                    IoTName = ServerIoTName,
                    TenantId = TenantId,
                    TopicName = IoTUtils.FormatTopicName(TenantId, targetIoTName)
                };
                var message = new IoTMessage()
                {
                    MessageCode = MessageCodes.ServerRequestEnableAuditPolicies,
                    IoTName = ServerIoTName,
                    Payload = flags
                };

                Log.DebugFormat("Sending audit policies {0} to: {1}", flags, targetIoTName);
                IoTPublisher.Publish(metaMessage, message, targetIoTName);
                SaveExpectedResponse(MessageCodes.ServerRequestEnableAuditPolicies, targetIoTName, metaMessage, message);
            }
            catch (Exception ex)
            {
                Log.DebugFormat("PublishAuditPolicies Exception {0}", ex.Message);
                return -1;
            }
            return 0;
        }
    }
}
