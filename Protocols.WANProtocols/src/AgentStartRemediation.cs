/*
 * Takes a comma-separated list of patch archive paths and sends each one to the agent it belongs
 * to. Each archive is uploaded to S3 under a tenant and installation prefix, and then the local
 * file is deleted. An IoT message is then published that carries a presigned download URL and ids
 * parsed from the archive's file name. Patches are handled one at a time. A failure is logged and
 * counted without stopping the rest. The public entry point returns -1 if no patch was given or
 * any patch failed, and 0 otherwise.
 */
using Logging;
using Newtonsoft.Json.Linq;
using Protocols.WANProtocols.DBUtils;
using Protocols.WANProtocols.WanServer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Amazon.S3;
using WANSettings;

namespace Protocols.WANProtocols
{
	public class AgentStartRemediation : AbstractWanServer, IWanResponse
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private static string CreatePresignedUrl(string tenantId, string installationId, string fileName)
		{
			return IoTUtils.CreatePresignedS3Url($"patch/{tenantId}/{installationId}/{fileName}", HttpVerb.GET, true);
		}

		public static int StartPatchAgentAndRemediation(string zippedPatches)
		{
			Log.Debug("Starting PatchAgentAndRemediation for WAN targets");
			Log.Debug(zippedPatches);
			// Blank entries, such as those from "a.zip,,b.zip" or a trailing comma, are dropped,
			// so an all-blank input returns -1.
			var localPatches = zippedPatches.Split(',')?.Where(patch => !string.IsNullOrWhiteSpace(patch)).ToList();
			if (!localPatches.Any())
			{
				Log.Debug("No patches found");
				return -1;
			}

			return new AgentStartRemediation().StartPatchAgentAndRemediation(localPatches);
		}

		private static dynamic ParsePatch(string patch)
		{
			// Expected name layout is
			// computerId_deploymentId_deploymentsId_sessionId_uiSessionId_uiComputerId.ext.
			// Missing trailing parts fall back to placeholders, so "42_d1_ds2.zip" gives computer
			// id 42, deployment id d1, deploymentsId "ds2.zip", and placeholders for the rest.
			var patchParts = patch.Split('_');
			if (!patchParts.Any())
			{
				throw new Exception($"No patch parts identified {patch}");
			}
			// A non-numeric first part throws, and the caller counts that as one failed patch.
			if (!long.TryParse(patchParts[0], out var agentComputerId))
			{
				throw new Exception($"Cannot parse computer id from patch {patch}");
			}

			var agentName = AgentUtils.GetAgentIoTNameByComputerId(agentComputerId);
			if (string.IsNullOrWhiteSpace(agentName))
			{
				Log.DebugFormat("Couldn't get the target's IoT name of patch {0} (computerId {1}), skipping it...", patch, agentComputerId);
				throw new Exception($"No agent name identified for patch {patch}");
			}
			var deploymentId = patchParts.Length > 1 ? patchParts[1] : WANConstants.DeploymentIdPlaceholder;
			var deploymentsId = patchParts.Length > 2 ? patchParts[2] : WANConstants.DeploymentsIdPlaceholder;
			var sessionId = patchParts.Length > 3 ? patchParts[3] : WANConstants.SessionIdPlaceholder;
			var uiSessionId = patchParts.Length > 4 ? patchParts[4] : WANConstants.UiSessionIdPlaceholder;
			// The extension is stripped here only when six parts are present, so "7.zip" becomes
			// "7".
			var uiComputerId = patchParts.Length > 5 ? Path.GetFileNameWithoutExtension(patchParts[5]) : WANConstants.UiComputerIdPlaceholder;

			return new
			{
				computerId = agentComputerId,
				agentIotName = agentName,
				deploymentId,
				deploymentsId,
				sessionId,
				uiSessionId,
				uiComputerId
			};
		}

		private int StartPatchAgentAndRemediation(List<string> zippedPatches)
		{
			LoadWanServerParams();
			// Each patch yields 0 on success or -1 on any exception, so the sum is zero only when
			// every patch succeeded.
			var exceptionCount = zippedPatches.Select(patchFullPath =>
			{
				try
				{
					return StartAgentPatch(patchFullPath);
				}
				catch (Exception e)
				{
					Log.Error(e);
					return -1; // error
				}
			}).Sum();

			if (exceptionCount != 0)
				return -1;

			return 0;
		}

		private int StartAgentPatch(string patchFullPath)
		{
			var patchName = Path.GetFileName(patchFullPath);

			var parsedPatch = ParsePatch(patchName);

			Log.DebugFormat("Uploading to S3 patch {0} for WAN agent {1}", patchName, parsedPatch.agentIotName);
			// Wait blocks until the upload finishes, so the local file is deleted only afterwards
			// and the presigned URL points at the same key.
			IoTUtils.UploadToS3Url(patchFullPath, "patch/" + TenantId + "/" + InstallationId + "/" + patchName).Wait();
			File.Delete(patchFullPath);
			var url = CreatePresignedUrl(TenantId, InstallationId, patchName);
			var topicName = IoTUtils.FormatTopicName(TenantId, parsedPatch.agentIotName);
			var iotMetaMessage = new IoTMetaMessage() { IoTName = ServerIoTName, TenantId = TenantId, TopicName = (string)topicName };
			// These header fields are positional, so reordering them changes what each slot
			// carries to the agent.
			string[] headerData = {
				InstallationId,
				parsedPatch.deploymentId,
				parsedPatch.deploymentsId,
				parsedPatch.sessionId,
				parsedPatch.uiSessionId,
				parsedPatch.uiComputerId,
				parsedPatch.computerId.ToString()
			};
			dynamic payload = new JObject();
			payload.remediationAssetsUrl = url;
			var iotMessage = new IoTMessage
			{
				MessageCode = MessageCodes.ServerRequestDeployPatchAgent,
				IoTName = ServerIoTName,
				HeaderData = headerData,
				Payload = payload.ToString()
			};

			Log.DebugFormat("StartPatchAgentAndRemediation - Publishing message:");
			Log.DebugFormat("{0}", iotMessage.ToString());

			IoTPublisher.Publish(iotMetaMessage, iotMessage, parsedPatch.agentIotName);

			// Records that a start-agent-patch response is expected back from this agent for this
			// message.
			SaveExpectedResponse(MessageCodes.ServerStartAgentPatchResponse, parsedPatch.agentIotName, iotMetaMessage, iotMessage);



			return 0;
		}
	}
}
