/*
 * Turns a scan job delivered over IoT as JSON into a scan order file on disk. Consume reads the
 * job fields and reports the job as IN_PROGRESS. It then stops if the config shows the same job
 * already recorded for that session, and otherwise saves the job's results URL to config.
 * PrepareScanOrder downloads profiles and updater resources in parallel and returns the scan order
 * path, which gets three lines: scan id, session file and profile. If preparation throws,
 * HandleScanLaunchError reports the job as FAILED and sends an AgentScanAborted message to the
 * server. The single shared instance comes from Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Logging;
using Newtonsoft.Json;
using System.Text;
using CrmiModuleLib;
using System.Reflection;
using Protocols.WANProtocols.WanAgent;
using WANSettings;

namespace Protocols.WANProtocols
{
    public class ScanRequestHandler : AbstractWanAgent, IConsumer
    {
        #region SINGLETON
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazy with its default thread-safety mode builds the handler once, on the first read of
        /// Instance, even when several threads read it at once.
        /// </summary>
        private static readonly Lazy<ScanRequestHandler> lazy =
        new Lazy<ScanRequestHandler>(() => new ScanRequestHandler());

        public static ScanRequestHandler Instance { get { return lazy.Value; } }

        #endregion

        /// <summary>
        /// Any exception in the body is caught by the outer handler and only logged at debug level,
        /// so the caller never sees a failure.
        /// </summary>
        public void Consume(IoTMessage iotMessage)
        {
            Log.DebugFormat("Receiving Scan Request over IoT. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName, string.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            UpdateServerConnectTime();

            try
            {
                // A missing "execution" member reads as null through the dynamic indexer. A
                // missing jobDocument makes the member reads below throw a RuntimeBinderException,
                // which the outer catch logs.
                dynamic scanRequest = JsonConvert.DeserializeObject(iotMessage.Payload);
                if (scanRequest["execution"] == null) // check that a job was queued
                {
                    Log.Debug("The job queue is empty.");
                    return;
                }

                var jobId = scanRequest.execution.jobId?.ToString();
                // With jobId "42", scanId is ScanIoTJobLiteral followed by "42". A null jobId is
                // formatted as empty, which leaves just the literal.
                var scanId = string.Format("{0}{1}", WANConstants.ScanIoTJobLiteral, jobId);
                var resultsURL = scanRequest.execution.jobDocument.resultsURL?.ToString();
                var profileURL = scanRequest.execution.jobDocument.profileURL?.ToString();
                var updateResourcesUrl = scanRequest.execution.jobDocument.updateResourcesURL?.ToString();
                var profile = scanRequest.execution.jobDocument.profile?.ToString();
                var session = scanRequest.execution.jobDocument.session?.ToString();

                var sessionFile = string.Format("{0}{1}", WANConstants.ScanIoTJobSessionLiteral, session);

                SimpleConfig simpleConfig = IoTUtils.CreateSimpleConfig();
                string iotName = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
                // This runs before the duplicate check, so a job that is delivered again is also
                // reported as IN_PROGRESS.
                MarkJobAsInProgress(iotName, jobId);

                // Verify scan job is not already downloaded
                var iotJobUploadUrl = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_IOTJOBS_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTJOBUPLOADURLITEMPREFIX + jobId);
                var sessionJobId = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_IOTJOBS_CATEGORY, session);
                // A job counts as a duplicate only when all three hold: an upload URL is stored
                // for this jobId, the session key has a value, and that value equals jobId.
                if (!string.IsNullOrWhiteSpace(iotJobUploadUrl) && !string.IsNullOrWhiteSpace(sessionJobId) && string.Equals(sessionJobId, jobId))
                {
                    Log.DebugFormat("Job {0} is already running", jobId);
                    return;
                }

                if (string.IsNullOrWhiteSpace(profile))
                {
                    // A whitespace-only profile is treated the same as a missing one.
                    profile = WANConstants.DefaultProfileFullScan;
                }

                // Save downloaded job id to config
                simpleConfig.SetItem(WANConstants.CFG_WAN_ITEMNAME_IOTJOBS_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTJOBUPLOADURLITEMPREFIX + jobId, resultsURL);
                // This persists the upload URL item that the duplicate check reads by jobId, and
                // it does so before any download starts.
                simpleConfig.SaveUpdates();

                string sessionFileName;
                try
                {
                    // Download failures surface here through Task.WaitAll and take the catch path.
                    // An empty or whitespace name ends handling without writing anything.
                    sessionFileName = PrepareScanOrder(profileURL, updateResourcesUrl);
                    if (string.IsNullOrWhiteSpace(sessionFileName))
                        return;
                }
                catch (Exception ex)
                {
                    Log.DebugFormat("Exception while preparing scan order: {0}", ex.Message);
                    HandleScanLaunchError(simpleConfig, jobId, session);
                    return;
                }

                // Save scan job data.
                string[] lines =
                {
                    scanId,
                    sessionFile,
                    profile
                };

                // WriteAllLines overwrites any existing file and writes UTF-16 little-endian with
                // a byte order mark, so a reader of the file must expect that encoding and the
                // line order.
                File.WriteAllLines(sessionFileName, lines, Encoding.Unicode);
            }
            catch (Exception ex)
            {
                Log.DebugFormat("Exception while handling ScanRequest message: {0}", ex.Message);
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
            // this function is not implemented in WANAgent.
        }

        /// <summary>
        /// Each download runs on its own task, and WaitAll blocks until all have finished. If any
        /// task throws, WaitAll throws an AggregateException and the scan order directory is never
        /// made. With neither URL set, the task list is empty and WaitAll returns at once.
        /// </summary>
        private string PrepareScanOrder(string operationsProfilesURL, string updateResourcesUrl)
        {
            List<Task> tasks = new List<Task>();

            // Download operations profiles
            if (!string.IsNullOrWhiteSpace(operationsProfilesURL))
            {
                tasks.Add(Task.Factory.StartNew(() =>
                {
                    IoTUtils.DownloadOperationsProfiles(operationsProfilesURL);
                }));
            }

            // Download updater resources
            if (!string.IsNullOrWhiteSpace(updateResourcesUrl))
            {
                tasks.Add(Task.Factory.StartNew(() =>
                {
                    IoTUtils.DownloadUpdateResources(updateResourcesUrl);
                }));
            }

            Task.WaitAll(tasks.ToArray());

            // Prepare scanOrder.txt
            return Path.Combine(IoTUtils.MakeScanOrderDirectory(), WANConstants.ScanOrderFileName);
        }

        /// <summary>
        /// This publishes on the AWS IoT Jobs update subtopic. For example, iotName "agent1" and
        /// jobId "42" give "agent1/jobs/42/update" with the payload {"status":"IN_PROGRESS"}.
        /// </summary>
        private void MarkJobAsInProgress(string iotName, string jobId)
        {
            string payload = JsonConvert.SerializeObject(new { status = "IN_PROGRESS" });
            string topic = $"$aws/things";
            string subTopic = $"{iotName}/jobs/{jobId}/update";

            IoTPublisher.Publish(topic, iotName, subTopic, payload);
        }

        private void MarkJobAsFailed(string iotName, string jobId)
        {
            string payload = JsonConvert.SerializeObject(new { status = "FAILED" });
            string topic = $"$aws/things";
            string subTopic = $"{iotName}/jobs/{jobId}/update";

            IoTPublisher.Publish(topic, iotName, subTopic, payload);
        }

        /// <summary>
        /// If the session id or any of the four config values is missing, this only logs an error.
        /// In that case no FAILED status and no abort message are sent.
        /// </summary>
        private void HandleScanLaunchError(ISimpleConfig simpleConfig, string jobId, string sessionId)
        {
            var agentIotName = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            var serverIotName = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);
            var tenantId = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            var computerId = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_COMPUTERID);

            if (string.IsNullOrWhiteSpace(sessionId) || string.IsNullOrEmpty(agentIotName) ||
                string.IsNullOrEmpty(serverIotName) || string.IsNullOrEmpty(tenantId) ||
                string.IsNullOrEmpty(computerId))
            {
                Log.ErrorFormat("Invalid WAN agent configuration. SessionID={0}, AgentIoTName={1}, ServerIoTName={2}, TenantID={3}, ComputerID={4}",
                    sessionId, agentIotName, serverIotName, tenantId, computerId);
                return;
            }

            MarkJobAsFailed(agentIotName, jobId);

            var headerData = new[] { jobId };
            var additionalData = new[] { sessionId, computerId.ToString() };
            // With session "s1" and computerId "7", the payload is "s1#@@#7". The jobId travels
            // separately as the only header entry.
            var payload = string.Join("#@@#", additionalData);

            var agentScanAborted = new IoTMessage
            {
                MessageCode = MessageCodes.AgentScanAborted,
                IoTName = agentIotName,
                Payload = payload,
                HeaderData = headerData
            };
            // The tenant id is passed as the topic and the server IoT name as the subtopic, and
            // the message is sent in its ToString form.
            IoTPublisher.Publish(tenantId, agentIotName, serverIotName, agentScanAborted.ToString());
        }
    }
}
