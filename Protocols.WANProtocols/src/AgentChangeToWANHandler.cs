/*
 * Answers an agent's request to switch from LAN to WAN mode. Consume flattens the incoming message
 * into header parts: the code, the sender's IoT name, then the header data. It validates them and
 * compares the received installation ID with the local one. On a match it marks the agent's
 * computer settings as working in WAN mode, stores its IoT name and activity time, and publishes
 * an ACK to a topic built from the tenant ID and the agent's IoT name; on a mismatch it publishes
 * an ERR to that topic without touching settings. A FormatException anywhere ends in a debug log
 * with no reply.
 */
using System;
using System.Reflection;

using Newtonsoft.Json;
using CrmiModuleLib;
using UnmanagedLibraries;

namespace Protocols.WANProtocols
{
    public class AgentChangeToWANHandler : IConsumer, IPublisher
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created on the first read of Instance; the default Lazy mode makes that creation
        /// thread-safe, so all callers share one handler.
        /// </summary>
        private static readonly Lazy<AgentChangeToWANHandler> lazy = new Lazy<AgentChangeToWANHandler>(() => new AgentChangeToWANHandler());

        public static AgentChangeToWANHandler Instance { get { return lazy.Value; } }

        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            // Any code the caller set on the message is replaced with ServerSwitchToWAN_ACK before
            // publishing.
            message.MessageCode = MessageCodes.ServerSwitchToWAN_ACK;
            IoTPublisher.Publish(metaMessage, message);
        }

        private bool InstallationIDMatch(string receivedInstallationId, string actualInstallationId)
        {
            // String == compares ordinally, so case and surrounding spaces must match exactly; two
            // nulls also count as a match.
            return actualInstallationId == receivedInstallationId;
        }

        private Boolean _CheckMessageFormat(string[] headerParts)
        {
            // The code is converted before the length check, so an empty or non-numeric first part
            // fails here with Convert.ToInt32's own FormatException rather than one of the
            // messages below.
            MessageCodes messageCode = (MessageCodes)Convert.ToInt32(headerParts[0]);

            // Example: a message with only one header item yields three parts and is rejected
            // here; parts beyond the fourth are allowed and ignored.
            if (headerParts.Length < 4)
            {
                throw new FormatException("AgentChangeToWANHandler: Incorrect header length.");
            }
            else if (messageCode != MessageCodes.AgentSwitchToWAN)
            {
                throw new FormatException("AgentChangeToWANHandler: Incorrect operation code.");
            }
            else if (headerParts[0] == "" || headerParts[1] == "" || headerParts[2] == "" || headerParts[3] == "")
            {
                throw new FormatException("AgentChangeToWANHandler: None of the headers can be empty.");
            }
            return true;
        }

        /// <summary>
        /// Either returns true or throws FormatException, which Consume catches and logs.
        /// </summary>
        public bool CheckMessage(params string[] headerParts)
        {
            return _CheckMessageFormat(headerParts);
        }
        
        // transition method until topic name removed from message signature
        private string[] ToHeaderParts(IoTMessage iotMessage)
        {
            // Null HeaderData is treated as zero header items.
            int headerCount = (iotMessage.HeaderData == null ? 0 : iotMessage.HeaderData.Length);
            // Two extra slots hold the code and the sender. Example: code AgentSwitchToWAN,
            // IoTName "agentA" and HeaderData ["inst","42"] give [code as integer text, "agentA",
            // "inst", "42"], so index 2 is the installation ID and index 3 the computer ID that
            // Consume reads.
            string[] headerParts = new string[headerCount + 2];

            headerParts[0] = ((int)iotMessage.MessageCode).ToString();
            headerParts[1] = iotMessage.IoTName;

            if (headerCount > 0)
            {
                Array.Copy(iotMessage.HeaderData, 0, headerParts, 2, iotMessage.HeaderData.Length);
            }

            return headerParts;
        }

        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving Agent Change from LAN to WAN. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            try
            {
                string[] headerParts = ToHeaderParts(iotMessage);

                if (CheckMessage(headerParts))
                {
                    String actualInstallationId = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.INSTALLATIONID);
                    
                    String receivedInstallationId = headerParts[2];
                    String receivedIoTName = headerParts[1];
                    String requestComputerID = headerParts[3];
                                       
                    // Tenant ID and server IoT name come from the local WAN config; the server
                    // name becomes the sender of the reply.
                    SimpleConfig sc = IoTUtils.CreateSimpleConfig();
                    string responseTenantId = sc.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY,WANSettings.WANConstants.CFG_WAN_ITEMNAME_TENANTID);
                    string responseIoTName = sc.GetItem(WANSettings.WANConstants.CFG_WAN_ITEMNAME_CATEGORY,WANSettings.WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);

                    //Form new message
                    string responseTopic = IoTUtils.FormatTopicName(responseTenantId, receivedIoTName);

                    // An invalid topic throws before anything is written or published, so the
                    // agent gets no reply.
                    if (IoTUtils.isTopicStringCorrect(responseTopic) == false)
                    {
                        throw new FormatException("Message topic doesn't abide by topic string restrictions, can't publish this message.");
                    }
                    
                    Log.DebugFormat("Comparing installation ID: {0}", actualInstallationId);

                    // Both branches reply on the same topic and echo the received installation ID
                    // as payload; only the message code differs.
                    if (InstallationIDMatch(receivedInstallationId, actualInstallationId)) //InstallationID matches
                    {
                        // Load Computer Settings
                        int pNssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                        // The handle from CreateNssa is released in the finally block even if
                        // parsing, opening the settings or publishing throws.
                        try
                        {
                        ComputerSettingsConfig computerSettings = new ComputerSettingsConfigClass();
                        computerSettings.NssAdoConnection = pNssa;
                        // Int64.Parse throws FormatException for a non-numeric computer ID, which
                        // lands in the catch below with no settings changed and no reply sent.
                        computerSettings.Open(Int64.Parse(requestComputerID));                        

                        computerSettings.SetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANSettings.WANConstants.DB_COMPUTERSETTINGS_AGENTFUNCTIONINGINWANMODE, WANSettings.WANConstants.CFG_WAN_TRUE_VALUE);
                        computerSettings.SetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANSettings.WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME, receivedIoTName);
                        // Stored as local time in the current culture's default format.
                        computerSettings.SetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANSettings.WANConstants.DB_COMPUTERSETTINGS_LASTIOTACTIVITY, DateTime.Now.ToString());

                        // ACKNOWLEDGE PREPARE MESSAGE
                        IoTMetaMessage responseMetaMessage = new IoTMetaMessage()
                        {
                            IoTName = responseIoTName,
                            TenantId = responseTenantId,
                            TopicName = responseTopic,
                            CertificationPath = WANSettings.WANPaths.Get(WANSettings.WANPaths.PathId.CERTS_PUBLIC)
                        };

                        IoTMessage responseMessage = new IoTMessage
                        {
                            MessageCode = MessageCodes.ServerSwitchToWAN_ACK,
                            IoTName = responseIoTName,
                            Payload = receivedInstallationId
                        };

                        // Published only after the three settings are set, so the ACK follows the
                        // WAN-mode update.
                        IoTPublisher.Publish(responseMetaMessage, responseMessage);

                        }
                        finally
                        {
                            DBProcessorOPLibrary.FreeNssa(pNssa);
                        }
                    }
                    else //InstallationIDs unmatch
                    {
                        // A mismatching installation gets an ERR reply and its computer settings
                        // stay as they were.
                        IoTMetaMessage responseMetaMessage = new IoTMetaMessage()
                        {
                            IoTName = responseIoTName,
                            TenantId = responseTenantId,
                            TopicName = responseTopic,
                            CertificationPath = WANSettings.WANPaths.Get(WANSettings.WANPaths.PathId.CERTS_PUBLIC)
                        };

                        IoTMessage responseMessage = new IoTMessage
                        {
                            MessageCode = MessageCodes.ServerSwitchToWAN_ERR,
                            IoTName = responseIoTName,
                            Payload = receivedInstallationId
                        };

                        IoTPublisher.Publish(responseMetaMessage, responseMessage);
                    }
                }
                else
                {
                    Log.Debug("AgentChangeToWANHandler: Couldn't complete the operation");
                }
            }
            catch (FormatException fe)
            {
                Log.DebugFormat("AgentChangeToWANHandler Exception {0}", fe.Message);
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
            // Only the IoTMessage overload is supported; this one rejects every call.
            throw new NotSupportedException();
        }
    }
}
