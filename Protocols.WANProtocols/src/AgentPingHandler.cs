/*
 * Answers an agent ping in two steps. It first stamps the sender's computer settings with the
 * current time as its last IoT activity. It then replies to the sender with an ACK whose single
 * header is the scan update timeout and whose payload is a JSON list of this host's local IPs. The
 * computer id comes from the first header, and the tenant, this server's IoT name and the timeout
 * come from the WAN config.
 */
using CrmiModuleLib;
using Newtonsoft.Json;
using System;
using System.Linq;
using Logging;
using System.Reflection;
using WANSettings;
using UnmanagedLibraries;
using System.Net.NetworkInformation;

namespace Protocols.WANProtocols
{
    public class AgentPingHandler : IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<AgentPingHandler> lazy = new Lazy<AgentPingHandler>(() => new AgentPingHandler());

        private class IpInfo
        {
            public string networkId;
            public string ip;
        }

        public static AgentPingHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving Agent Ping. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName,
                String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            // Change LastIoTActivity
            long computerId = IoTUtils.parseComputerId(iotMessage.HeaderData[0]);
            // The handle from CreateNssa is lent to csConfig only for the settings write and is
            // freed right after SetItem. csConfig is not used after FreeNssa.
            int nssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
            CrmiModuleLib.ComputerSettingsConfigClass csConfig = new CrmiModuleLib.ComputerSettingsConfigClass();
            csConfig.NssAdoConnection = nssa;
            csConfig.Open(computerId, (uint)CrmiModuleLib.CML_AGENT_TYPES.CML_AGENT_IOT, /*DB processor or CRM*/true, false);
            csConfig.SetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_LASTIOTACTIVITY, DateTime.Now.ToString());
            DBProcessorOPLibrary.FreeNssa(nssa);

            // Connection Data
            SimpleConfig settingsService = IoTUtils.CreateSimpleConfig();
            string sender = iotMessage.IoTName;
            string tenantId = settingsService.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string myIoTName = settingsService.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            string scanWaitTimeout = settingsService.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SCANUPDATETIMEOUT);
            // A blank or missing timeout setting falls back to
            // WANConstants.AgentScanDefaultUpdateTimeout, so the agent always receives a timeout
            // value in the reply header.
            if (string.IsNullOrWhiteSpace(scanWaitTimeout))
            {
                scanWaitTimeout = WANConstants.AgentScanDefaultUpdateTimeout.ToString();
            }

            // Reply to agent
            string[] headers = new string[] { scanWaitTimeout }; // Update Scan Timeout

            var ipAddresses = IoTUtils.GetLocalIps();

            var payload = JsonConvert.SerializeObject(ipAddresses);

            IoTMessage reply = new IoTMessage() { MessageCode = MessageCodes.ServerAgentPing_ACK, IoTName = myIoTName,
                                                  Payload = payload, HeaderData = headers };

            // The reply goes out under the configured tenant, from this server's IoT name to the
            // ping's sender, as the string form of the IoTMessage.
            IoTPublisher.Publish(tenantId, myIoTName, sender, reply.ToString());
        }

        public void Consume(string[] headerParts, string payload)
        {
        }
    }
}
