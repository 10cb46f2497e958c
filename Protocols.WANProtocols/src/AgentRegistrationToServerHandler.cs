/*
 * Handles an agent's registration request on the server. Consume flattens message code, sender
 * name and header data into one array, which CheckMessage validates by throwing FormatException.
 * Next, the agent's reported ID is compared with the branded WAN agent name. On a match, a
 * database connection is opened and the computer is added by name. A nonzero computer ID leads to
 * an IP update, agent and per-computer WAN settings, an ACK to the agent, a move into the WAN
 * group and a dashboard notice. A zero ID or a name mismatch is answered with an ERR message
 * instead. Exceptions are caught at the top and only their message is logged.
 */
using System;
using System.Reflection;
using Logging;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Branding;
using UnmanagedLibraries;
using WANSettings;
using CrmiModuleLib;
using Protocols.WANProtocols.DBUtils;
using CommonUtils;

namespace Protocols.WANProtocols
{
    public class AgentRegistrationToServerHandler : IPublisher, IConsumer
    {
        private static readonly Logging.ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazily created single instance behind Instance; Lazy&lt;T&gt; defaults to thread-safe
        /// initialization.
        /// </summary>
        private static readonly Lazy<AgentRegistrationToServerHandler> lazy = new Lazy<AgentRegistrationToServerHandler>(() => { return new AgentRegistrationToServerHandler(); });
        public static AgentRegistrationToServerHandler Instance { get { return lazy.Value; } }


        /// <summary>
        /// Publishes the message as an acknowledgement of the agent installation.
        /// </summary>
        public void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName)
        {
            // Overwrites whatever code the caller set with the installation ACK before publishing.
            message.MessageCode = MessageCodes.ServerAgentInstalled_ACK;
            IoTPublisher.Publish(metaMessage, message, null);
        }

