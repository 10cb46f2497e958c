using Logging;
using Newtonsoft.Json;
using Protocols.WANProtocols.DBUtils;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using WANSettings;

namespace Protocols.WANProtocols.WanServer.Publisher
{
    /// <summary>
    /// Sends the scan profile and recurrence of the agents marked RequestRecurrenceUpdate. The
    /// recurrence is the agent's file &lt;IoTName&gt;_recurrence.xml in the servers folder; without one
    /// the agent drops its recurrence.
    /// </summary>
    public class AgentUpdateRecurrence : AbstractWanServer, IWanServer, IWanResponse
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public int SendRecurrenceUpdates()
        {
            var agents = AgentUtils.FetchAgentsToUpdateRecurrence();
            if (!agents.Any())
            {
                return 0;
            }

            LoadWanServerParams();
            return agents.Select(SendRecurrenceUpdate).Sum() == 0 ? 0 : -1;
        }

        private int SendRecurrenceUpdate(WanAgentDS agent)
        {
            try
            {
                string recurrenceFile = Path.Combine(WANPaths.Get(WANPaths.PathId.ServersFolder), agent.IoTName + WANConstants.recurrenceFileSuffix);
                string recurrenceConfig = File.Exists(recurrenceFile) ? File.ReadAllText(recurrenceFile) : string.Empty;

                var metaMessage = new IoTMetaMessage()
                {
                    IoTName = ServerIoTName,
                    TenantId = TenantId,
                    TopicName = IoTUtils.FormatTopicName(TenantId, agent.IoTName)
                };
                var message = new IoTMessage()
                {
                    MessageCode = MessageCodes.ServerSetRecurrentScanOrder,
                    IoTName = ServerIoTName,
                    Payload = JsonConvert.SerializeObject(new { profile = agent.ScanProfile, recurrenceConfig })
                };

                Log.DebugFormat("Sending recurrence update to: {0}", agent.IoTName);
                IoTPublisher.Publish(metaMessage, message, agent.IoTName);
                SaveExpectedResponse(MessageCodes.ServerSetRecurrentScanOrder, agent.IoTName, metaMessage, message);
            }
            catch (Exception ex)
            {
                Log.DebugFormat("SendRecurrenceUpdates Exception {0}", ex.Message);
                return -1;
            }
            return 0;
        }
    }
}
