/*
 * Carries out a server request to deploy patches on this machine. Consume queues the work with
 * Task.Run and returns at once. The task validates the message and checks the installation id. It
 * downloads the patch bundle zip from a URL in the JSON payload and extracts it beside the zip. It
 * prepends WAN settings as XML to the deploy patches batch file, moves the patch agent and batch
 * files into the patch agent folder, and registers and starts the patch agent service. The outcome
 * goes back to the server IoT name as an ACK or ERR message, and the downloaded zip is then
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using CrmiModuleLib;
using Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnmanagedLibraries;
using WANSettings;
using static WANSettings.WANPaths;

namespace Protocols.WANProtocols
{
    public class ServerRequestDeployPatchAgentHandler : IConsumer
    {
        public static ServerRequestDeployPatchAgentHandler Instance { get { return lazy.Value; } }

        private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Lazy<ServerRequestDeployPatchAgentHandler> lazy = new Lazy<ServerRequestDeployPatchAgentHandler>(() => new ServerRequestDeployPatchAgentHandler());

        /// <summary>
        /// Holds the seven trimmed headers in message order plus the parsed JSON payload.
        /// </summary>
        private class ParsedMessage
        {
            public string installationId;
            public string deploymentId;
            public string deploymentsId;
            public string sessionId;
            public string uiSessionId;
            public string uiComputerId;
            public string computerId;
            public JObject jsonPayload;
        }

        /// <summary>
        /// Each check throws FormatException, which Consume turns into an ERR reply.
        /// </summary>
        private ParsedMessage Parse(IoTMessage iotMessage)
        {
            if (iotMessage.MessageCode != MessageCodes.ServerRequestDeployPatchAgent) {
                throw new FormatException("Invalid message code.");
            }

            // The header array must hold exactly the table's count for this code minus two
            // entries. The fields below read indexes 0 to 6.
            if (iotMessage.HeaderData.Length != MessageCodesToHeaderCount.headersCountByMessageCode(MessageCodes.ServerRequestDeployPatchAgent) - 2) {
                throw new FormatException("Invalid number of headers.");
            }

            List<string> headersList = new List<string>(iotMessage.HeaderData);
            // Rejects null or empty headers. Whitespace-only headers pass and become empty after
            // Trim.
            if (!headersList.TrueForAll((x) => !String.IsNullOrEmpty(x))) {
                throw new FormatException("Invalid empty header.");
            }

            JObject jsonPayload;
            try {
                jsonPayload = JObject.Parse(iotMessage.Payload);
            } catch (JsonReaderException e) {
                // Keeps the JSON reader error as the inner exception.
                throw new FormatException("Invalid payload json.", e);
            }

            return new ParsedMessage {
                installationId = iotMessage.HeaderData[0]?.Trim(),
                deploymentId = iotMessage.HeaderData[1]?.Trim(),
                deploymentsId = iotMessage.HeaderData[2]?.Trim(),
                sessionId = iotMessage.HeaderData[3]?.Trim(),
                uiSessionId = iotMessage.HeaderData[4]?.Trim(),
                uiComputerId = iotMessage.HeaderData[5]?.Trim(),
                computerId = iotMessage.HeaderData[6]?.Trim(),
                jsonPayload = jsonPayload,
            };
        }

        public void Consume(IoTMessage iotMessage)
        {
            // Runs on the thread pool, so the caller is not blocked. The caller never sees
            // exceptions from the work; they are reported to the server instead.
            Task.Run(() =>
            {
                // Stays empty unless DownloadBundle returns. The finally block therefore sees an
                // empty path whenever parsing, the id check or the download fails.
                string compressedBundle = String.Empty;
                try {
                    var parsed = Parse(iotMessage);

                    // A mismatch throws and ends in an ERR reply with an empty payload.
                    EnsureInstallationIdMatches(parsed);

                    // Trying to construct all paths of bundle ourselves.
                    compressedBundle = DownloadBundle(parsed);

                    string patchesFolder = UnzipBundle(compressedBundle);

                    // False means the batch file was missing from the bundle; that case sends ERR
                    // without details.
                    if (AdjustDeployPatchesBat(patchesFolder, parsed.uiSessionId, parsed.uiComputerId)) {

                        string err = RunPatchAgent(patchesFolder);

                        // RunPatchAgent returns an empty string on success and an error constant
                        // otherwise. The constant becomes the ERR payload.
                        if (String.IsNullOrEmpty(err)) {
                            SendAck();
                        } else {
                            SendErr(err);
                        }

                    } else {

                        SendErr();
                    }

                } catch (Exception e) {

                    Log.DebugFormat("Exception {0}", e.Message);
                    // The exception text is only logged; the ERR reply carries an empty payload.
                    SendErr();

                } finally {

                    try {
                        // Only the zip is removed; the extracted folder stays in the download
                        // folder.
                        File.Delete(compressedBundle);
                        Log.DebugFormat("Patch bundle deleted successfully: {0}", compressedBundle);
                    } catch (IOException ex) {
                        // Only IOException is caught here.
                        Log.DebugFormat("Warning: An error occurred while deleting the patch bundle file: {0}", ex.Message);
                    }
                }
            });
        }

        public void Consume(string[] headerParts, string payload)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the tenant, this agent's IoT name and the server IoT name from config on each
        /// call. The meta message addresses the server, and the message names this agent as sender.
        /// </summary>
        private void SendAckErr(MessageCodes messageCode, string msgPayload)
        {
            SimpleConfig config = IoTUtils.CreateSimpleConfig();

            string tenant = config.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string iotName = config.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            string serverIotName = config.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);

            var metaMessage = new IoTMetaMessage {TenantId = tenant, IoTName = serverIotName};
            var message = new IoTMessage {IoTName = iotName, MessageCode = messageCode, Payload = msgPayload};

            IoTPublisher.Publish(metaMessage, message);
        }

        private void SendAck(string msgPayload="")
        {
            SendAckErr(MessageCodes.AgentDeployPatchAgentRequest_ACK, msgPayload);
        }

        private void SendErr(string msgPayload="")
        {
            SendAckErr(MessageCodes.AgentDeployPatchAgentRequest_ERR, msgPayload);
        }

        private void EnsureInstallationIdMatches(ParsedMessage parsed)
        {
            string actualInstallationId = IoTUtils.GetItemValueFromSimpleConfig(WANConstants.CFG_WAN_ITEMNAME_INSTALLATIONID);
            Log.DebugFormat("Consuming Deploy Patch request. Actual installation ID {0} - Received installation ID {1}", actualInstallationId, parsed.installationId);
            // Exact string comparison against the config value; the header value was trimmed in
            // Parse.
            if (actualInstallationId != parsed.installationId) {
                throw new Exception("Error handling Deploy Patch Agent request, received installation ID doesn't match the actual installation ID!");
            }
        }

        private string DownloadBundle(ParsedMessage parsed)
        {
            string patchesFolder = Get(PathId.PatchBundleDownloadFolder);

            // Example: computer "55", deployment "7", deployments "8", session "9", UI session "3"
            // and UI computer "4" give "55_7_8_9_3_4.zip". The same name without the extension
            // becomes the extraction folder and the remediation id in the batch file.
            string zipFilename = String.Format("{0}_{1}_{2}_{3}_{4}_{5}.zip",
                parsed.computerId,
                parsed.deploymentId,
                parsed.deploymentsId,
                parsed.sessionId,
                parsed.uiSessionId,
                parsed.uiComputerId);

            string remediationAssetsUrlKey = parsed.jsonPayload[WANConstants.remediationAssetsUrlKey]?.ToString();
            // A missing key yields null and aborts the request with an ERR reply.
            if (remediationAssetsUrlKey == null) {
                throw new Exception("Error handling Deploy Patch Agent request, couldn't retrieve the url of remediation assets!");
            }

            string zipFullPath = Path.Combine(patchesFolder, zipFilename);

            // Get value of bandwidth limit from config item. If there is any problem, consider BW limit disabled
            string configBwLimit = IoTUtils.CreateSimpleConfig().GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_PATCHBWLIMITENABLED);
            int bwLimit = 0; // This will be used as parameter and be interpreted as no limit -> greatest int
            // TryParse also resets bwLimit to 0 on failure, so an empty or non-numeric value means
            // no limit. A value of "5" is passed as 5.
            if (int.TryParse(configBwLimit, out bwLimit)) {
                Log.DebugFormat("BW Limit set to {0} MBpS", bwLimit);
            } else {
                Log.DebugFormat("Unable to parse config value '{0}' as BW Limit. No BW limit is used", configBwLimit);
            }
            IoTUtils.DownloadViaWebClient(remediationAssetsUrlKey, zipFullPath, bwLimit);

            return zipFullPath;
        }

        private string UnzipBundle(string bundleFullPath)
        {
            try {
                // For "<download folder>/55_7_8_9_3_4.zip" this gives "<download
                // folder>/55_7_8_9_3_4".
                string unzippedPath = Path.Combine(Path.GetDirectoryName(bundleFullPath), Path.GetFileNameWithoutExtension(bundleFullPath));
                Directory.CreateDirectory(unzippedPath);

                // Unzip the ZIP file
                ZipFile.ExtractToDirectory(bundleFullPath, unzippedPath);

                return unzippedPath;
            } catch (Exception ex) {
                Log.DebugFormat("Error extracting ZIP file: {0}", ex.Message);
                throw;
            }
        }

        /** Returns if successful */
        private bool AdjustDeployPatchesBat(string patchesFolder, string uiSessionId, string uiComputerId)
        {
            try {
                string deployPatchesBatFile = Path.Combine(patchesFolder, WANConstants.DeployPatchesBatFileName);

                // Check if the .bat file exists in the specified folder
                if (File.Exists(deployPatchesBatFile)) {
                    // Create a new XML to hold the WAN data
                    XmlDocument xmlDocument = new XmlDocument();

                    // Create the root element
                    XmlElement wanDataElement = xmlDocument.CreateElement(WANConstants.DeployPatchesDataNode);

                    // Create child elements and set their values
                    XmlElement iotEndpointElement = xmlDocument.CreateElement(WANConstants.DeployPatchesIotEndpointNode);
                    XmlElement tenantIdElement = xmlDocument.CreateElement(WANConstants.DeployPatchesTenantIdNode);
                    XmlElement patchAgentIotNameElement = xmlDocument.CreateElement(WANConstants.DeployPatchesPatchAgentIotNameNode);
                    XmlElement serverIotNameElement = xmlDocument.CreateElement(WANConstants.DeployPatchesServerIotNameNode);
                    XmlElement patchesFolderElement = xmlDocument.CreateElement(WANConstants.DeployPatchesPatchesFolderNode);
                    XmlElement wanRemediationIdElement = xmlDocument.CreateElement(WANConstants.DeployPatchesWanRemediationIdNode);
                    XmlElement senderIdElement = xmlDocument.CreateElement(WANConstants.DeployPatchesSenderIdNode);

                    // Set values for child elements
                    iotEndpointElement.InnerText = WANConstants.iotEndpoint;
                    tenantIdElement.InnerText = IoTUtils.GetItemValueFromSimpleConfig(WANConstants.CFG_WAN_ITEMNAME_TENANTID);
                    patchAgentIotNameElement.InnerText = IoTUtils.GetItemValueFromSimpleConfig(WANConstants.CFG_WAN_ITEMNAME_PATCHAGENTIOTNAME);
                    serverIotNameElement.InnerText = IoTUtils.GetItemValueFromSimpleConfig(WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);
                    // Forces a trailing separator on the folder path.
                    patchesFolderElement.InnerText = patchesFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? patchesFolder :
                        patchesFolder + Path.DirectorySeparatorChar;
                    // The trailing separator is trimmed so that GetFileName returns the folder
                    // name, e.g. "55_7_8_9_3_4", not an empty string.
                    wanRemediationIdElement.InnerText = Path.GetFileName(patchesFolder.TrimEnd(Path.DirectorySeparatorChar));
                    // E.g. UI session "3" and UI computer "4" give "3_4".
                    senderIdElement.InnerText = $"{uiSessionId}_{uiComputerId}";

                    // Append child elements to the root element
                    wanDataElement.AppendChild(iotEndpointElement);
                    wanDataElement.AppendChild(tenantIdElement);
                    wanDataElement.AppendChild(patchAgentIotNameElement);
                    wanDataElement.AppendChild(serverIotNameElement);
                    wanDataElement.AppendChild(patchesFolderElement);
                    wanDataElement.AppendChild(wanRemediationIdElement);
                    wanDataElement.AppendChild(senderIdElement);

                    // Append the root element to the XML document
                    xmlDocument.AppendChild(wanDataElement);

                    string fileContent = File.ReadAllText(deployPatchesBatFile);

                    // Create the new content with the WAN data in the specified format
                    string newContent = WANConstants.DeployPatchesBatFileREMWANHeader + $"(\"{xmlDocument.OuterXml}\")" + Environment.NewLine + fileContent;

                    // The new content is added to the start of the file
                    File.WriteAllText(deployPatchesBatFile, newContent);

                    Log.DebugFormat("WAN data successfully added to deploy patches bat file: {0}", xmlDocument.OuterXml);
                    return true;

                } else {

                    // .bat file not found in the specified folder
                    Log.DebugFormat("Error: Could not find the deploy patches bat file in folder {0}", patchesFolder);
                    return false;
                }

            } catch (Exception ex) {

                Log.DebugFormat("Exception while adding WAN data to deploy patches bat file: {0}", ex.Message);
                throw;
            }
        }

        /** Returns error details */
        private string RunPatchAgent(string patchesFolder)
        {
            try {
                string originalPatchAgentPath = Path.Combine(patchesFolder, WANConstants.PatchAgentFileName);
                string originalDeployFilePath = Path.Combine(patchesFolder, WANConstants.DeployPatchesBatFileName);
                string originalRebootAttendantPath = Path.Combine(patchesFolder, WANConstants.DeployRebootAttendantFileName);
                string targetPatchAgentPath = Get(PathId.PatchAgentBinary);
                string targetDeployFilePath = Path.Combine(Get(PathId.PatchAgentBinaryFolder), WANConstants.DeployPatchesBatFileName);
                string targetRebootAttendantPath = Path.Combine(Get(PathId.PatchAgentBinaryFolder), WANConstants.DeployRebootAttendantFileName);

                // Check if the PatchAgentWan program is already running
                if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(targetPatchAgentPath)).Length > 0) {
                    Log.Debug("The PatchAgentWan program is already running. Aborting the operation.");
                    return WANConstants.PATCHAGENTWAN_ALREADY_RUNNING;
                }

                // Check if the original PatchAgentWan.exe exists before moving to the target folder
                if (!File.Exists(originalPatchAgentPath)) {
                    Log.DebugFormat("ERROR at RunPatchAgent. Couldn't find original PatchAgentWan.exe file in {0}", patchesFolder);
                    return WANConstants.PATCHAGENTWAN_NOT_AVAILABLE;
                }

                // Move or overwrite PatchAgentWan.exe, deployPatches.bat and deployPatchesRebootAttendant.bat (if it exists) to the target folder
                if (File.Exists(targetPatchAgentPath)) {
                    // File.Move fails when the destination exists, hence the delete before each
                    // move.
                    File.Delete(targetPatchAgentPath);
                }
                File.Move(originalPatchAgentPath, targetPatchAgentPath);
                if (File.Exists(targetDeployFilePath)) {
                    File.Delete(targetDeployFilePath);
                }
                // No existence check here, because AdjustDeployPatchesBat has already confirmed
                // the batch file exists.
                File.Move(originalDeployFilePath, targetDeployFilePath);
                // The reboot attendant file is optional and is moved only when the bundle contains
                // it.
                if (File.Exists(originalRebootAttendantPath)) {
                    if (File.Exists(targetRebootAttendantPath)) {
                        File.Delete(targetRebootAttendantPath);
                    }
                    File.Move(originalRebootAttendantPath, targetRebootAttendantPath);
                }

                Log.Debug("Registering service.");
                Process process1 = Process.Start(targetPatchAgentPath, "/service");
                // Blocks until registration finishes; its exit code is not checked.
                process1.WaitForExit();
                Log.Debug("Register complete.");

                // Create a new process with different start-up information
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // When patchesFolder is a rooted path, Path.Combine returns it unchanged, so the
                // working directory is the extracted bundle folder.
                startInfo.WorkingDirectory = Path.Combine(Get(PathId.PatchBundleDownloadFolder), patchesFolder);
                startInfo.FileName = targetPatchAgentPath;
                startInfo.Arguments = "-startservice";
                startInfo.CreateNoWindow = true;

                Log.Debug("Starting service.");
                // Not waited on; success is returned once the process has been started.
                Process.Start(startInfo);
                Log.Debug("Service started.");

                return String.Empty;

            } catch (Exception ex) {

                Log.DebugFormat("Exception while attempting to start the PatchAgent service: {0}", ex.Message);
                // Rethrown so that Consume logs it and sends ERR.
                throw;
            }
        }
    }
}
