using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Logging;
using CrmiModuleLib;
using Amazon.S3;
using HubBetweenProducts;
using Newtonsoft.Json.Linq;
using Protocols.WANProtocols.DBUtils;
using Protocols.WANProtocols.WanServer.Publisher;
using WANSettings;
using Protocols.WANProtocols.WanAgent;

namespace Protocols.WANProtocols.WanServer
{
    public class WanServerManager
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static int PublishAgentsAuditPolicies([MarshalAs(UnmanagedType.LPWStr)]string agentIotNamesJson)
        {
            return AgentAuditPolicyPublisher.PublishAgentsAuditPolicies(agentIotNamesJson);
        }

        public static int CheckAndStartScanJob()
        {
            return new AgentCreateScanJob().StartAgentScanJob();
        }

        public static int CheckAndSendForcedUpdates()
        {
            return new ForceWANAgentUpdates().SendForcedUpdates();
        }

        public static int CheckAndSendUninstallRequests()
        {
            return new UninstallWANAgents().SendUninstallRequests();
        }

        public static int CheckAndSendRecurrenceUpdates()
        {
            return new AgentUpdateRecurrence().SendRecurrenceUpdates();
        }

        public static int CheckAndProcessWanExpectedACKERRExpiration()
        {
            List<string> expiredAckErrConfigFiles = AgentUtils.FetchWanExpectedACKERRExpiration();
            expiredAckErrConfigFiles.ForEach(ackErrorFile => IoTUtils.FileTryDelete(ackErrorFile));
            return expiredAckErrConfigFiles.Count;
        }

        public static int CheckAndProcessExpiredWANScans()
        {
            return ScanOrderUtils.CancelExpiredWANScans();
        }
    }
}
