/*
 * Relays a patch deployment update from a patch agent to a local HTTP endpoint, then clears the
 * agent's pending remediation once the deployment has finished. Consume checks the message code
 * and headers, posts the XML payload and blocks until the post ends. It then reads the status code
 * from the same XML, and a final status removes the pending-remediation setting keyed by the WAN
 * remediation id in header 0. Post failures are only logged and do not stop that cleanup.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Logging;
using System.Reflection;
using Protocols.WANProtocols.DBUtils;
using WANSettings;
using System.Xml;

namespace Protocols.WANProtocols
{
    public class PatchAgentUpdateHandler : IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<PatchAgentUpdateHandler> lazy = new Lazy<PatchAgentUpdateHandler>(() => new PatchAgentUpdateHandler());

        public static PatchAgentUpdateHandler Instance { get { return lazy.Value; } }

        public void Consume(IoTMessage iotMessage)
        {
            // header 0: wan remediation id
            // payload: contains the XML data
            if (iotMessage.MessageCode != MessageCodes.AgentDeployPatchUpdate)
            {
                throw new FormatException("Invalid message code.");
            }
            // The count table includes the 2 headers that IoT adds, so the message itself must
            // carry 2 fewer; if the table gives 3 for this code, exactly one header must arrive. A
            // wrong code, a wrong count or an empty header throws FormatException before anything
            // is posted.
            if (iotMessage.HeaderData.Length != MessageCodesToHeaderCount.headersCountByMessageCode(MessageCodes.AgentDeployPatchUpdate) - 2) // IoT adds 2 headers by default
            {
                throw new FormatException("Invalid number of headers.");
            }
            else
            {
                List<string> headerList = new List<string>(iotMessage.HeaderData);
                // Check if headers are empty
                if (!headerList.TrueForAll(x => !String.IsNullOrEmpty(x)))
                {
                    throw new FormatException("Invalid empty header.");
                }
            }

            // Optional data
            string agentName = iotMessage.IoTName ?? "Unknown WAN Patch Agent";
            // Data from headers
            string wanRemId = iotMessage.HeaderData.Length >= 1 ? iotMessage.HeaderData[0] : String.Empty;

            try
            {
                Log.DebugFormat("Update received from PatchAgent {0} (WAN remediation ID {1}): {2}",
                    agentName, wanRemId, iotMessage.Payload);

                // GetResult blocks this thread until the post completes and rethrows its exception
                // unwrapped, so the typed catch below can match RestRequestException.
                Task.Run(async () => { await PerformHttpPostRequestAsync(iotMessage.Payload); }).GetAwaiter().GetResult();

            }
            catch (IoTUtils.RestRequestException ex)
            {
                Log.DebugFormat("(Expected) Didn't get response from HTTP server: {0}", ex.Message);
            }
            catch (Exception ex)
            {
                Log.DebugFormat("Exception {0}", ex.Message);
            }
            finally
            {
                // This runs whether or not the post succeeded, and an empty or non-numeric status
                // code leaves the pending remediation in place. For example, a status equal to
                // IDN_Status_AfterAllDeployments_Completed with remediation id 42 removes the
                // setting named by the prefix followed by 42.
                var code = ExtractStatusCode(iotMessage.Payload);
                if (Int32.TryParse(code, out int iDNStatusCode))
                {
                    if (iDNStatusCode == WANConstants.IDN_Status_AfterAllDeployments_Failed
                        || iDNStatusCode == WANConstants.IDN_Status_AfterAllDeployments_CompletedWithErrors
                        || iDNStatusCode == WANConstants.IDN_Status_AfterAllDeployments_Completed)
                    {
                        Log.DebugFormat("Removing ComputerSetting item {0}...", WANConstants.CFG_WAN_ITEMNAME_PENDINGREMEDIATION_PREFIX + wanRemId);
                        if (AgentUtils.RemovePendingWanRemediation(WANConstants.CFG_WAN_ITEMNAME_PENDINGREMEDIATION_PREFIX + wanRemId))
                        {
                            Log.DebugFormat("Successfully removed ComputerSetting item {0}", WANConstants.CFG_WAN_ITEMNAME_PENDINGREMEDIATION_PREFIX + wanRemId);
                        }
                        else
                        {
                            Log.DebugFormat("Warning: Couldn't remove ComputerSetting item {0}", WANConstants.CFG_WAN_ITEMNAME_PENDINGREMEDIATION_PREFIX + wanRemId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the XML as a text/xml body. A transport error, or any status other than 200 OK
        /// (other 2xx codes included), becomes a RestRequestException carrying the status code plus
        /// the error message or response body.
        /// </summary>
        private static async Task PerformHttpPostRequestAsync(string xmlData)
        {
            RestClient client = new RestClient("http://" + WANConstants.localHTTPServerUrl + WANConstants.patchAgentEndpoint);
            RestRequest request = new RestRequest(Method.POST);
            request.AddParameter("text/xml", xmlData, ParameterType.RequestBody);
            request.AddHeader("Accept", "*/*");
            IRestResponse response = await client.ExecuteAsync(request);
            if (response.ErrorException != null)
            {
                throw new IoTUtils.RestRequestException(response.StatusCode, response.ErrorException.Message);
            }
            else if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new IoTUtils.RestRequestException(response.StatusCode, response.Content);
            }
        }

        /// <summary>
        /// The XPath is absolute, so the status node must be a direct child of a root element named
        /// by WANConstants.DeployPatchesDataNode. A missing node and malformed XML both return an
        /// empty string instead of throwing.
        /// </summary>
        public static string ExtractStatusCode(string xmlData)
        {
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(xmlData);

                var statusCodeNode = doc.SelectSingleNode($"/{WANConstants.DeployPatchesDataNode}/{WANConstants.DeployPatchesStatusCodeNode}");

                if (statusCodeNode != null)
                {
                    Log.DebugFormat("Status code received: {0}", statusCodeNode.InnerText);
                    return statusCodeNode.InnerText;
                }
                else
                {
                    Log.Debug("Message payload does not include Status Code");
                    return string.Empty;
                }
            }
            catch (XmlException ex)
            {
                Log.DebugFormat("XML parsing error: {0}", ex.Message);
                return string.Empty;
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
        }
    }
}
