using Amazon.S3;
using CrmiModuleLib;
using HubBetweenProducts;
using Logging;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace Protocols.WANProtocols
{
    public class AgentScanResultsURLRequestHandler : IPublisher, IConsumer
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<AgentScanResultsURLRequestHandler> lazy = new Lazy<AgentScanResultsURLRequestHandler>(() => new AgentScanResultsURLRequestHandler());

        public static AgentScanResultsURLRequestHandler Instance => lazy.Value;

        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
        }

        public void Consume(IoTMessage iotMessage)
        {
            // Use Task and catch all exceptions to make sure IoT can receive items even if if one (very rarely) fails!
            Task.Run(() =>
            {
                Log.DebugFormat("Receiving AgentScanResultsURLRequestHandler Request over IoT. Sender: {0} - Headers {1} - Payload {2}",
                    iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

                try
                {
                    string agentIoTName = iotMessage.IoTName;

                    try
                    {
                        string resultsUrl = CreatePresignedResultsUrl(GetTenantId(), agentIoTName);
                        SendACK(agentIoTName, resultsUrl);
                    }
                    catch (Exception ex)
                    {
                        Log.DebugFormat("Exception while handling AgentScanResultsURLRequestHandler message: {0}", ex.Message);
                        SendERR(agentIoTName);
                    }
                }
                catch (Exception ex)
                {
                    Log.DebugFormat("Exception while handling AgentScanResultsURLRequestHandler message (cannot send ERR back): {0}", ex.Message);
                }
            });
        }

        public void Consume(string[] headerParts, string payload)
        {
            // Here for in type safety
        }

        private static string GetTenantId()
        {
            var config = IoTUtils.CreateSimpleConfig();
            return config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_TENANTID);
        }

        private static string CreatePresignedResultsUrl(string tenantId, string iotName)
        {
            return IoTUtils.CreatePresignedS3Url($"scan/{tenantId}/{DateTime.Now:yyyyMMddHHmmss}-{iotName}.xml", HttpVerb.PUT, false);
        }

        private void PrepareAckErrMessage(string agentIoTName, out IoTMetaMessage metaMessage, out IoTMessage message)
        {
            var config = IoTUtils.CreateSimpleConfig();
            string tenantId = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string serverIoTName = config.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANSettings.WANConstants.CFG_WAN_ITEMNAME_IOTNAME);

            metaMessage = new IoTMetaMessage()
            {
                TenantId = tenantId,
                IoTName = agentIoTName
            };
            message = new IoTMessage()
            {
                IoTName = serverIoTName
            };
        }

        private void SendACK(string agentIoTName, string resultsUrl)
        {
            IoTMetaMessage metaMessage;
            IoTMessage message;

            PrepareAckErrMessage(agentIoTName, out metaMessage, out message);
            message.Payload = resultsUrl;

            AgentScanResultsURLRequest_ACK.Instance.Publish(metaMessage, message, null);
        }

        private void SendERR(string agentIoTName)
        {
            IoTMetaMessage metaMessage;
            IoTMessage message;

            PrepareAckErrMessage(agentIoTName, out metaMessage, out message);

            AgentScanResultsURLRequest_ERR.Instance.Publish(metaMessage, message, null);
        }
    }
}
