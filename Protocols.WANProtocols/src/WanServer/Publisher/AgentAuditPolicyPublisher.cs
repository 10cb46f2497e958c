using Logging;
using System.Reflection;
using Newtonsoft.Json.Linq;
using HubBetweenProducts;
using WANSettings;
using Protocols.WANProtocols.WanAgent;

namespace Protocols.WANProtocols.WanServer.Publisher
{
    public partial class AgentAuditPolicyPublisher : AbstractWanServer, IWanServer, IWanResponse
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static int PublishAgentsAuditPolicies(string agentIotNamesJson)
        {
            return new AgentAuditPolicyPublisher().PublishAuditPolicies(agentIotNamesJson);
        }
    }
}
