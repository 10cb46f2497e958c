using System;
using System.Runtime.InteropServices;
using Logging;
using Amazon.IoT;
using Amazon.S3;
using System.Text;
using Amazon.Runtime;
using Amazon;
using WANSettings;
using System.IO;

namespace Protocols.WANProtocols
{
    /// <summary>
    /// Builds AWS IoT and S3 clients from temporary session credentials. The native provisioning
    /// library obtains these from this server's IoT name, certificate and private key.
    /// </summary>
    public class AmazonClientFactory
    {
        /// <summary>
        /// Capacity of each StringBuilder the native call writes into. An output longer than this
        /// cannot be returned.
        /// </summary>
        private const int MAX_INPUT_LENGTH = 2048;

        /// <summary>
        /// Strings are marshalled as narrow ANSI char pointers. A return of 0 means success, as
        /// GetTempAwsCredentials checks.
        /// </summary>
        [DllImport("WANIoTProvisioning.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetControlPlaneCredentials([MarshalAs(UnmanagedType.LPStr)] string iotName, [MarshalAs(UnmanagedType.LPStr)] string certificatePemLocation,
            [MarshalAs(UnmanagedType.LPStr)] string privateKeyLocation, StringBuilder controlPlaneAccessKey, StringBuilder controlPlaneSecretKey, StringBuilder controlPlaneSessionToken);

        /// <summary>
        /// New credentials are fetched on every call. Nothing is cached between clients.
        /// </summary>
        public static IAmazonIoT CreateAmazonIoTClient()
        {
            var simpleConfig = IoTUtils.CreateSimpleConfig();
            var iotName = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            var pemCertificate = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERCERTFILENAME);
            var keysFile = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERPKFILENAME);

            // The config values are file names resolved under CERTS_PATH.
            var certificatePemLocation = Path.Combine(WANPaths.Get(WANPaths.PathId.CERTS_PATH), pemCertificate);
            var privateKeyLocation = Path.Combine(WANPaths.Get(WANPaths.PathId.CERTS_PATH), keysFile);

            return CreateAmazonIoTClient(iotName, certificatePemLocation, privateKeyLocation);
        }

        public static IAmazonS3 CreateAmazonS3Client(bool deliverThroughDefaultCloudFrontDistribution = false)
        {
            var simpleConfig = IoTUtils.CreateSimpleConfig();
            var iotName = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_IOTNAME);
            var pemCertificate = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERCERTFILENAME);
            var keysFile = simpleConfig.GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_SERVERPKFILENAME);

            var certificatePemLocation = Path.Combine(WANPaths.Get(WANPaths.PathId.CERTS_PATH), pemCertificate);
            var privateKeyLocation = Path.Combine(WANPaths.Get(WANPaths.PathId.CERTS_PATH), keysFile);

            return CreateAmazonS3Client(iotName, certificatePemLocation, privateKeyLocation, deliverThroughDefaultCloudFrontDistribution);
        }

        public static SessionAWSCredentials GetTempAwsCredentials(string iotName, string certificatePemLocation, string privateKeyLocation)
        {
            StringBuilder controlPlaneAccessKey = new StringBuilder(MAX_INPUT_LENGTH);
            StringBuilder controlPlaneSecretKey = new StringBuilder(MAX_INPUT_LENGTH);
            StringBuilder controlPlaneSessionToken = new StringBuilder(MAX_INPUT_LENGTH);

            // Any nonzero result throws, so a caller never gets partial credentials.
            int iResult = AmazonClientFactory.GetControlPlaneCredentials(iotName, certificatePemLocation, privateKeyLocation, controlPlaneAccessKey, controlPlaneSecretKey, controlPlaneSessionToken);

            if (iResult == 0)
            {
                return new SessionAWSCredentials(controlPlaneAccessKey.ToString(), controlPlaneSecretKey.ToString(), controlPlaneSessionToken.ToString());
            }
            
            throw new ApplicationException("Unable to get temp AWS credentials via GetControlPlaneCredentials().");
        }

        public static IAmazonIoT CreateAmazonIoTClient(string iotName, string certificatePemLocation, string privateKeyLocation)
        {
            var credentials = GetTempAwsCredentials(iotName, certificatePemLocation, privateKeyLocation);

            var clientConfig = new AmazonIoTConfig
            {
                RegionEndpoint = RegionEndpoint.EUWest1
            };

            return new AmazonIoTClient(credentials, clientConfig);
        }

        public static IAmazonS3 CreateAmazonS3Client(string iotName, string certificatePemLocation, string privateKeyLocation, bool deliverThroughDefaultCloudFrontDistribution = false)
        {
            var credentials = GetTempAwsCredentials(iotName, certificatePemLocation, privateKeyLocation);

            var clientConfig = new AmazonS3Config();

            // ServiceURL and RegionEndpoint are alternatives, so only one of them is set.
            if (deliverThroughDefaultCloudFrontDistribution)
            {
                clientConfig.ServiceURL = "https://" + WANConstants.CloudFrontDefaultDomainForPatches;
            }
            else
            {
                clientConfig.RegionEndpoint = RegionEndpoint.EUWest1;
            }

            return new AmazonS3Client(credentials, clientConfig);
        }
    }
}
