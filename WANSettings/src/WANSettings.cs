/*
 * Builds and caches the file and folder locations the program uses, and holds the shared constants
 * such as file names, config item names, ports and status codes. Callers ask the static
 * WANPaths.Get for a path by PathId. The first call creates the single instance through a Lazy,
 * and its constructor reads two base directories from the branding factory. It then joins them
 * with WANConstants folder and file names into a dictionary. Every later call is only a lookup, so
 * the paths stay fixed for the process, and WANConstants values are read only while that cache is
 * built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Branding;

namespace WANSettings
{
    /// <summary>
    /// Path lookup with one instance per process. The constructor is private, so the static Get is
    /// the only way in.
    /// </summary>
    public class WANPaths
    {
        /// <summary>
        /// Filled once by BuildPathsCache and only read afterwards. It holds one entry for each of
        /// the twelve distinct PathId values, so every alias name resolves through these same keys.
        /// </summary>
        private Dictionary<PathId, string> _paths;

        /// <summary>
        /// Reading lazy.Value runs the factory on first access only. A Lazy&lt;T&gt; created with
        /// just a factory is thread-safe by default, so concurrent first calls still produce a
        /// single instance.
        /// </summary>
        private static WANPaths Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        /// <summary>
        /// The cache is filled before the Lazy hands out the instance, so _Get never sees a null
        /// dictionary.
        /// </summary>
        private WANPaths()
        {
            BuildPathsCache();
        }

        /// <summary>
        /// Members without explicit values are numbered from 0 (ProgramData) to 11
        /// (WanMessagesCache). Each alias below takes its target's number, so it compares equal to
        /// that member and finds the same dictionary entry.
        /// </summary>
        public enum PathId
        {
            ProgramData,
            Certificates,
            AWSRootCACertificate,
            SimpleConfig,
            AgentServersConfig,
            ServersFolder,
            AgentInstallation,
            PatchManagement,
            PatchAgent,
            WanAgentScanResults,
            UpdateFolder,
            WanMessagesCache,

            // Other names callers use for the same paths; each shares its member's entry.
            CERTS_PATH = Certificates,
            CERTIFICATES_PATH = Certificates,
            CERTS_PUBLIC = Certificates,
            CertificatesRootPath = Certificates,
            SimpleConfigAlternateStorage = SimpleConfig,
            CONST_WINCLIENT_PATHS_AGENT = SimpleConfig,
            DATABASE_PATH = AgentServersConfig,
            WANServerInstallationDir = ServersFolder,
            LanGuardScanOrders = ServersFolder,
            PatchAgentBinaryFolder = AgentInstallation,
            PatchBundleDownloadFolder = PatchManagement,
            PatchAgentBinary = PatchAgent,
            CFG_WAN_RESULTS_DOWNLOAD_PATH = WanAgentScanResults,
            UpdatesDir = UpdateFolder,
            DATAFILESFORONERRORRETRIES = WanMessagesCache
        }

        /// <summary>
        /// Reads the two branding base directories once and derives every other path from them with
        /// Path.Combine. Changing a WANConstants name after the first Get has no effect on Get
        /// results, because they come from this cache.
        /// </summary>
        private void BuildPathsCache()
        {
            // Base for every entry except the agent-installation group. For example, a data path
            // of D:\Data gives Certificates D:\Data\wan\certificates and AWSRootCACertificate
            // D:\Data\wan\certificates\AmazonRootCA1.pem.
            string programData = GetDataPath();
            // Base for AgentInstallation, PatchManagement and PatchAgent. For example, E:\Agent
            // gives PatchAgent E:\Agent\PatchAgentWan.exe.
            string agentInstallationPath = GetAgentInstallationPath();
            // The collection initializer calls Add, so a repeated key here would throw
            // ArgumentException during construction. Path.Combine throws ArgumentNullException if
            // a base path is null. A Lazy<T> built from a factory caches that exception, so every
            // later Get rethrows it. If a joined name begins with a root, Path.Combine drops the
            // base before it.
            _paths = new Dictionary<PathId, string>
            {
                { PathId.ProgramData, programData },
                { PathId.Certificates, Path.Combine(programData, WANConstants.CertificatesSubFolder) },
                { PathId.AWSRootCACertificate, Path.Combine(programData, WANConstants.CertificatesSubFolder, WANConstants.DefaultAWSRootCACertificateFileName) },
                { PathId.SimpleConfig, Path.Combine(programData, WANConstants.SimpleConfigFileName) },
                { PathId.AgentServersConfig, Path.Combine(programData, WANConstants.AgentServersConfigFileName) },
                { PathId.ServersFolder, Path.Combine(programData, WANConstants.ServersDataSubFolder) },

                { PathId.AgentInstallation, agentInstallationPath },
                { PathId.PatchManagement, Path.Combine(agentInstallationPath, WANConstants.PatchManagementSubFolder) },
                { PathId.PatchAgent, Path.Combine(agentInstallationPath, WANConstants.PatchAgentFileName) },
                { PathId.WanAgentScanResults, Path.Combine(programData, WANConstants.WanAgentScanResults) },
                { PathId.UpdateFolder, Path.Combine(programData, WANConstants.UpdateFolderName) },
                { PathId.WanMessagesCache, Path.Combine(programData, WANConstants.WanMessagesCache) }
            };
        }

        /// <summary>
        /// The branding string is used exactly as returned, with no trimming or check that the
        /// folder exists.
        /// </summary>
        private string GetDataPath()
        {
            return BrandingFactory.Make().GetString(BrandingID.NetworkGuardNHQData);
        }

        private string GetAgentInstallationPath()
        {
            return BrandingFactory.Make().GetString(BrandingID.AGENT_INSTALL_PATH);
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a value outside the twelve
        /// listed, such as an integer cast to PathId. Every named member and alias is present.
        /// </summary>
        private string _Get(PathId pathId)
        {
            return _paths[pathId];
        }

        /// <summary>
        /// Static entry point. The first call triggers construction and the cache build.
        /// </summary>
        public static string Get(PathId pathId)
        {
            return Instance._Get(pathId);
        }

        /// <summary>
        /// A static field initializer runs before the first static member access, so Instance
        /// always finds this set.
        /// </summary>
        private static readonly Lazy<WANPaths> lazy = new Lazy<WANPaths>(() => new WANPaths());
    }

    /// <summary>
    /// Public static fields that are neither readonly nor const: any assignment changes the value
    /// every later reader in the process sees. Static initializers run in textual order, which
    /// matters for PLACEHOLDER_START below.
    /// </summary>
    public static class WANConstants
    {
        public static int brokerPort = 8883;
        /// <summary>
        /// Kept in days, per its note.
        /// </summary>
        public static int AutoUninstallAgentPeriodDefault = 60; //days
        public static int AgentAckErrorExpirationDays = 7;
        public static int MaxRetriesForExternalServices = 3;
        public static int BaseDelayMs = 1000;
        public static int MaxDelayMs = 5000;

        public static string patchAgentEndpoint = "/service/patchagent";
        public static string agentWanToLanEndpoint = "/service/agentwantolan";
        /// <summary>
        /// This field and HttpServerPort each hold 1072 separately, so changing one does not update
        /// the other.
        /// </summary>
        public static string localHTTPServerUrl = "localhost:1072";
        public static string HttpServerPort = "1072";
        public static int JobTimeoutInMinutes = 180;
        /// <summary>
        /// 86400 = 24 × 60 × 60 seconds.
        /// </summary>
        public static int AgentScanDefaultUpdateTimeout = 86400; // seconds = 1 day
        /// <summary>
        /// The embedded backslash makes this two nested folders on Windows. Path.Combine keeps it
        /// as written.
        /// </summary>
        public static string CertificatesSubFolder = @"wan\certificates";
        public static string WanAgentScanResults = @"wan\scans";
        public static string WanMessagesCache = @"wan\messages";
        public static string DefaultAWSRootCACertificateFileName = "AmazonRootCA1.pem";
        
        /// <summary>
        /// The status codes run consecutively from 2 to 10. No field here holds 0 or 1.
        /// </summary>
        public static int IDN_Status_OneDeployment_StartedDeploying = 2;
        public static int IDN_Status_AfterAllDeployments_Failed = 3;
        public static int IDN_Status_AfterAllDeployments_CompletedWithErrors = 4;
        public static int IDN_Status_AfterAllDeployments_Completed = 5;
        public static int IDN_Status_OneDeployment_RunCommandTimeoutOccured = 6;
        public static int IDN_Status_OneDeployment_Downloading = 7;
        public static int IDN_Status_OneDeployment_DownloadingFailed = 8;
        public static int IDN_Status_OneDeployment_RunCommandFinished = 9;
        public static int IDN_Status_OneDeployment_Sha1Failed = 10;

        /// <summary>
        /// SimpleConfigFileName, AgentServersConfigFileName, ServersDataSubFolder and
        /// PatchManagementSubFolder are also read by WANPaths. Changes only reach its paths if made
        /// before the first Get.
        /// </summary>
        public static string SimpleConfigFileName = "toolcfg_simple.xml";
        public static string AgentServersConfigFileName = "toolcfg_agentservers.xml";
        public static string ServersDataSubFolder = "Servers";
        public static string PatchManagementSubFolder = "PatchManagement";
        public static string ScanOrderFileName = "scanorder.txt";
        public static string OperationsProfilesFileName = "operationsprofiles.7z";
        public static string ScanIoTJobLiteral = "@@@IOTJOB@@@";
        public static string ScanIoTJobSessionLiteral = "@@@IOTJOBSESSION@@@";
        public static string recurrenceFileSuffix = "_recurrence.xml";
        public static string ScanProfileConfigFileName = "scanprofile.cfg";
        public static string AgentRecurrenceConfigFileName = "toolcfg_agentrecurrence.xml";
        public static string remediationAssetsUrlKey = "remediationAssetsUrl";
        /// <summary>
        /// Also joined onto the agent installation folder to form the PatchAgent path.
        /// </summary>
        public static string PatchAgentFileName = "PatchAgentWan.exe";
        public static string DeployPatchesBatFileName = "deploy_patches.bat";
        public static string DeployRebootAttendantFileName = "rebootattendant.exe";
        public static string DeployPatchesDataNode = "Data";
        public static string DeployPatchesPatchAgentIotNameNode = "Patchagentiotname";
        public static string DeployPatchesTenantIdNode = "Tenantid";
        public static string DeployPatchesIotEndpointNode = "Iotendpoint";
        public static string DeployPatchesServerIotNameNode = "Serveriotname";
        public static string DeployPatchesPatchesFolderNode = "Patchesfolder";
        public static string DeployPatchesStatusCodeNode = "StatusCode";
        public static string DeployPatchesTargetIPUsedByServerNode = "Targetipusedbyserver";
        public static string DeployPatchesWanRemediationIdNode = "Wanremediationid";
        public static string DeployPatchesSenderIdNode = "Senderid";
        /// <summary>
        /// Starts with REM, the batch comment keyword, so cmd.exe ignores a line carrying this
        /// text.
        /// </summary>
        public static string DeployPatchesBatFileREMWANHeader = "REM WANData";
        public static string DeploymentIdPlaceholder = "DEPLOYMENTID_PLACEHOLDER";
        public static string DeploymentsIdPlaceholder = "DEPLOYMENTSID_PLACEHOLDER";
        public static string SessionIdPlaceholder = "SESSIONID_PLACEHOLDER";
        public static string UiSessionIdPlaceholder = "UI_SESSIONID_PLACEHOLDER";
        public static string UiComputerIdPlaceholder = "UI_COMPUTERID_PLACEHOLDER";
        public static string TargetIPPlaceholder = "IP_PLACEHOLDER";
        public static string MainAgentIPLiteral = "mainAgentIP";
        public static string AgentIPsLiteral = "agentIPs";
        /// <summary>
        /// Joined onto the data folder to form the UpdateFolder path.
        /// </summary>
        public static string UpdateFolderName = "Update";
        public static string PATCHAGENTWAN_ALREADY_RUNNING = "PATCHAGENTWAN_ALREADY_RUNNING";
        public static string PATCHAGENTWAN_NOT_AVAILABLE = "PATCHAGENTWAN_NOT_AVAILABLE";
        public static string DefaultProfileFullScan = "Full Scan";

        /// <summary>
        /// Flag values are stored as the text "1" and "0", so comparisons must be string
        /// comparisons.
        /// </summary>
        public static string CFG_WAN_TRUE_VALUE = "1";
        public static string CFG_WAN_FALSE_VALUE = "0";

        public static string CFG_WAN_ITEMNAME_CATEGORY = "WanAgent";
        public static string CFG_WAN_ITEMNAME_IOTJOBS_CATEGORY = "IoTJobs";
        public static string CFG_AGENT_ITEMNAME_CATEGORY = "Agent";
        /// <summary>
        /// Same text as DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY, but a separate field. Editing
        /// one leaves the other unchanged.
        /// </summary>
        public static string CFG_WAN_EXPECTED_ACK_ERR_CATEGORY = "IoTExpectedACKERR";
        public static string CFG_WAN_ITEMNAME_TENANTID = "TenantId";
        public static string CFG_WAN_ITEMNAME_SERVERIOTNAME = "ServerIotName";
        public static string CFG_WAN_ITEMNAME_PROVISIONINGCERTFILENAME = "ProvisioningCertificateFilename";
        public static string CFG_WAN_ITEMNAME_PROVISIONINGPKFILENAME = "ProvisioningPrivateKeyFilename";
        public static string CFG_WAN_ITEMNAME_SERVERCERTFILENAME = "ServerCertificateFilename";
        public static string CFG_WAN_ITEMNAME_SERVERPKFILENAME = "ServerPrivateKeyFileName";
        public static string CFG_WAN_ITEMNAME_UNINSTALLREQUESTED = "AgentUninstallRequested";
        public static string CFG_WAN_ITEMNAME_IOTNAME = "IoTName";
        public static string CFG_WAN_ITEMNAME_CLAIMCERTIFICATEID = "ClaimCertificateID";
        public static string CFG_WAN_ITEMNAME_INSTALLATIONID = "InstallationID";
        public static string CFG_WAN_ITEMNAME_COMPUTERID = "ComputerID";
        public static string CFG_WAN_ITEMNAME_AGENTSENABLED = "Enabled";
        public static string CFG_WAN_ITEMNAME_INTERRUPTED = "Interrupted";
        public static string CFG_WAN_ITEMNAME_FORCEUPDATEREQUESTED = "ForceUpdateRequested";
        public static string CFG_WAN_ITEMNAME_IOTJOBUPLOADURLITEMPREFIX = "UPLOADURL@";
        public static string CFG_WAN_ITEMNAME_PENDINGREMEDIATION_PREFIX = "PENDING@";
        public static string CFG_WAN_ITEMNAME_WAITINGRECURRENCEJOB = "WaitingRecurrenceJob";
        public static string CFG_WAN_ITEMNAME_PRESIGNEDS3URL = "PreSignedS3URL";
        public static string CFG_WAN_ITEMNAME_PATCHBWLIMITENABLED = "PatchBWLimitEnabled";
        public static string CFG_WAN_ITEMNAME_PATCHBWLIMIT = "PatchBWLimit";
        public static string CFG_WAN_ITEMNAME_SERVERINTERNALIP = "ServerInternalIP";
        public static string CFG_WAN_ITEMNAME_AGENTWANMODE = "WanMode";
        public static string CFG_WAN_ITEMNAME_SCANUPDATETIMEOUT = "ScanUpdateTimeout";
        public static string CFG_WAN_ITEMNAME_ISONLINE = "IsOnline";
        public static string CFG_AGENTMANAGER_CATEGORY = "AgentManager";
        public static string CFG_ITEMNAME_ONGOING_RECURRINGSCAN = "IsRecurringScanRunning";
        public static string CFG_WAN_SERVER_ACKED_INSTALLATION = "ServerAckedInstallation";
        public static string CFG_WAN_SERVER_ACKED_PING = "ServerACKedPing";
        public static string CFG_WAN_ITEMNAME_PATCHAGENTIOTNAME = "PatchAgentIotName";
        public static string CFG_AGENT_ITEMNAME_AUTOUNINSTALLAGENTPERIOD = "AutoUninstallAgentPeriod";
        public static string CFG_AGENT_ITEMNAME_AUTOUNINSTALLPERIOD = "AutouninstallPeriod";
        public static string CFG_AGENT_ITEMNAME_UPDATETIMESTAMP = "UpdateTimestamp";

        /// <summary>
        /// Same text as CFG_AGENT_ITEMNAME_CATEGORY, and likewise IOTJOBSCATEGORY matches
        /// CFG_WAN_ITEMNAME_IOTJOBS_CATEGORY. These are separate fields, so they can drift apart if
        /// only one is edited.
        /// </summary>
        public static string DB_COMPUTERSETTINGS_AGENTCATEGORY = "Agent";
        public static string DB_COMPUTERSETTINGS_EXPECTEDACKERRCATEGORY = "IoTExpectedACKERR";
        public static string DB_COMPUTERSETTINGS_AGENTFUNCTIONINGINWANMODE = "AgentFunctioningInWanMode";
        public static string DB_COMPUTERSETTINGS_AGENTIOTNAME = "AgentIoTName";
        public static string DB_COMPUTERSETTINGS_AGENTSCANPROFILE = "AgentScanProfile";
        public static string DB_COMPUTERSETTINGS_ISWANAGENT = "isWANAgent";
        public static string DB_COMPUTERSETTINGS_LASTIOTACTIVITY = "LastIoTActivity";
        public static string DB_COMPUTERSETTINGS_USE_RESIDENT_AGENT = "UseResidentAgent";
        public static string DB_COMPUTERSETTINGS_REQUESTUNINSTALL = "RequestUninstall";
        public static string DB_COMPUTERSETTINGS_REQUESTUPDATE = "RequestUpdate";
        public static string DB_COMPUTERSETTINGS_REQUESTRECURRENCEUPDATE = "RequestRecurrenceUpdate";
        public static string DB_COMPUTERSETTINGS_IOTJOBSCATEGORY = "IoTJobs";
        public static string DB_COMPUTERSETTINGS_SCANREQUEST = "ScanRequest";
        public static string DB_COMPUTERSETTINGS_WAITINGSCAN = "WaitingScan";
        public static string DB_COMPUTERSETTINGS_RUNNINGSCAN = "RunningScan";
        public static string DB_COMPUTERSETTINGS_CANCELLEDSCAN = "CancelledScan";
        public static string DB_COMPUTERSETTINGS_SCANPROGRESS = "ScanProgress";

        public static string PROVISIONINGCLAIMCERTIFICATE = "PROVISIONINGCLAIMCERTIFICATE";
        public static string CLAIMCERTIFICATEPRIVATEKEY = "CLAIMCERTIFICATEPRIVATEKEY";
        public static string CLAIMCERTIFICATEID = "CLAIMCERTIFICATEID";
        public static string SERVERIOTNAME = "SERVERIOTNAME";
        public static string TENANTID = "TENANTID";
        public static string INSTALLATIONID = "INSTALLATIONID";
        public static string PATCHDOWNLOADBWLIMIT = "PATCHDOWNLOADBWLIMIT";

        public static string PLACEHOLDER_DELIMITER = "__";
        /// <summary>
        /// Built from PLACEHOLDER_DELIMITER declared just above, giving "&lt;td&gt;__". If the
        /// delimiter were moved below this line, this initializer would see null and produce just
        /// "&lt;td&gt;".
        /// </summary>
        public static string PLACEHOLDER_START = "<td>" + PLACEHOLDER_DELIMITER;

        /// <summary>
        /// The value "Agent" also appears in two category fields above, but the fields are
        /// independent.
        /// </summary>
        public static string AGENT_INSTALLED_PATH = "Agent";
        public static string AGENT_INSTALLER_MSI = "LanGuard12Agent.msi";
        public static string WAN_AGENT_INSTALLER_XML = "LanGuardWANAgent.xml";
        public static string WAN_AGENT_INSTALLER_MSI = "LanGuardWANAgent.msi";
        public static string TOOLS_MSI2XML_EXECUTABLE = "msi2xml.exe";
        public static string TOOLS_XML2MSI_EXECUTABLE = "xml2msi.exe";

        public static string JOB_PRE_SIGNING_ROLE = "IoT-Pre-signing-Role-Europe";
        public static string AWS_ACCOUNT = "AWS_ACCOUNT_ID_PLACEHOLDER";
        public static string iotEndpoint = "iot-endpoint.example";
        public static string CloudFrontDefaultDomainForPatches = "patches-cdn.example";
        /// <summary>
        /// A single literal, not composed from AWS_ACCOUNT or any other field here, so changing
        /// AWS_ACCOUNT does not change it.
        /// </summary>
        public static string S3BucketName = "languardwan-AWS_ACCOUNT_ID_PLACEHOLDER-eu-west-1";
    }
}
