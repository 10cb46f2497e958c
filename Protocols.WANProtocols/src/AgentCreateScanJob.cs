using Amazon.IoT;
using Amazon.IoT.Model;
using Amazon.Runtime;
using Amazon.S3;
using Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Protocols.WANProtocols.DBUtils;
using Protocols.WANProtocols.WanServer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using UnmanagedLibraries;
using WANSettings;

namespace Protocols.WANProtocols
{
    /// <summary>
    /// Starts queued agent scans as AWS IoT jobs, cancels scans marked for cancellation, and
    /// returns one combined status for both.
    /// </summary>
    public class AgentCreateScanJob : AbstractWanServer, IWanServer
    {
        /// <summary>
        /// Success is 0 and every failure is negative. Callers retry only on TLSError.
        /// </summary>
        public enum ScanJobResult
        {
            Success = 0,
            UnknownError = -1,
            InvalidArn = -2,
            TLSError = -3,
            ServerError = -4,
            AgentUnLicensed = -5
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public int StartAgentScanJob()
        {
            // Each entry maps a computer id to a JSON description read below for its "profile",
            // "iotname" and "session" fields.
            var jobDescriptions = DBUtils.ScanOrderUtils.FetchAndClearIoTScanJobs(WANConstants.DB_COMPUTERSETTINGS_IOTJOBSCATEGORY, WANConstants.DB_COMPUTERSETTINGS_SCANREQUEST);
            LoadWanServerParams();
            // ToList runs every job now, even after an earlier one fails. The results are combined
            // only at the end.
            var results = jobDescriptions.Select((KeyValuePair<long, string> iotJob) =>
            {
                var computerId = iotJob.Key;
                // An unlicensed computer is skipped before its description is parsed, and it still
                // counts as a failure in the return value.
                if (!IsComputerLicensed(computerId))
                {
                    Log.Warn($"Computer [{computerId}] is not licensed and could not start scan on this computer.");
                    return ScanJobResult.AgentUnLicensed;
                }

                var actualJobDescription = JObject.Parse(iotJob.Value);
                // A missing field yields null rather than throwing. A null session then fails the
                // int parse in the private overload.
                var scanProfile = actualJobDescription["profile"]?.ToString();
                var iotName = actualJobDescription["iotname"]?.ToString();
                var session = actualJobDescription["session"]?.ToString();

                var result = StartAgentScanJob(iotName, scanProfile, session);
                // A TLS failure is retried exactly once after the TLS options are reconfigured. A
                // second failure is returned as it is.
                if (result == ScanJobResult.TLSError)
                {
                    IoTUtils.ConfigureTLSOptions();
                    result = StartAgentScanJob(iotName, scanProfile, session);
                }
                return result;
            }).ToList();

            // Cancellations run after all starts, with the same single TLS retry.
            var scansToCancel = DBUtils.ScanOrderUtils.GetScansToCancel();
            var scanResults = scansToCancel.Select((scan) =>
            {
                var result = CancelIoTJobAndCleanUp(scan.JobId, scan.ComputerId, scan.SessionId);
                if (result == ScanJobResult.TLSError)
                {
                    IoTUtils.ConfigureTLSOptions();
                    result = CancelIoTJobAndCleanUp(scan.JobId, scan.ComputerId, scan.SessionId);
                }
                return result;
            }).ToList();

            // Returns -1 if any start or cancel did not succeed. It returns 0 otherwise, including
            // when there was nothing to start or cancel.
            return results.Concat(scanResults).ToList().Any(response => response != ScanJobResult.Success) ? -1 : 0;
        }

        /// <summary>
        /// Only a result of exactly 1 means licensed. Any exception counts as unlicensed.
        /// </summary>
        private bool IsComputerLicensed(long computerId)
        {
            var result = 0;

            try
            {
                var nssHandle = DBProcessorOPLibrary.CreateNssa("<NSSA-LICENSE-KEY>");
                DBProcessorOPLibrary.SetIsComputerLicensed(nssHandle, computerId, 1, 1, 0, ref result);
                DBProcessorOPLibrary.FreeNssa(nssHandle);
            }
            catch (Exception ex)
            {
                Log.Error("Error in checking license: ", ex);
                result = 0;
            }
            return result == 1;
        }

