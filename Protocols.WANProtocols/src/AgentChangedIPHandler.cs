/*
 * Handles an agent's notification that its IP address changed. Consume parses the IoTMessage and
 * checks that the computer ID is numeric. It then requires the installation ID to match this
 * installation and the sender's IoT name to match the name stored for that computer. After that it
 * writes the new main IP through AgentUtils.UpdateComputerIPAddress and publishes an ACK or ERR
 * reply back to the sender. Any exception inside that path is logged at debug level and turned
 * into an ERR reply. One instance is shared through the lazily created Instance property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Branding;

using Logging;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Protocols.WANProtocols.DBUtils;

using WANSettings;

namespace Protocols.WANProtocols
{
    public class AgentChangedIPHandler : IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazy&lt;T&gt; with only a factory uses thread-safe initialization, so the constructor
        /// runs once even when Instance is first read from several threads.
        /// </summary>
        private static readonly Lazy<AgentChangedIPHandler> lazy = new Lazy<AgentChangedIPHandler>(() => new AgentChangedIPHandler());

        public static AgentChangedIPHandler Instance
        {
            get { return lazy.Value; }
        }

        /// <summary>
        /// Holds the trimmed installation ID and computer ID from the header data together with the
        /// parsed JSON payload.
        /// </summary>
        private class ParsedMessage
        {
            public string installationId;
            public string computerId;
            public JObject jsonPayload;
        }

        private ParsedMessage Parse(IoTMessage iotMessage)
        {
            if (iotMessage.MessageCode != MessageCodes.AgentChangedIP)
            {
                throw new FormatException("Invalid message code.");
            }

            // HeaderData excludes the message code and sender name that IoTMessage.FromString
            // strips off, hence the minus 2. AgentChangedIP is registered with 4 headers, so
            // exactly 2 entries must remain: index 0 is the installation ID and index 1 is the
            // computer ID.
            if (iotMessage.HeaderData.Length != MessageCodesToHeaderCount.headersCountByMessageCode(MessageCodes.AgentChangedIP) - 2)
            {
                throw new FormatException("Invalid number of headers.");
            }

            List<string> headers = new List<string>(iotMessage.HeaderData);
            // Rejects null or empty entries; a whitespace-only entry passes here and becomes an
            // empty string after the Trim below.
            if (!headers.TrueForAll(x => !string.IsNullOrEmpty(x)))
            {
                throw new FormatException("Invalid empty header.");
            }

            JObject jsonPayloadMsgParsed;
            try
            {
                // Wrapping the JSON reader error keeps every parse failure a FormatException with
                // the original error kept as the inner exception.
                jsonPayloadMsgParsed = JObject.Parse(iotMessage.Payload);
            }
            catch (JsonReaderException e)
            {
                throw new FormatException("Invalid payload json.", e);
            }

            return new ParsedMessage
            {
                installationId = iotMessage.HeaderData[0]?.Trim(),
                computerId = iotMessage.HeaderData[1]?.Trim(),
                jsonPayload = jsonPayloadMsgParsed,
            };
        }

        public void Consume(IoTMessage iotMessage)
        {
            try
            {
                ParsedMessage parsedMessage = Parse(iotMessage);

                long computerId;
                // The computer ID must parse as a long: "42" gives 42, while "42a" throws, and the
                // catch below turns that into an ERR reply.
                if (!long.TryParse(parsedMessage.computerId, out computerId))
                {
                    throw new Exception($"Error handling Agent Changed IP notification, invalid computer ID provided: {parsedMessage.computerId}");
                }

                string newAgentMainIP = ValidateIncomingMessage(iotMessage.IoTName, parsedMessage.installationId, computerId, parsedMessage.jsonPayload);

                // UpdateComputerIPAddress returns false on a database exception instead of
                // throwing, so the else branch is the database failure path.
                if (AgentUtils.UpdateComputerIPAddress(computerId, newAgentMainIP))
                {
                    SendAck(iotMessage.IoTName);
                }
                else
                {
                    SendErr(iotMessage.IoTName);
                }
            }
            catch (Exception e)
            {
                Log.DebugFormat("Exception while consuming message: {0}", e.Message);
                SendErr(iotMessage.IoTName);
            }
        }

        /// <summary>
        /// Only the IoTMessage overload is handled; this header/payload overload always throws
        /// NotSupportedException.
        /// </summary>
        public void Consume(string[] headerParts, string payload)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds a reply with only a message code, no header data and no payload. The meta message
        /// addresses the original sender under the configured tenant ID, while the reply names this
        /// server's configured IoT name as its sender.
        /// </summary>
        void SendAckErr(MessageCodes messageCode, string originalSenderIoTName)
        {
            CrmiModuleLib.SimpleConfig cfg = IoTUtils.CreateSimpleConfig();

            string tenantId = cfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string iotName = cfg.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);

            IoTMetaMessage metaMessage = new IoTMetaMessage();
            metaMessage.TenantId = tenantId;
            metaMessage.IoTName = originalSenderIoTName;

            IoTMessage ackErr = new IoTMessage();
            ackErr.IoTName = iotName;
            ackErr.MessageCode = messageCode;

            IoTPublisher.Publish(metaMessage, ackErr, null);
        }

        void SendAck(string originalSenderIoTName)
        {
            SendAckErr(MessageCodes.ServerIPChange_ACK, originalSenderIoTName);
        }

        void SendErr(string originalSenderIoTName)
        {
            SendAckErr(MessageCodes.ServerIPChange_ERR, originalSenderIoTName);
        }

        /// <summary>
        /// Returns the payload's main IP only after both identity checks pass.
        /// GetAgentIoTNameByComputerId returns an empty string on a database error, so a failed
        /// lookup rejects any non-empty sender name.
        /// </summary>
        string ValidateIncomingMessage(string senderIotName, string installationId, long computerId, JObject payload)
        {
            string actualInstallationID = BrandingFactory.Make().GetString(BrandingID.D_INSTALLATION_ID_HARDCODED);
            Log.DebugFormat("Consuming Agent Changed IP notification. Actual installation ID {0} - Received installation ID {1}",
                actualInstallationID, installationId);

            if (actualInstallationID != installationId)
            {
                throw new Exception("Error handling Agent Changed IP notification, received installation ID doesn't match the actual installation ID!");
            }

            if (senderIotName != AgentUtils.GetAgentIoTNameByComputerId(computerId))
            {
                throw new Exception($"Error handling Agent Changed IP notification, invalid sender IoT name provided: {senderIotName}");
            }

            // A missing key yields null and fails below; a value that is present but not a string
            // is converted to its text form.
            string agentMainIP = payload[WANConstants.MainAgentIPLiteral]?.ToString();

            if (agentMainIP == null)
            {
                throw new Exception("Error handling Agent Changed IP notification, couldn't retrieve the new agent's main IP from the message.");
            }

            return agentMainIP;
        }
    }
}
