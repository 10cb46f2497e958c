using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using CrmiModuleLib;
using Logging;
using WANSettings;

namespace Protocols.WANProtocols
{
    public class IoTUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static SimpleConfig CreateSimpleConfig()
        {
            var result = new SimpleConfigClass();
            result.UseAlternateStorage(WANPaths.Get(WANPaths.PathId.SimpleConfigAlternateStorage));
            return result;
        }

        public static string GetItemValueFromSimpleConfig(string itemName)
        {
            return CreateSimpleConfig().GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, itemName)?.Trim();
        }

        public static long parseComputerId(String strId)
        {
            try
            {
                return Int64.Parse(strId);
            }
            catch (Exception)
            {
                throw new Exception(string.Format("Could not parse Computer ID from {0}", strId));
            }
        }

        /// <summary>
        /// Configures .NET's TLS/SSL protocol version(s) to make use of, and gracefully falls back
        /// on other protocol versions when any one version fails.
        /// </summary>
        public static void ConfigureTLSOptions()
        {
            // More info on .NET's TLS/SSL configuration can be found in the following links:
            // https://docs.microsoft.com/en-us/dotnet/framework/network-programming/tls
            // https://stackoverflow.com/a/28858735
            ServicePointManager.SecurityProtocol =
                (ServicePointManager.SecurityProtocol & ~SecurityProtocolType.Ssl3) |
                SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }

        public static bool IsTLSException(Exception ex)
        {
            // This approach for checking if an exception comes from a TLS setup issue is not ideal, but unfortunately
            // .NET does not include specific checks for this. The related GitHub issue can be found here:
            // https://github.com/dotnet/runtime/issues/38451
            return ex.Message.Contains("Could not create SSL/TLS secure channel");
        }

        public static string ACKERRConfigItemName(MessageCodes messageCode, string senderIoTName)
        {
            return string.Format("{0}{1}{2}", (int)messageCode, "#@@#", senderIoTName);
        }

        public static string ErrorCountConfigItemName(MessageCodes messageCode, string senderIoTName)
        {
            return string.Format("ERRORCOUNT-{0}{1}{2}", (int)messageCode, "#@@#", senderIoTName);
        }

        public static string AttemptCountConfigItemName(MessageCodes messageCode, string senderIoTName)
        {
            return string.Format("ATTEMPTCOUNT-{0}{1}{2}", (int)messageCode, "#@@#", senderIoTName);
        }

        public static IoTMetaMessage CreateRetryAfterErrorIoTMetaMessage(IoTMessage errorIotMessage, bool fromAgentToServer = true)
        {
            SimpleConfig simpleConfig = CreateSimpleConfig();

            string myIoTName = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            string tenantId = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string serverIoTName = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERIOTNAME);

            string topic = FormatTopicName(tenantId, fromAgentToServer ? serverIoTName : "");
            if (!isTopicStringCorrect(topic))
            {
                topic = "";
            }
            
            return new IoTMetaMessage()
            {
                IoTName = myIoTName,
                TenantId = tenantId,
                TopicName = topic,
                CertificationPath = WANPaths.Get(WANPaths.PathId.Certificates)
            };
        }

        public static string FormatTopicName(string tenantId, string clientId)
        {
            return string.Format("{0}/{1}", tenantId, clientId);
        }

        public static bool isTopicStringCorrect(string topicString)
        {
            //AWS/IoT/General freq
            if (topicString.Length * 2 > 256)
            {
                return false;
            }

            //AWS/IoT/General freq
            if (topicString.Split('/').Length - 1 > 7)
            {
                return false;
            }

            return true;
        }

        public static byte[] CertToBytes(string certFilePath)
        {
            var lines = new System.Collections.Generic.List<String>();
            using (var stream = File.OpenRead(certFilePath))
            using (var reader = new System.IO.StreamReader(stream))
            {
                reader.ReadLine(); // Skip the header line (-----BEGIN CERTIFICATE-----)
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line == "-----END CERTIFICATE-----")
                        break;
                    lines.Add(line);
                }
            }

            //Concatenate all the lines
            var concatenatedCertData = lines.Aggregate("", (partial, next) => partial + next);

            Log.DebugFormat(string.Format("Concatenated certificate lines ({0}):\n{1}", certFilePath, concatenatedCertData));

            return Encoding.ASCII.GetBytes(concatenatedCertData);
        }

        private static int CalculateBackoffDelay(int retryCount, int baseDelayMs, int maxDelayMs, Random random)
        {
            return Math.Min((int)Math.Pow(2, retryCount - 1) * baseDelayMs + random.Next(baseDelayMs), maxDelayMs);
        }

        /// <summary>
        /// Executes an action with retries in case of errors. The method retries with exponential backoff and jitter delay
        /// for a predefined number of times, unless the action succeeds earlier.
        /// </summary>
        /// <param name="methodToExecute">The action to execute with retries.</param>
        public static void MethodWithRetry(Action methodToExecute)
        {
            var random = new Random();

            for (int retryCount = 0; retryCount < WANConstants.MaxRetriesForExternalServices; retryCount++)
            {
                try
                {
                    methodToExecute.Invoke();
                    return; // Success, exit the method
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }

                int delay = CalculateBackoffDelay(retryCount, 
                    WANConstants.BaseDelayMs, WANConstants.MaxDelayMs, random);
                Log.DebugFormat(
                    "Retrying... Attempt {0} of {1}. Delay: {2} ms",
                    retryCount, 
                    WANConstants.MaxRetriesForExternalServices,
                    delay);

                Thread.Sleep(delay);
            }

            throw new Exception("Unexpected error occurred!!!");
        }

        /// <summary>
        /// Executes a function with retries in case of errors. The method retries with exponential backoff and jitter delay
        /// for a predefined number of times, unless the function succeeds earlier.
        /// </summary>
        /// <typeparam name="T">The return type of the function to execute.</typeparam>
        /// <param name="methodToExecute">The function to execute with retries.</param>
        /// <returns>The result of the function if it succeeds.</returns>
        /// <exception cref="Exception">Thrown if the function fails after all retries.</exception>
        public static T MethodWithRetry<T>(Func<T> methodToExecute)
        {
            var random = new Random();

            for (int retryCount = 0; retryCount < WANConstants.MaxRetriesForExternalServices; retryCount++)
            {
                try
                {
                    return methodToExecute.Invoke();
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }

                int delay = CalculateBackoffDelay(retryCount, 
                    WANConstants.BaseDelayMs, WANConstants.MaxDelayMs, random);
                Log.DebugFormat("Retrying... Attempt {0} of {1}. Delay: {2} ms", retryCount, 
                    WANConstants.MaxRetriesForExternalServices, delay);
                Thread.Sleep(delay);                
            }

            throw new Exception("Unexpected error occurred!!!");
        }

        /// <summary>
        /// Creates a presigned URL for accessing an S3 resource with the specified verb.
        /// </summary>
        /// <param name="filePath">The relative path to the S3 object (e.g. /scripts.7z).</param>
        /// <param name="verb">The HTTP verb associated with the presigned request.</param>
        /// <param name="deliverThroughDefaultCloudFrontDistribution">Whether to make use of the default Cloud Front distribution.</param>
        /// <returns>A presigned URL that can be used for accessing the specified object.</returns>
        /// <exception cref="Exception">Thrown if an unknown error occurs during URL creation after the pre-defined number of retries.</exception>
        public static string CreatePresignedS3Url(string filePath, HttpVerb verb,
            bool deliverThroughDefaultCloudFrontDistribution = false)
        {
            int retryCount = 0;
            var random = new Random();

            while (retryCount < WANConstants.MaxRetriesForExternalServices)
            {
                try
                {
                    using (IAmazonS3 s3Client = AmazonClientFactory.CreateAmazonS3Client(deliverThroughDefaultCloudFrontDistribution))
                    {
                        var presigned = new GetPreSignedUrlRequest
                        {
                            BucketName = WANConstants.S3BucketName,
                            Key = filePath,
                            Verb = verb,
                            Expires = DateTime.UtcNow.AddHours(24)
                        };

                        string resultUrl = s3Client.GetPreSignedURL(presigned);
                        if (deliverThroughDefaultCloudFrontDistribution)
                        {
                            resultUrl = resultUrl
                                .Replace(
                                $"{WANConstants.S3BucketName}.{WANConstants.CloudFrontDefaultDomainForPatches}",
                                WANConstants.CloudFrontDefaultDomainForPatches);
                        }
                        Log.DebugFormat("Successfully created pre-signed URL for: {0}", filePath);

                        return resultUrl;
                    }
                }
                catch (Exception ex)
                {
                    Log.DebugFormat(
                        "Error encountered during pre-signed URL creation. Message: {0}", 
                        ex.Message);

                    retryCount++;
                    if (retryCount < WANConstants.MaxRetriesForExternalServices)
                    {
                        int delay = CalculateBackoffDelay(retryCount, 
                            WANConstants.BaseDelayMs, WANConstants.MaxDelayMs, random);
                        Log.DebugFormat(
                            "Retrying... Attempt {0} of {1}. Delay: {2} ms",
                            retryCount, 
                            WANConstants.MaxRetriesForExternalServices,
                            delay);

                        Thread.Sleep(delay);
                    }
                    else
                    {
                        Log.DebugFormat("Max retries exceeded. Giving up.");
                        throw;
                    }
                }
            }

            throw new Exception("Unexpected error occurred during pre-signed URL creation.");
        }

        /// <summary>
        /// Uploads an existing local file to S3 at the specified path.
        /// This method will keep retrying the upload in case of exceptions, with an incremental 
        /// delay in between retries, for a predefined number of times.
        /// </summary>
        /// <param name="localFilePath">The full local path for the file to be uploaded (e.g. C:\\Scripts\\scripts.7z).</param>
        /// <param name="S3Path">The path for the file upload destination (e.g. scan/myTenantID/myInstallationID/myAgentIOTName/txState.txt).</param>
        /// <exception cref="Exception">Thrown if an unknown error occurs during upload to S3 after the pre-defined number of retries.</exception>
        public static async Task UploadToS3Url(string localFilePath, string S3Path)
        {
            int retryCount = 0;
            var random = new Random();

            while (retryCount < WANConstants.MaxRetriesForExternalServices)
            {
                try
                {
                    using (IAmazonS3 s3Client = AmazonClientFactory.CreateAmazonS3Client(false))
                    {
                        var fileTransferUtility = new TransferUtility(s3Client);
                        using (var fileToUpload = new FileStream(localFilePath, FileMode.Open, FileAccess.Read))
                        {
                            await fileTransferUtility.UploadAsync(fileToUpload, WANConstants.S3BucketName, S3Path);
                            Log.DebugFormat(
                                "File successfully uploaded to S3 path: {0}", 
                                S3Path);

                            return; // Exit if the upload is successful
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.DebugFormat(
                        "Unknown error encountered during upload to S3. Message: {0}",
                        ex.Message);

                    retryCount++;
                    if (retryCount < WANConstants.MaxRetriesForExternalServices)
                    {
                        int delay = CalculateBackoffDelay(retryCount, 
                            WANConstants.BaseDelayMs, WANConstants.MaxDelayMs, random);

                        Log.DebugFormat(
                            "Retrying... Attempt {0} of {1}. Delay: {2} ms",
                            retryCount, 
                            WANConstants.MaxRetriesForExternalServices,
                            delay);

                        Thread.Sleep(delay);
                    }
                    else
                    {
                        Log.DebugFormat("Max retries exceeded. Giving up.");
                        throw;
                    }
                }
            }

            throw new Exception("Unexpected error occurred during uploading to S3.");
        }

        public static string CreateOrGetDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                return Directory.CreateDirectory(path).FullName;
            }
            return path;
        }

        public static bool FileTryDelete(string path)
        {
            try
            {
                File.Delete(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string MakeScanOrderDirectory()
        {
            string installationId = GetItemValueFromSimpleConfig(WANConstants.CFG_WAN_ITEMNAME_INSTALLATIONID);
            string scanOrdersDirectory = Path.Combine(WANPaths.Get(WANPaths.PathId.LanGuardScanOrders), installationId);
            CreateOrGetDirectory(scanOrdersDirectory);
            return scanOrdersDirectory;
        }

        public static void DownloadOperationsProfiles(string url)
        {   
            string agentFilesPath = Path.Combine(MakeScanOrderDirectory(), WANConstants.OperationsProfilesFileName);
            var downloadResult = TryDownloadFileWithRetries(url, agentFilesPath);
            if (downloadResult != DownloadResult.Success) {
                throw new Exception("Unexpected error occurred during downloading operationsprofiles file.");
            }
        }

        public static void DownloadUpdateResources(string url)
        {
            string installationConfigBasedUpdateResourcesFolder = MakeScanOrderDirectory();
            string tempUpdateResourcesDir = CreateOrGetDirectory(Path.Combine(installationConfigBasedUpdateResourcesFolder, "temp"));
            Directory.GetFiles(tempUpdateResourcesDir)?.ToList().ForEach(srcfile =>
            {
                File.Delete(srcfile);
            });
            string updateResourcesZipPath = Path.Combine(tempUpdateResourcesDir, "updateResources.zip");
            var downloadResult = TryDownloadFileWithRetries(url, updateResourcesZipPath);
            if (downloadResult != DownloadResult.Success)
            {
                throw new Exception("Unexpected error occurred during downloading updateResources.zip file.");
            }
            ZipFile.ExtractToDirectory(updateResourcesZipPath, tempUpdateResourcesDir);
            File.Delete(updateResourcesZipPath);
            string updateFolder = WANPaths.Get(WANPaths.PathId.UpdatesDir);
            Directory.GetFiles(tempUpdateResourcesDir)?.ToList().ForEach(srcfile =>
            {
                File.Copy(srcfile, Path.Combine(updateFolder, Path.GetFileName(srcfile)), true);
                File.Copy(srcfile, Path.Combine(installationConfigBasedUpdateResourcesFolder, Path.GetFileName(srcfile)), true);
            });
            Directory.Delete(tempUpdateResourcesDir, true);
        }

        /// <summary>
        /// An enum representing possible download file outcomes.
        /// </summary>
        public enum DownloadResult
        {
            Success,
            TLSException,
            WebException,
            UnknownException
        }

        /// <summary>
        /// Tries to download a file to the specified destination path with retries.
        /// </summary>
        /// <param name="srcUrl">The source URL of the file to download.</param>
        /// <param name="destPath">The destination path where the file will be saved.</param>
        /// <param name="bandwidthLimitMB">(Optional) The download bandwidth limit in MB/s.</param>
        /// <returns>Returns `DownloadResult`.</returns>
        public static DownloadResult TryDownloadFileWithRetries(string srcUrl, string destPath, int bandwidthLimitMB = 0)
        {
            var random = new Random();
            var result = DownloadResult.UnknownException;
            bool tlsConfigurationAlreadyAttempted = false;

            for (int retryCount = 0; retryCount < WANConstants.MaxRetriesForExternalServices; retryCount++)
            {
                result = TryDownloadFile(srcUrl, destPath, bandwidthLimitMB);

                if (result == DownloadResult.Success)
                {
                    return result;
                }

                if (result == DownloadResult.TLSException)
                {
                    ConfigureTLSOptions();
                    if (!tlsConfigurationAlreadyAttempted)
                    {
                        // Note: 'retryCount' has to be reset to zero whenever the system needs reconfiguration in order
                        // to accommodate for the possibility that the Server might still be using an old agent version
                        // that has not been updated to make use of TLS 1.2.
                        // For example, retryCount may be first set to 25 after trying a download with TLS 1.0/1.1 and failing.
                        // After configuring to make use of TLS 1.2, retryCount should then be "reset to zero" so that the system
                        // can also attempt to fall back on TLS 1.0/1.1 if there happens to be an issue with TLS 1.2.
                        retryCount = 0;

                        tlsConfigurationAlreadyAttempted = true;
                        Log.Debug("A TLS/SSL version mismatch was detected. The system has been reconfigured and the download will be retried from scratch.");
                    }
                }

                int delay = CalculateBackoffDelay(retryCount, 
                    WANConstants.BaseDelayMs, WANConstants.MaxDelayMs, random);
                Log.DebugFormat("Retrying... Attempt {0} of {1}. Delay: {2} ms",
                                retryCount + 1, WANConstants.MaxRetriesForExternalServices, delay);

                Thread.Sleep(delay);
            }

            return result;
        }

        /// <summary>
        /// Tries to download a file to the specified destination path.
        /// </summary>
        /// <param name="srcUrl">The source URL of the file to download.</param>
        /// <param name="destPath">The destination path where the file will be saved.</param>
        /// <param name="bandwidthLimitMB">(Optional) The download bandwidth limit in MB/s.</param>
        /// <returns>Returns `DownloadResult`.</returns>
        public static DownloadResult TryDownloadFile(string srcUrl, string destPath, int bandwidthLimitMB = 0)
        {
            try
            {
                if (bandwidthLimitMB != 0)
                {
                    using (var downloader = new RateLimitedFileDownloader(bandwidthLimitMB))
                    {
                        Log.DebugFormat("Start downloading file to {0} with BW Limit {1}", destPath, bandwidthLimitMB);
                        downloader.DownloadFile(srcUrl, destPath);
                        Log.DebugFormat("File downloaded successfully {0}", destPath);
                    }
                }
                else
                {
                    using (var wc = new WebClient())
                    {
                        wc.DownloadFile(srcUrl, destPath);
                    }
                }

                return DownloadResult.Success;
            }
            catch (WebException webEx)
            {
                Log.Error("WebException occurred while downloading file", webEx);

                if (webEx.Response != null)
                {
                    using (var responseStream = webEx.Response.GetResponseStream())
                    using (var reader = new StreamReader(responseStream))
                    {
                        Log.Error("Response Body: " + reader.ReadToEnd());
                    }
                }

                // Check if exception is TLS/SSL related
                if (IsTLSException(webEx))
                {
                    return DownloadResult.TLSException;
                }

                return DownloadResult.WebException;
            }
            catch (Exception ex)
            {
                Log.Error("Error downloading file", ex);

                return DownloadResult.UnknownException;
            }
        }

        public static void DownloadViaWebClient(string originUrl, string destinationFilePath, int bandwidthLimitMB = 0)
        {
            var downloadResult = TryDownloadFileWithRetries(originUrl, destinationFilePath, bandwidthLimitMB);
            if (downloadResult != DownloadResult.Success)
            {
                throw new Exception("Unexpected error occurred during downloading file.");
            }
        }

        public class IpInfo 
        {
            public string networkId; 
            public string ip; 
        }

        public static List<IpInfo> GetLocalIps()
        {
            List<IpInfo> ipInfoList = new List<IpInfo>();

            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ipAddressInformation in networkInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (ipAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ipAddressInformation.Address))
                        {
                            string localIp = ipAddressInformation.Address.ToString();
                            // Counted from the mask: Mono does not implement PrefixLength.
                            int prefixLength = ipAddressInformation.IPv4Mask.GetAddressBytes().Sum(b => Convert.ToString(b, 2).Count(c => c == '1'));
                            string localNetwork = GetNetworkCIDR(GetPrefix(localIp, prefixLength), prefixLength);

                            IpInfo ipInfo = new IpInfo
                            {
                                networkId = localNetwork,
                                ip = localIp
                            };

                            ipInfoList.Add(ipInfo);
                            break;
                        }
                    }
                }
            }

            return ipInfoList;
        }

        private static string GetNetworkCIDR(string prefix, int prefixLength)
        {
            return $"{prefix}/{prefixLength}";
        }

        private static string GetPrefix(string ip, int prefixLength)
        {
            long ipLong = IpToLong(ip);
            long mask = ~((1 << (32 - prefixLength)) - 1);
            return LongToIp(ipLong & mask);
        }

        private static long IpToLong(string ipAddress)
        {
            if (IPAddress.TryParse(ipAddress, out IPAddress ip))
            {
                byte[] bytes = ip.GetAddressBytes();
                return (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
            }
            return 0;
        }
        private static string LongToIp(long ipLong)
        {
            byte[] bytes = new byte[4];
            bytes[0] = (byte)((ipLong >> 24) & 255);
            bytes[1] = (byte)((ipLong >> 16) & 255);
            bytes[2] = (byte)((ipLong >> 8) & 255);
            bytes[3] = (byte)(ipLong & 255);
            return $"{bytes[0]}.{bytes[1]}.{bytes[2]}.{bytes[3]}";
        }



        public class RestRequestException : Exception
        {
            public System.Net.HttpStatusCode StatusCode { get; }

            public RestRequestException(System.Net.HttpStatusCode statusCode, string message) : base(message)
            {
                StatusCode = statusCode;
            }
        }

        public static string PrepareUpdateResources(string agentIoTName)
        {
            string[] filenames = new string[] { "scripts.7z", "configFiles.7z", "index.txt", "dorvalix12updateinfo.xml" };
            string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempDir);
            string zipFileName = Path.Combine(tempDir, "updateResources.zip");
            var zipFile = System.IO.Compression.ZipFile.Open(zipFileName, System.IO.Compression.ZipArchiveMode.Create);
            foreach (var filename in filenames) {
                zipFile.CreateEntryFromFile(Path.Combine(WANPaths.Get(WANPaths.PathId.UpdatesDir), filename), filename);
            }
            zipFile.Dispose();

            string tenantId = CreateSimpleConfig().GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_TENANTID);
            string installationId = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.GUID_GUARDIAN);
            string s3KeyPath = $"scan/{tenantId}/{installationId}/{agentIoTName}/{agentIoTName}-updateResources.zip";

            UploadToS3Url(zipFileName, s3KeyPath).Wait();
            string url = CreatePresignedS3Url(s3KeyPath, HttpVerb.GET, deliverThroughDefaultCloudFrontDistribution: false);
            Directory.Delete(tempDir, true);

            return url;
        }

    }
}