        /// <summary>
        /// Ordinal string equality: two nulls compare equal, and null against a non-null value does
        /// not.
        /// </summary>
        private bool InstallationIDMatch(string receivedInstallationId, string actualInstallationId)
        {
            return (actualInstallationId == receivedInstallationId);
        }
        #region DLL imports
        /// <summary>
        /// Native entry point in sp.dll with Cdecl and Unicode marshalling. It is called after a
        /// successful registration with the new-computer flag set.
        /// </summary>
        [DllImport("sp.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void NotifyDashboardComputerStatus(Int64 computerID, bool isScanStartNotification, bool newComputer, bool deletedComputer);
        #endregion
        #region Privates methods
        /// <summary>
        /// Requires at least six entries (code, sender, then four headers), a code equal to
        /// AgentInstalled and no null or whitespace entry. Each failure throws FormatException,
        /// which Consume's catch logs; on success it returns true.
        /// </summary>
        private bool CheckMessage(params string[] headerParts)
        {
            var mc = (MessageCodes)Convert.ToInt32(headerParts[0]);

            if (headerParts.Length < 6)
            {
                throw new FormatException("AgentRegistrationToServer: Incorrect header length.");
            }
            if (mc != MessageCodes.AgentInstalled)
            {
                throw new FormatException("AgentRegistrationToServer: Incorrect operation code.");
            }
            if (headerParts.Any(header => String.IsNullOrWhiteSpace(header)))
            {
                throw new FormatException("AgentRegistrationToServer: None of the headers can be empty.");
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Check if computer, identified by computerName, exists. AgentRegistrationToServer received an existing computerName
        /// Then update the existing computer with a IP address and IP status from AgentRegistrationToServer.
        /// If computer doesn't exist, add a new computer with name, IP address and IP status.
        /// Agent installationId must match Server installationId and computerName cannot be a empty string.
        /// </summary>
        /// <param name="iotMessage"></param>
        public void Consume(IoTMessage iotMessage)
        {
            try
            {
                Log.DebugFormat("Consuming 'AgentInstalled - Registration to server' message from WAN Agent...");
                Log.DebugFormat("Message: {0}", iotMessage.ToString());

                // Index 0 holds the numeric code and index 1 the sender name, so HeaderData[i]
                // lands at index i+2. For example, headers {A,B,C,D} give {code, sender, A, B, C,
                // D}.
                var list = new List<string>();
                list.Add(((int)iotMessage.MessageCode).ToString());
                list.Add(iotMessage.IoTName);
                list.AddRange(iotMessage.HeaderData);
                // An empty HeaderData yields an empty array, so CheckMessage rejects the message
                // with an exception.
                var tmpheaderParts = iotMessage.HeaderData == null || iotMessage.HeaderData.Length == 0 ? new string[] { }
                                                : list.ToArray();
               
                if (CheckMessage(tmpheaderParts))
                {
                    string wanAgentBrandingName = BrandingFactory.Make().GetString(BrandingID.WAN_AGENT_NAME);

                    // installID is the sender's IoT name. It builds the reply topic, is stored as
                    // the agent IoT name and is the publish target for ACK or ERR.
                    string installID = tmpheaderParts[1];
                    string agentInstallationId = tmpheaderParts[2];
                    string computerName = tmpheaderParts[3];
                    string autoUninstallperiod = tmpheaderParts[4];
                    string wanip = tmpheaderParts[5];

                    // read own installation id and iot name
                    var cs = IoTUtils.CreateSimpleConfig();
                    var tenantId = cs.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
                    var serverIoTName = cs.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
                    var topic = IoTUtils.FormatTopicName(tenantId, installID); // "/{tenantID}/{installationID}/"

                    // get global scan time period
                    var globalAutoUninstallAgentPeriodStr = cs.GetItem(WANConstants.CFG_AGENT_ITEMNAME_CATEGORY, WANConstants.CFG_AGENT_ITEMNAME_AUTOUNINSTALLAGENTPERIOD);
                    // A missing or non-numeric configured period falls back to
                    // AutoUninstallAgentPeriodDefault. This global value goes into the ACK, while
                    // the period the agent reported goes into its agent settings.
                    if (!Int32.TryParse(globalAutoUninstallAgentPeriodStr, out int globalAutoUninstallAgentPeriod))
                        globalAutoUninstallAgentPeriod = WANConstants.AutoUninstallAgentPeriodDefault;

                    var globalScanUpdateTimeOut = cs.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SCANUPDATETIMEOUT);

                    // A blank timeout falls back to the default; the string is forwarded in the
                    // ACK without parsing.
                    if (string.IsNullOrWhiteSpace(globalScanUpdateTimeOut))
                        globalScanUpdateTimeOut = WANConstants.AgentScanDefaultUpdateTimeout.ToString();

                    // Checked before any database work, so a bad topic throws into the catch and
                    // nothing is written or published.
                    if (!IoTUtils.isTopicStringCorrect(topic))
                        throw new System.FormatException("Message topic doesn't abide by topic string restrictions, can't publish this message.");

                    // compare installationId
                    Log.DebugFormat("Comparing installation ID: {0}", wanAgentBrandingName);

                    // The agent's first header is compared with the branding string for the WAN
                    // agent name. A mismatch goes straight to the ERR reply without opening a
                    // database connection.
                    if (InstallationIDMatch(agentInstallationId, wanAgentBrandingName))
                    {
                        // create server nss adoconnection
                        int nssAdoConnection = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                        // add the new computer, or rename an existing one to have the traditional computer name and status
                        long targetComputerID = CommonUtils.UsefulMethods.AddComputerByName(nssAdoConnection, computerName,WANConstants.DB_COMPUTERSETTINGS_ISWANAGENT);
                        // A zero ID means no computer record was obtained, so the agent gets ERR
                        // and no computer data is written.
                        if (targetComputerID != 0)
                        {
                            // Update computer
                            ComputerUtils.UpdateComputer(targetComputerID, wanip);

                            // Update agent settings
                            AgentUtils.UpdateAgentSettings(targetComputerID, 1, autoUninstallperiod,  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                            // save wan settings in database
                            var wanSettings = new CrmiModuleLib.ComputerSettingsConfig();
                            // The settings object reuses the connection opened above, which is
                            // still open at this point.
                            wanSettings.NssAdoConnection = nssAdoConnection;
                            wanSettings.Open(targetComputerID, (uint)0, true, false);
                            // Marks the computer as a WAN agent running in WAN mode with the
                            // resident agent. It also records the agent IoT name and a local
                            // timestamp in the same format used for the agent settings.
                            wanSettings.SetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_ISWANAGENT, WANConstants.CFG_WAN_TRUE_VALUE);
                            wanSettings.SetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_AGENTFUNCTIONINGINWANMODE, WANConstants.CFG_WAN_TRUE_VALUE);
                            wanSettings.SetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_AGENTIOTNAME, installID);
                            wanSettings.SetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_LASTIOTACTIVITY, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            wanSettings.SetItem(WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANConstants.DB_COMPUTERSETTINGS_USE_RESIDENT_AGENT, WANConstants.CFG_WAN_TRUE_VALUE);

                            // send acknowledge
                            var ack = targetComputerID.ToString();
                            // Order is what the agent-side ACK handler reads: computer ID,
                            // auto-uninstall period, scan update timeout.
                            string[] headerParts = { ack, globalAutoUninstallAgentPeriod.ToString(), globalScanUpdateTimeOut };
                            var metaMessage = new IoTMetaMessage
                            {
                                IoTName = serverIoTName,
                                TenantId = tenantId,
                                TopicName = topic,
                                CertificationPath = WANPaths.Get(WANPaths.PathId.CERTIFICATES_PATH)
                            };
                            // The payload is the JSON array of this server's local IPs, which the
                            // agent stores as the server internal IP.
                            var payload = JsonConvert.SerializeObject(IoTUtils.GetLocalIps());

                            var messageACK = new IoTMessage()
                            {
                                MessageCode = MessageCodes.ServerAgentInstalled_ACK,
                                IoTName = serverIoTName,
                                HeaderData = headerParts,
                                Payload = payload
                            };

                            Log.DebugFormat("Sending ACK message from Server ({0}) to Agent {1}", serverIoTName, installID);
                            // Sent to installID so it reaches the registering agent; the group
                            // move and dashboard notice run only after this publish returns.
                            IoTPublisher.Publish(metaMessage, messageACK, installID);

                            // Move to WAN group
                            ComputerUtils.AddComputerToWANGroup(targetComputerID);

                            // notify dashboard of added computer
                            Log.DebugFormat("Refresh UI for computer NotifyDashboardComputerStatus {0}", targetComputerID);
                            // Flags: not a scan start, new computer, not deleted.
                            NotifyDashboardComputerStatus(targetComputerID, false, true, false);
                        }
                        else
                        {
                            // computer name already present in database or db error
                            var metaMessage = new IoTMetaMessage
                            {
                                IoTName = serverIoTName,
                                TenantId = tenantId,
                                TopicName = topic,
                                CertificationPath = WANPaths.Get(WANPaths.PathId.CERTIFICATES_PATH)
                            };
                            // No HeaderData is set and the payload is empty; only the ERR code and
                            // the server name identify the reply.
                            var messageERR = new IoTMessage()
                            {
                                MessageCode = MessageCodes.ServerAgentInstalled_ERR,
                                IoTName = serverIoTName,
                                Payload = string.Empty
                            };

                            Log.DebugFormat("Sending ERR message from Server ({0}) to Agent {1}", serverIoTName, installID);
                            IoTPublisher.Publish(metaMessage, messageERR, installID);
                        }

                        // free server nss adoconnection
                        DBProcessorOPLibrary.FreeNssa(nssAdoConnection);
                    }
                    else
                    {
                        // installationId doesn't match
                        var metaMessage = new IoTMetaMessage
                        {
                            IoTName = serverIoTName,
                            TenantId = tenantId,
                            TopicName = topic,
                            CertificationPath = WANPaths.Get(WANPaths.PathId.CERTIFICATES_PATH)
                        };
                        // Same ERR reply as the database-failure branch, sent without any database
                        // work.
                        var messageERR = new IoTMessage()
                        {
                            MessageCode = MessageCodes.ServerAgentInstalled_ERR,
                            IoTName = serverIoTName,
                            Payload = ""
                        };

                        Log.DebugFormat("Sending ERR message from Server ({0}) to Agent {1}", serverIoTName, installID);
                        IoTPublisher.Publish(metaMessage, messageERR, installID);
                    }
                }
                else
                {
                    Log.DebugFormat("AgentRegistrationToServer: Couldn't complete the operation");
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged and nothing is published from here.
                Log.DebugFormat("AgentRegistrationToServer Exception {0}", e.Message);
            }
        }
    }
}
