using CrmiModuleLib;
using HubBetweenProducts;
using Logging;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Protocols.WANProtocols.WanAgent;

namespace Protocols.WANProtocols
{
    public class ServerRequestEnableAuditPoliciesHandler : AbstractWanAgent, IWanAgent, IConsumer
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<ServerRequestEnableAuditPoliciesHandler> lazy = new Lazy<ServerRequestEnableAuditPoliciesHandler>(() => new ServerRequestEnableAuditPoliciesHandler());

        [DllImport("WANWin32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern Int32 SetAuditPolicy(UInt32 flags);

        public static ServerRequestEnableAuditPoliciesHandler Instance => lazy.Value;

        static void sendIoTMessage(MessageCodes messageCode)
        {
            var config = IoTUtils.CreateSimpleConfig();
            string tenantId = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string agentIoTName = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            string serverIoTName = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);

            var metaMessage = new IoTMetaMessage()
            {
                TenantId = tenantId,
                IoTName = serverIoTName
            };
            var message = new IoTMessage()
            {
                IoTName = agentIoTName,
                MessageCode = messageCode,
            };

            IoTPublisher.Publish(metaMessage, message, null);
        }

        public void Consume(IoTMessage iotMessage)
        {
            // Check if server is communicating...
            UpdateServerConnectTime();

            try
            {
                Int32 result = SetAuditPolicy((UInt32)Int64.Parse(iotMessage.Payload));
                if (result != 0)
                {
                    Log.ErrorFormat("Failed to set audit policies, WANWin32 returned {0}", result);
                }
                // Sends a message back to the server, to notify success or failure. 0 is an success error code according to WANWin32. 
                // So if function returns 0, the policies are enabled.
                sendIoTMessage(result == 0 ? MessageCodes.AgentAuditPoliciesEnabled : MessageCodes.AgentAuditPoliciesNotEnabled);
            }
            catch (Exception ex)
            {
                Log.DebugFormat("ServerRequestEnableAuditPolicies Exception {0}", ex.Message);
            }

        }

        public void Consume(string[] headerParts, string payload)
        {
        }
    }
}
