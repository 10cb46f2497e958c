/*
 * Handles an agent's report that a scan has finished. It validates the IoT message and checks that
 * the sender owns the reported computer, then records the completed scan in the database. It
 * downloads the results XML from S3, imports it through a native library, deletes the local file
 * and replies to the agent with an ACK or ERR message. Consume returns at once and does the work
 * on a thread-pool task, and a semaphore shared by all tasks of an instance caps concurrent
 * downloads and imports at eight. Instance gives a lazily built shared object, though the
 * constructor is public too.
 */
using CrmiModuleLib;
using RestSharp;
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.Runtime;
using Logging;
using System.Reflection;
using Protocols.WANProtocols.DBUtils;
using WANSettings;
using System.Net.Http;
using System.Threading;

namespace Protocols.WANProtocols
{
    public class AgentScanFinishedHandler : IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazy&lt;T&gt; built with only a factory uses its thread-safe mode, so concurrent first
        /// calls to Instance still create a single handler.
        /// </summary>
        private static readonly Lazy<AgentScanFinishedHandler> lazy = new Lazy<AgentScanFinishedHandler>(() => new AgentScanFinishedHandler());

        /// <summary>
        /// Native import entry point using the cdecl convention, with the file name marshalled as a
        /// UTF-16 string; the returned int is only logged by ImportScanResults.
        /// </summary>
        [DllImport("importer.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "ImportXml_Append_Wan")]
        public static extern int ImportXml_Append_Wan(string xmlFileName);

        /// <summary>
        /// Starts with zero free slots and a maximum of eight, so no task can enter until the
        /// constructor releases them.
        /// </summary>
        private SemaphoreSlim SemaphoreDownload = new SemaphoreSlim(0, 8);

        /// <summary>
        /// Releasing all eight slots here fills the semaphore to its maximum; any further Release
        /// without a matching wait would throw SemaphoreFullException.
        /// </summary>
        public AgentScanFinishedHandler()
        {
            // maximum concurrent threads with download
            SemaphoreDownload.Release(8);
        }

        public static AgentScanFinishedHandler Instance { get { return lazy.Value; } }

        /// <summary>
        /// Throws FormatException at the first failed rule instead of returning false: exactly one
        /// header, the AgentScanFinished code, a non-empty header and a non-empty payload; Consume
        /// catches the exception and answers with ERR.
        /// </summary>
        private bool CheckMessage(IoTMessage iotMessage)
        {
            if (iotMessage.HeaderData.Length != 1)
            {
                throw new FormatException("AgentScanFinished: Incorrect header length.");
            }
            if (iotMessage.MessageCode != MessageCodes.AgentScanFinished)
            {
                throw new FormatException("AgentScanFinished: Incorrect operation code.");
            }
            if (iotMessage.HeaderData[0] == "")
            {
                throw new FormatException("AgentScanFinished: None of the headers can be empty.");
            }
            if (string.IsNullOrEmpty(iotMessage.Payload))
            {
                throw new FormatException("AgentScanFinished: Payload is empty and does not contain the S3 URL.");
            }
            return true;
        }
        public void Consume(IoTMessage iotMessage)
        {
            // Offload to Task to allow REST call to finish and send ACK/ERR async
            Task.Run(async () =>
            {
                // Every step below runs inside this try, so an exception thrown anywhere,
                // including from CheckMessage, the download or the import, ends in an ERR reply.
                try
                {

                    Log.DebugFormat("Receiving Agent Scan Finished. Sender: {0} - Headers {1} - Payload {2}", iotMessage.IoTName,
                        String.Join(",", iotMessage.HeaderData), iotMessage.Payload);
                    if (!CheckMessage(iotMessage))
                    {
                        Log.ErrorFormat("AgentScanFinishedHandler: Incorrect header data {0}", String.Join(",", iotMessage.HeaderData));
                    }
                    // Payload: scanSessionId # @@ # computerId # @@ # S3_URL (S3 bucket URL)
                    if (string.IsNullOrWhiteSpace(iotMessage.Payload))
                    {
                        Log.ErrorFormat("AgentScanFinishedHandler: Incorrect payload {0}", iotMessage.Payload);
                        // The early returns after this point log the problem and send neither ACK
                        // nor ERR.
                        return;
                    }

                    string[] payloadList = iotMessage.Payload.Split(new string[] { "#@@#" }, StringSplitOptions.None);

                    if (payloadList.Length < 3)
                    {
                        Log.ErrorFormat("AgentScanFinishedHandler: Incorrect payload {0}", iotMessage.Payload);
                        return;
                    }

                    if (!int.TryParse(payloadList[0], out int scanSessionId))
                    {
                        Log.ErrorFormat("AgentScanFinishedHandler: no session id identified {0}", iotMessage.Payload);
                        return;
                    }
                    if (!long.TryParse(payloadList[1], out long computerId))
                    {
                        Log.ErrorFormat("AgentScanFinishedHandler: computer id is not identified {0}", iotMessage.Payload);
                        return;
                    }
                    // The sender may only report scans of its own computer.
                    long senderComputerId = AgentUtils.GetComputerIdByAgentIoTName(iotMessage.IoTName);
                    // A result of -1 means no computer matched the sender's IoT name, so that case
                    // is rejected the same way as a mismatch.
                    if (senderComputerId == -1 || senderComputerId != computerId)
                    {
                        Log.ErrorFormat("AgentScanFinishedHandler: computer id {0} does not belong to sender {1}", computerId, iotMessage.IoTName);
                        return;
                    }
                    // Both status updates happen before the download, so a later download or
                    // import failure still leaves the scan recorded as completed by the agent.
                    ScanOrderUtils.UpdatWanAgentScanStatus(scanSessionId, computerId, 1); // 1 = agent has completed scanning
                    AgentUtils.UpdatWanAgentScanStatus(computerId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                    var url = payloadList[2]; // S3 URL
                    // The name is the local time as fourteen digits from year to second, so two
                    // messages handled within the same second share one destination path.
                    string fileName = string.Format("{0:yyyyMMddHHmmss}.xml", DateTime.Now);
                    string scanDownloadPath = WANPaths.Get(WANPaths.PathId.CFG_WAN_RESULTS_DOWNLOAD_PATH);
                    scanDownloadPath = IoTUtils.CreateOrGetDirectory(scanDownloadPath);
                    string destFilePath = Path.Combine(scanDownloadPath, fileName);
                    // The wait sits outside the inner try so that the finally releases a slot only
                    // after one was actually taken.
                    await SemaphoreDownload.WaitAsync(); // get download thread
                    try
                    {
                        var responseData = DownloadScanResultsFromS3(url, destFilePath);
                        Log.InfoFormat("Download from S3 has been returned with code {0}", responseData);
                        // The downloaded file is deleted on both the failure and success paths,
                        // but the waiting flag is reset only when the import succeeds.
                        if (!ImportScanResults(destFilePath))
                        {
                            CleanUp(destFilePath);
                            throw new InvalidOperationException("AgentScanFinished: import of scan results failed.");
                        }
                        CleanUp(destFilePath);
                        // Reset the scan waiting flag.
                        ScanUtils.UpdateWaitingScanFlag(scanSessionId, computerId, WANConstants.CFG_WAN_FALSE_VALUE);
                    }
                    finally
                    {
                        SemaphoreDownload.Release();
                    }
                    // The ACK goes out after the slot is released, so a slow publish does not hold
                    // up other downloads.
                    SendAck(iotMessage.IoTName);
                }
                catch (Exception ex)
                {
                    Log.DebugFormat("AgentScanFinishedHandler Exception {0}", ex.Message);
                    SendErr(iotMessage.IoTName);
                }
            });
        }
        /// <summary>
        /// Returns true whenever the native call returns, whatever status it gives; false comes
        /// only from a managed exception raised by the call, such as a missing DLL or entry point.
        /// </summary>
        private static bool ImportScanResults(string scanFile)
        {
            try
            {
                int importStatus = ImportXml_Append_Wan(scanFile);
                Log.DebugFormat("ImportXml_Append_Wan: {0}", importStatus);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error("Error importing scan results", ex);
                return false;
            }
        }
        /// <summary>
        /// File.Delete raises no error when the file does not exist, so calling this after a
        /// partial download does not throw for that reason.
        /// </summary>
        private static bool CleanUp(string scanFile)
        {
            File.Delete(scanFile);
            Log.DebugFormat("Delete imprted scanned file: {0}", scanFile);
            return true;
        }
        /// <summary>
        /// Turns the agent's URL into a bucket and key, fetches the object into destFilePath and
        /// returns the HTTP status S3 reported; failures are logged and rethrown so that Consume
        /// replies with ERR.
        /// </summary>
        private static HttpStatusCode DownloadScanResultsFromS3(string url, string destFilePath)
        {
            try
            {
                using (IAmazonS3 s3Client = AmazonClientFactory.CreateAmazonS3Client(false))
                {
                    // Regular expression pattern to match S3 URIs
                    // extract bucket name and object key from the URI given by the agent (both presigned and non-presigned URLs are accepted)
                    const string s3UriPattern = @"s3://([^/]+)/(.+)\?.*";

                    // Create a regex object with the pattern
                    Match m = Regex.Match(url, s3UriPattern);

                    string bucketName, objectKey;
                    // Check if the URL matches the S3 URI pattern
                    if (m.Success)
                    {
                        // Extract bucket name and object key from the match
                        bucketName = m.Groups[1].Value;
                        objectKey = m.Groups[2].Value;
                    }
                    else
                    {
                        // Parse the URL
                        UriBuilder ub = new UriBuilder(url);
                        ub.Query = string.Empty; // Remove query parameters
                                                 // Extract the bucket name from the host
                        bucketName = ub.Uri.Host.Contains(".") ? ub.Uri.Host.Split('.')[0] : ub.Uri.Host;
                        if (bucketName.Contains("."))
                        {
                            bucketName = bucketName.Split('.')[0];
                        }

                        // Extract the object key from the path
                        objectKey = ub.Uri.AbsolutePath.TrimStart('/');
                    }

                    Log.DebugFormat("Starting download from Bucket: {0} -- Key: {1}", bucketName, objectKey);

                    var request = new GetObjectRequest
                    {
                        BucketName = bucketName,
                        Key = objectKey,
                    };

                    // File.Create truncates the destination file, so each run of this delegate
                    // starts from an empty file and overwrites anything a previous run left
                    // behind.
                    return IoTUtils.MethodWithRetry(() =>
                    {
                        var statusCode = System.Net.HttpStatusCode.OK;
                        using (var response = s3Client.GetObject(request))
                        {
                            using (var responseStream = response.ResponseStream)
                            {
                                using (var fileStream = File.Create(destFilePath))
                                {
                                    responseStream.CopyTo(fileStream);
                                    // The status is read only after the whole stream has been
                                    // copied, so a copy that throws never reports OK.
                                    statusCode = response.HttpStatusCode;
                                }
                            }
                        }
                        Log.DebugFormat("Scan results downloaded successfully to path {0}", destFilePath);
                        return statusCode;
                    });
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Exception caught when downloading scan results from S3. Message: {0}", ex.Message);
                throw ex;
            }
        }
        private static async Task DownloadFileAsyncAndSave(string url, string destFilePath)
        {
            try
            {
                HttpClient client = new HttpClient();
                HttpResponseMessage response = await client.GetAsync(url);
                while (response.StatusCode != HttpStatusCode.OK)
                {
                    Log.DebugFormat("Retrying the download of url {0} after receiving response status: {1}", url, response.StatusCode);
                    await Task.Delay(3000);
                    response = await client.GetAsync(url);
                }
                Log.DebugFormat("Scan results successfully downloaded from {0}", url);
                var fileBytes = await response.Content.ReadAsByteArrayAsync();
                File.WriteAllBytes(destFilePath, fileBytes);
                Log.DebugFormat("Scan results downloaded successfully saved to {0}", destFilePath);
            }
            catch (HttpRequestException e)
            {
                Log.DebugFormat("An error occurred: {0}", e.Message);
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
        }

        /// <summary>
        /// Reads the tenant id and this server's thing name from settings; the meta message
        /// addresses the agent named by iotName within that tenant, and the reply carries only the
        /// server's thing name and the message code.
        /// </summary>
        private void SendAckErr(MessageCodes messageCode, string iotName)
        {
            SimpleConfig settingsService = IoTUtils.CreateSimpleConfig();
            // Connection to the agent
            string tenantId = settingsService.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string thingName = settingsService.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            string serverIoTName = settingsService.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);
            IoTMetaMessage metaMessage = new IoTMetaMessage();
            metaMessage.TenantId = tenantId;
            metaMessage.IoTName = iotName;
            IoTMessage iotReply = new IoTMessage() { IoTName = thingName, MessageCode = messageCode };
            IoTPublisher.Publish(metaMessage, iotReply);
        }

        private void SendAck(string iotName)
        {
            // An agent's scan report is answered with the server-side ServerScanFinished codes,
            // ACK for success here and ERR in SendErr.
            SendAckErr(MessageCodes.ServerScanFinished_ACK, iotName);
        }

        private void SendErr(string iotName)
        {
            SendAckErr(MessageCodes.ServerScanFinished_ERR, iotName);
        }
    }
}