        /// <summary>
        /// A job that AWS rejects or cannot find is treated as already gone, so the local
        /// running-scan entries are still cleaned up. Only a non-OK status or another exception
        /// leaves them in place.
        /// </summary>
        public ScanJobResult CancelIoTJobAndCleanUp(string jobId, long computerId, string sessionId)
        {
            try
            {
                var amazonIoTClient = AmazonClientFactory.CreateAmazonIoTClient();

                try
                {
                    // Force also cancels executions that are already in progress on the device.
                    var cancelJobResponse = amazonIoTClient.CancelJobAsync(new CancelJobRequest
                    {
                        JobId = jobId,
                        Force = true
                    }).GetAwaiter().GetResult();

                    // Returns before the cleanup below, so the running-scan entries remain for a
                    // later attempt.
                    if (cancelJobResponse.HttpStatusCode != HttpStatusCode.OK)
                    {
                        Log.ErrorFormat("Failed to cancel AWS IoT Job with JobId: {0}", jobId);
                        return ScanJobResult.ServerError;
                    }
                    Log.DebugFormat("AWS IoT Job with JobId: {0} has been cancelled.", jobId);
                }
                catch (InvalidRequestException)
                {
                    Log.WarnFormat("Invalid cancellation request for AWS IoT Job with JobId: {0}", jobId);
                }
                catch (ResourceNotFoundException)
                {
                    Log.DebugFormat("AWS IoT Job with id {0} was not found. Assuming it was cleaned up by AWS.", jobId);
                }


                // Reached after a successful cancel and after either of the two tolerated
                // exceptions.
                DBUtils.ScanOrderUtils.CleanUpRunningScanEntries(computerId, sessionId);
                return ScanJobResult.Success;
            }
            catch (Exception ex)
            {
                // A TLS error is reported separately so the caller can reconfigure TLS and retry.
                if (IoTUtils.IsTLSException(ex))
                {
                    Log.Warn("A TLS exception was thrown. Configure TLS options and try again.");
                    return ScanJobResult.TLSError;
                }
                Log.ErrorFormat("Error while cancelling AWS IoT Job with JobId: {0}, error {1}", jobId, ex);
                return ScanJobResult.UnknownError;
            }
        }

