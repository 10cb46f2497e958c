using Logging;
using Protocols.WANProtocols.DBUtils;
using System;
using System.Linq;
using System.Reflection;

namespace Protocols.WANProtocols.WanServer.Publisher
{
    /// <summary>Asks the agents marked RequestUninstall to uninstall; their ACK is awaited.</summary>
    public class UninstallWANAgents : AbstractWanServer, IWanServer, IWanResponse
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public int SendUninstallRequests()
        {
            var agents = AgentUtils.FetchAgentsToUninstall();
            if (!agents.Any())
            {
                return 0;
            }

            LoadWanServerParams();
            return agents.Select(SendUninstallRequest).Sum() == 0 ? 0 : -1;
        }

        private int SendUninstallRequest(string targetIoTName)
        {
            try
            {
                var metaMessage = new IoTMetaMessage()
                {
                    IoTName = targetIoTName,
                    TenantId = TenantId,
                    TopicName = IoTUtils.FormatTopicName(TenantId, targetIoTName)
                };
                var message = new IoTMessage()
                {
                    IoTName = ServerIoTName,
                    HeaderData = new[] { InstallationId },
                    Payload = string.Empty
                };

                Log.DebugFormat("Sending uninstall request to: {0}", targetIoTName);
                AgentUninstallerHandler.Instance.Publish(metaMessage, message, targetIoTName);
                SaveExpectedResponse(MessageCodes.ServerRequestUninstallWANAgent, targetIoTName, metaMessage, message);
            }
            catch (Exception ex)
            {
                Log.DebugFormat("SendUninstallRequests Exception {0}", ex.Message);
                return -1;
            }
            return 0;
        }
    }
}
