/*
 * Switches the agent from WAN to LAN mode when one of its local IPv4 networks matches a network
 * stored for the server in the WAN config. ExecuteAsync reads the server's stored address list and
 * maps the local networks by CIDR network id. For each matching server entry it posts the agent's
 * IoT name and local IP to that server, and it flips the WAN mode flag only after an OK reply. The
 * static wrappers turn the outcome into int codes and log errors instead of throwing.
 * IsAgentInServerNetworkImpl probes each stored server address and treats a 403 reply as
 * reachable.
 */
using Logging;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using Protocols.WANProtocols;
using CrmiModuleLib;
using WANSettings;
using System.Linq;

namespace Protocols.WANProtocols
{
    public class AgentChangeToLANExecutor
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the single instance once, on the first use of
        /// Instance by either static wrapper.
        /// </summary>
        private static readonly Lazy<AgentChangeToLANExecutor> lazy = new Lazy<AgentChangeToLANExecutor>(() => new AgentChangeToLANExecutor());

        public static AgentChangeToLANExecutor Instance => lazy.Value;

        /// <summary>
        /// Returns 0 on success and -1 on any failure, including the "unable to communicate"
        /// exception thrown by ExecuteAsync.
        /// </summary>
        public static int AgentChangeToLAN()
        {
            try
            {
                Instance.Execute();
                return 0;
            }
            catch (AggregateException aggEx)
            {
                // Execute blocks with Wait(), which wraps faults from ExecuteAsync in an
                // AggregateException, so each inner exception is logged on its own.
                foreach (Exception ex in aggEx.InnerExceptions)
                {
                    Log.ErrorFormat("Error changing to LAN mode: {0}", ex.Message);
                }
                return -1;
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Error changing to LAN mode: {0}", ex.Message);
                return -1;
            }
        }

        public static int IsAgentInServerNetwork()
        {
            try
            {
                // Convert.ToInt32 maps true to 1 and false to 0, and any exception is also
                // reported as 0.
                return Convert.ToInt32(Instance.IsAgentInServerNetworkImpl());
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Error detecting if the agent is in the server's network: {0}", ex.Message);
                return Convert.ToInt32(false);
            }
        }

        public void Execute()
        {
            ExecuteAsync().Wait();
        }

        public async Task ExecuteAsync()
        {
            ISimpleConfig simpleConfig = IoTUtils.CreateSimpleConfig();

            Dictionary<string, IoTUtils.IpInfo> localNetworksDict = new Dictionary<string, IoTUtils.IpInfo>();
            // A later interface on the same network id overwrites an earlier one, so only one
            // local IP is kept per network.
            foreach (var ipInfo in IoTUtils.GetLocalIps()) localNetworksDict[ipInfo.networkId] = ipInfo;
            // Yields an empty list when the config item is blank; the loop is then skipped and the
            // method throws below.
            List<IoTUtils.IpInfo> serverIpInfoList = GetServerIps(simpleConfig);

            // Entries are tried in stored order, and the method stops at the first server that
            // acknowledges.
            foreach (var serverIpInfo in serverIpInfoList)
            {
                if (localNetworksDict.ContainsKey(serverIpInfo.networkId))
                {
                    var localIpInfo = localNetworksDict[serverIpInfo.networkId];
                    string payload = PreparePayload(simpleConfig, localIpInfo.ip);
                    // NotifyServerOfChange reports failure as false rather than throwing, so a
                    // failed entry falls through to the next matching one.
                    if (await NotifyServerOfChange(serverIpInfo.ip, payload))
                    {
                        SetLocalModeToLan(simpleConfig);
                        return;
                    }
                }
            }

            // Reached when no server network matches a local one or every matching notification
            // failed.
            throw new Exception("Unable to communicate with server - could not change to LAN mode.");
        }

        public bool IsAgentInServerNetworkImpl()
        {
            ISimpleConfig simpleConfig = IoTUtils.CreateSimpleConfig();

            List<IoTUtils.IpInfo> serverIpInfoList = GetServerIps(simpleConfig);
            foreach (var ip in serverIpInfoList)
            {
                // Unlike ExecuteAsync, this probes every stored address with no local-network
                // match, and it stops at the first success.
                if (PingLanguardServerSuccess(ip.ip))
                {
                    return true;
                }
            }
            
            return false;
        }

        private List<IoTUtils.IpInfo> GetServerIps(ISimpleConfig simpleConfig)
        {
            string serverInternalIp = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERINTERNALIP);

            if (string.IsNullOrWhiteSpace(serverInternalIp))
            {
                return new List<IoTUtils.IpInfo>();
            }

            return JsonConvert.DeserializeObject<List<IoTUtils.IpInfo>>(serverInternalIp);
        }

        private string PreparePayload(ISimpleConfig simpleConfig, string agentIp)
        {
            return JsonConvert.SerializeObject(
                new {
                    IoTName = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME),
                    Ip = agentIp
                });
        }

        private async Task<bool> NotifyServerOfChange(string serverIp, string payload)
        {
            try
            {
                var serverUrl = $"http://{serverIp}:{WANConstants.HttpServerPort}{WANConstants.agentWanToLanEndpoint}";
                var client = new RestClient(serverUrl);
                var request = new RestRequest(Method.POST);
                // RestSharp treats the parameter name as the content type of the request body
                // here.
                request.AddParameter("text/json", payload, ParameterType.RequestBody);
                request.AddHeader("Accept", "*/*");

                IRestResponse response = await client.ExecuteAsync(request);
                // Only 200 counts as acknowledgement; any other status, including other 2xx codes,
                // leaves the mode unchanged.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    Log.InfoFormat(
                        $"Could not get successful HTTP response when notifying change to LAN mode to the server. " +
                        $"Status code: {response.StatusCode} - Response content: {response.Content}");

                    // RestSharp reports transport failures through ErrorException instead of
                    // throwing, so connection errors show up here.
                    if (response.ErrorException != null)
                    {
                        Log.InfoFormat($"There was an exception raised by the Rest Client: {response.ErrorException.Message}");
                    }

                    Log.InfoFormat("Agent will remain in WAN mode despite being in a network whose address matches the server's.");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Exception occurred when notifying change to LAN mode to the server: {0}", ex.Message);
                return false;
            }
        }

        private void SetLocalModeToLan(ISimpleConfig simpleConfig)
        {
            // The mode flag is set to the configured false value and committed with SaveUpdates.
            simpleConfig.SetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_AGENTWANMODE, WANConstants.CFG_WAN_FALSE_VALUE);
            simpleConfig.SaveUpdates();
        }

        private bool PingLanguardServerSuccess(string serverIp)
        {
            string ServerUrl = $"http://{serverIp}:{WANConstants.HttpServerPort}";

            try
            {
                Log.InfoFormat($"Trying to ping languard server at url: {ServerUrl}");

                var client = new RestClient(ServerUrl);
                // The timeout is in milliseconds, so each probe waits at most 10 seconds.
                client.Timeout = 10000;
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);

                Log.InfoFormat($"Response from the languard ping is: {response}");

                // A 403 on the root URL is taken as proof that the server answered; 200, other
                // codes or a failed connection (status 0) count as not reached.
                if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Exception occurred when trying to ping server: {0}", ex.Message);
                return false;
            }
        }
    }
}