        /// <summary>
        /// A missing file is not an error and returns 0. Only a failed upload returns -1. The key
        /// scan/{tenant}/{installation}/{file} is the same path that CreateJobDocument presigns.
        /// </summary>
        public static int UploadOperationsProfiles(string tenantId)
        {
            Log.Info(">>");
            var branding = Branding.BrandingFactory.Make();
            var installationId = branding.GetString(Branding.BrandingID.INSTALLATION_ID);

            try
            {
                var operationsProfilesFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LANDETRO\\LanGuard 12\\", "Update", WANConstants.OperationsProfilesFileName);
                if (File.Exists(operationsProfilesFilePath))
                {
                    var uploadToS3Task = IoTUtils.UploadToS3Url(operationsProfilesFilePath, "scan/" + tenantId + "/" + installationId + "/" + WANConstants.OperationsProfilesFileName);
                    // Blocks until the upload ends. A failure surfaces as an AggregateException
                    // and is caught below.
                    uploadToS3Task.Wait();
                }
                else
                {
                    Log.DebugFormat("Could not upload operations profiles to S3 because the file does not exist at {0}", operationsProfilesFilePath);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Could not upload operationsprofiles file to S3: ", ex);
                Log.Info("<<");
                return -1;
            }
            Log.Info("<<");
            return 0;
        }

        private static string CreateJobDocument(string tenantId, string installationId, string scanProfile, string updateResourcesUrl, string resultsUrl, string session)
        {
            var presignedOperationsProfileUrl = string.Format("${{aws:iot:s3-presigned-url:https://{0}.s3.amazonaws.com/scan/{1}/{2}/{3}}}", WANConstants.S3BucketName, tenantId, installationId, WANConstants.OperationsProfilesFileName);

            return JsonConvert.SerializeObject(new IoTJobDocument(
                "Languard WAN scan over IoT Job.",
                "1.0",
                "scan",
                scanProfile,
                updateResourcesUrl,
                presignedOperationsProfileUrl,
                resultsUrl,
                session));
        }

        /// <summary>
        /// The job id is generated here instead of by AWS, so it is known and returned even though
        /// the response is only logged. The job targets a single thing.
        /// </summary>
        private static string CreateIoTJob(IAmazonIoT amazonIoTClient, string thingARN, string jobDocument)
        {
            var jobId = Guid.NewGuid().ToString();
            var roleArn = string.Format("arn:aws:iam::{0}:role/service-role/{1}", WANConstants.AWS_ACCOUNT, WANConstants.JOB_PRE_SIGNING_ROLE);

            CreateJobRequest jobRequest = new CreateJobRequest
            {
                JobId = jobId,
                Description = "Scan Now WAN request",
                Targets = new List<string> { thingARN },
                Document = jobDocument,
                PresignedUrlConfig = new PresignedUrlConfig
                {
                    RoleArn = roleArn
                },
                TimeoutConfig = new TimeoutConfig
                {
                    InProgressTimeoutInMinutes = WANConstants.JobTimeoutInMinutes
                }
            };

            IoTUtils.MethodWithRetry(() =>
            {
                // A non-OK status becomes an exception so that MethodWithRetry sees it as a
                // failure. A faulted call rethrows through response.Result.
                var task = amazonIoTClient.CreateJobAsync(jobRequest).ContinueWith(response =>
                {
                    CreateJobResponse jobResponse = response.Result;
                    if (jobResponse.HttpStatusCode != HttpStatusCode.OK)
                    {
                        return false;
                    }

                    Log.DebugFormat("Job has been created with Job Id: {0} Description: {1}", jobResponse.JobId, jobResponse.Description);
                    return true;
                });

                if (!task.Result)
                    throw new Exception("AmazonIoTClient.CreateJob failed");
            });

            return jobId;
        }

        /// <summary>
        /// The session must parse as an int. If it does not, no job is created and UnknownError is
        /// returned.
        /// </summary>
        private ScanJobResult StartAgentScanJob(string iotName, string scanProfile, string session)
        {
            Log.DebugFormat("Requesting agent scan job for computer with iotName: {0}", iotName);
            try
            {
                int sessionId;
                if (int.TryParse(session, out sessionId))
                {
                    // The previous status for this session is cleared before the job is created.
                    DBUtils.ScanOrderUtils.ClearWanAgentScanStatus(sessionId);
                }
                else
                {
                    throw new Exception("Could not parse scan session id");
                }

                var amazonIoTClient = AmazonClientFactory.CreateAmazonIoTClient();

                var thingARN = IoTUtils.MethodWithRetry(() =>
                {
                    var response = amazonIoTClient.DescribeThing(iotName);
                    var arn = response?.ThingArn;
                    // An empty ARN is thrown inside the lambda so it is handled like a failed
                    // DescribeThing call.
                    if (string.IsNullOrWhiteSpace(arn))
                    {
                        throw new Exception("No valid thing name has been identified.");
                    }

                    return arn;
                });

                if (string.IsNullOrWhiteSpace(thingARN))
                {
                    Log.ErrorFormat($"No valid thing name has been identified.");
                    return ScanJobResult.InvalidArn;
                }

                // This presigned S3 url will enable the agent to publish its results at
                // a later time.
                var resultsPresignedUrl = IoTUtils.CreatePresignedS3Url($"scan/{TenantId}/{DateTime.Now.ToString("yyyyMMddHHmmss")}-{iotName}.xml", HttpVerb.PUT, false);
                var updateResourcesUrl = IoTUtils.PrepareUpdateResources(iotName);
                var jobDocument = CreateJobDocument(TenantId, InstallationId, scanProfile, updateResourcesUrl, resultsPresignedUrl, session);
                var jobId = CreateIoTJob(amazonIoTClient, thingARN, jobDocument);
                // Saved only once the job exists. Any earlier failure leaves no running-scan
                // entry.
                DBUtils.ScanOrderUtils.SaveRunningScan(AgentUtils.GetComputerIdByAgentIoTName(iotName), jobId, session);
            }
            catch (Exception ex)
            {
                Log.Error("Error while starting agent job", ex);
                return IoTUtils.IsTLSException(ex) ? ScanJobResult.TLSError : ScanJobResult.UnknownError;
            }
            return ScanJobResult.Success;
        }
    }

}
