namespace StatisticsUI.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("StatisticsUI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string IDS_AgentStatus {
            get {
                return ResourceManager.GetString("IDS_AgentStatus", resourceCulture);
            }
        }
        
        internal static string IDS_Agent_AwaitingFirstScan {
            get {
                return ResourceManager.GetString("IDS_Agent_AwaitingFirstScan", resourceCulture);
            }
        }
        
        internal static string IDS_Agent_DeployNow {
            get {
                return ResourceManager.GetString("IDS_Agent_DeployNow", resourceCulture);
            }
        }
        
        internal static string IDS_Agent_LastResultTime {
            get {
                return ResourceManager.GetString("IDS_Agent_LastResultTime", resourceCulture);
            }
        }
        
        internal static string IDS_Agent_ScanSchedNotSet {
            get {
                return ResourceManager.GetString("IDS_Agent_ScanSchedNotSet", resourceCulture);
            }
        }
        
        internal static string IDS_Agent_SuggestInstall {
            get {
                return ResourceManager.GetString("IDS_Agent_SuggestInstall", resourceCulture);
            }
        }
        
        internal static string IDS_AgnState_Installed {
            get {
                return ResourceManager.GetString("IDS_AgnState_Installed", resourceCulture);
            }
        }
        
        internal static string IDS_AgnState_NotInstalled {
            get {
                return ResourceManager.GetString("IDS_AgnState_NotInstalled", resourceCulture);
            }
        }
        
        internal static string IDS_AgnState_PendingInstall {
            get {
                return ResourceManager.GetString("IDS_AgnState_PendingInstall", resourceCulture);
            }
        }
        
        internal static string IDS_AgnState_PendingUninstall {
            get {
                return ResourceManager.GetString("IDS_AgnState_PendingUninstall", resourceCulture);
            }
        }
        
        internal static string IDS_BackDoor {
            get {
                return ResourceManager.GetString("IDS_BackDoor", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerDetails {
            get {
                return ResourceManager.GetString("IDS_ComputerDetails", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerIP {
            get {
                return ResourceManager.GetString("IDS_ComputerIP", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerLanguage {
            get {
                return ResourceManager.GetString("IDS_ComputerLanguage", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerMAC {
            get {
                return ResourceManager.GetString("IDS_ComputerMAC", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerName {
            get {
                return ResourceManager.GetString("IDS_ComputerName", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerNetRole {
            get {
                return ResourceManager.GetString("IDS_ComputerNetRole", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerNotOnline_RetryingInFormat {
            get {
                return ResourceManager.GetString("IDS_ComputerNotOnline_RetryingInFormat", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerOS {
            get {
                return ResourceManager.GetString("IDS_ComputerOS", resourceCulture);
            }
        }
        
        internal static string IDS_ComputerVirtual {
            get {
                return ResourceManager.GetString("IDS_ComputerVirtual", resourceCulture);
            }
        }
        
        internal static string IDS_HintAuditGray {
            get {
                return ResourceManager.GetString("IDS_HintAuditGray", resourceCulture);
            }
        }
        
        internal static string IDS_HintAuditGreen {
            get {
                return ResourceManager.GetString("IDS_HintAuditGreen", resourceCulture);
            }
        }
        
        internal static string IDS_HintAuditRed {
            get {
                return ResourceManager.GetString("IDS_HintAuditRed", resourceCulture);
            }
        }
        
        internal static string IDS_HintCredentialsGray {
            get {
                return ResourceManager.GetString("IDS_HintCredentialsGray", resourceCulture);
            }
        }
        
        internal static string IDS_HintCredentialsGreen {
            get {
                return ResourceManager.GetString("IDS_HintCredentialsGreen", resourceCulture);
            }
        }
        
        internal static string IDS_HintCredentialsRed {
            get {
                return ResourceManager.GetString("IDS_HintCredentialsRed", resourceCulture);
            }
        }
        
        internal static string IDS_HintFirewallGray {
            get {
                return ResourceManager.GetString("IDS_HintFirewallGray", resourceCulture);
            }
        }
        
        internal static string IDS_HintFirewallGreen {
            get {
                return ResourceManager.GetString("IDS_HintFirewallGreen", resourceCulture);
            }
        }
        
        internal static string IDS_HintFirewallRed {
            get {
                return ResourceManager.GetString("IDS_HintFirewallRed", resourceCulture);
            }
        }
        
        internal static string IDS_HintMalwareProtectionGray {
            get {
                return ResourceManager.GetString("IDS_HintMalwareProtectionGray", resourceCulture);
            }
        }
        
        internal static string IDS_HintMalwareProtectionGreen {
            get {
                return ResourceManager.GetString("IDS_HintMalwareProtectionGreen", resourceCulture);
            }
        }
        
        internal static string IDS_HintMalwareProtectionRed {
            get {
                return ResourceManager.GetString("IDS_HintMalwareProtectionRed", resourceCulture);
            }
        }
        
        internal static string IDS_HintMissingPatchesGray {
            get {
                return ResourceManager.GetString("IDS_HintMissingPatchesGray", resourceCulture);
            }
        }
        
        internal static string IDS_HintMissingPatchesGreen {
            get {
                return ResourceManager.GetString("IDS_HintMissingPatchesGreen", resourceCulture);
            }
        }
        
        internal static string IDS_HintMissingPatchesRed {
            get {
                return ResourceManager.GetString("IDS_HintMissingPatchesRed", resourceCulture);
            }
        }
        
        internal static string IDS_HintMissingServicePacksGray {
            get {
                return ResourceManager.GetString("IDS_HintMissingServicePacksGray", resourceCulture);
            }
        }
        
        internal static string IDS_HintMissingServicePacksGreen {
            get {
                return ResourceManager.GetString("IDS_HintMissingServicePacksGreen", resourceCulture);
            }
        }
        
        internal static string IDS_HintMissingServicePacksRed {
            get {
                return ResourceManager.GetString("IDS_HintMissingServicePacksRed", resourceCulture);
            }
        }
        
        internal static string IDS_HintUnauthorizedApplicationsGray {
            get {
                return ResourceManager.GetString("IDS_HintUnauthorizedApplicationsGray", resourceCulture);
            }
        }
        
        internal static string IDS_HintUnauthorizedApplicationsGreen {
            get {
                return ResourceManager.GetString("IDS_HintUnauthorizedApplicationsGreen", resourceCulture);
            }
        }
        
        internal static string IDS_HintUnauthorizedApplicationsRed {
            get {
                return ResourceManager.GetString("IDS_HintUnauthorizedApplicationsRed", resourceCulture);
            }
        }
        
        internal static string IDS_HintVulnerabilitiesGray {
            get {
                return ResourceManager.GetString("IDS_HintVulnerabilitiesGray", resourceCulture);
            }
        }
        
        internal static string IDS_HintVulnerabilitiesGreen {
            get {
                return ResourceManager.GetString("IDS_HintVulnerabilitiesGreen", resourceCulture);
            }
        }
        
        internal static string IDS_HintVulnerabilitiesRed {
            get {
                return ResourceManager.GetString("IDS_HintVulnerabilitiesRed", resourceCulture);
            }
        }
        
        internal static string IDS_LastDeplAttempt {
            get {
                return ResourceManager.GetString("IDS_LastDeplAttempt", resourceCulture);
            }
        }
        
        internal static string IDS_LastRemediation {
            get {
                return ResourceManager.GetString("IDS_LastRemediation", resourceCulture);
            }
        }
        
        internal static string IDS_LastScan {
            get {
                return ResourceManager.GetString("IDS_LastScan", resourceCulture);
            }
        }
        
        internal static string IDS_NA {
            get {
                return ResourceManager.GetString("IDS_NA", resourceCulture);
            }
        }
        
        internal static string IDS_NO {
            get {
                return ResourceManager.GetString("IDS_NO", resourceCulture);
            }
        }
        
        internal static string IDS_NoData {
            get {
                return ResourceManager.GetString("IDS_NoData", resourceCulture);
            }
        }
        
        internal static string IDS_NoLicense {
            get {
                return ResourceManager.GetString("IDS_NoLicense", resourceCulture);
            }
        }
        
        internal static string IDS_NoRemedData {
            get {
                return ResourceManager.GetString("IDS_NoRemedData", resourceCulture);
            }
        }
        
        internal static string IDS_OSSPFormatted {
            get {
                return ResourceManager.GetString("IDS_OSSPFormatted", resourceCulture);
            }
        }
        
        internal static string IDS_Other {
            get {
                return ResourceManager.GetString("IDS_Other", resourceCulture);
            }
        }
        
        internal static string IDS_RemedInProgress {
            get {
                return ResourceManager.GetString("IDS_RemedInProgress", resourceCulture);
            }
        }
        
        internal static string IDS_RemediationActivity {
            get {
                return ResourceManager.GetString("IDS_RemediationActivity", resourceCulture);
            }
        }
        
        internal static string IDS_Remediations {
            get {
                return ResourceManager.GetString("IDS_Remediations", resourceCulture);
            }
        }
        
        internal static string IDS_ResultsStatistics {
            get {
                return ResourceManager.GetString("IDS_ResultsStatistics", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_InstalledApps {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_InstalledApps", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_InstalledPatches {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_InstalledPatches", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_InstalledSPs {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_InstalledSPs", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_LoggedUsers {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_LoggedUsers", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_MissingUpdates {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_MissingUpdates", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_NetDevices {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_NetDevices", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_OpenPorts {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_OpenPorts", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_OtherVulns {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_OtherVulns", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_PotentialVulns {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_PotentialVulns", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_Processes {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_Processes", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_Services {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_Services", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_Shares {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_Shares", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Cat_USBDevices {
            get {
                return ResourceManager.GetString("IDS_SRI_Cat_USBDevices", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Val_BlacklistedFormat {
            get {
                return ResourceManager.GetString("IDS_SRI_Val_BlacklistedFormat", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Val_CriticalHighFormat {
            get {
                return ResourceManager.GetString("IDS_SRI_Val_CriticalHighFormat", resourceCulture);
            }
        }
        
        internal static string IDS_SRI_Val_UnauthorizedFormat {
            get {
                return ResourceManager.GetString("IDS_SRI_Val_UnauthorizedFormat", resourceCulture);
            }
        }
        
        internal static string IDS_ScanActivity {
            get {
                return ResourceManager.GetString("IDS_ScanActivity", resourceCulture);
            }
        }
        
        internal static string IDS_ScanInProgress_Formatted {
            get {
                return ResourceManager.GetString("IDS_ScanInProgress_Formatted", resourceCulture);
            }
        }
        
        internal static string IDS_Scans {
            get {
                return ResourceManager.GetString("IDS_Scans", resourceCulture);
            }
        }
        
        internal static string IDS_SecuritySensors {
            get {
                return ResourceManager.GetString("IDS_SecuritySensors", resourceCulture);
            }
        }
        
        internal static string IDS_TCP {
            get {
                return ResourceManager.GetString("IDS_TCP", resourceCulture);
            }
        }
        
        internal static string IDS_Top5Issues {
            get {
                return ResourceManager.GetString("IDS_Top5Issues", resourceCulture);
            }
        }
        
        internal static string IDS_UDP {
            get {
                return ResourceManager.GetString("IDS_UDP", resourceCulture);
            }
        }
        
        internal static string IDS_VulnLevel_High {
            get {
                return ResourceManager.GetString("IDS_VulnLevel_High", resourceCulture);
            }
        }
        
        internal static string IDS_VulnLevel_Low {
            get {
                return ResourceManager.GetString("IDS_VulnLevel_Low", resourceCulture);
            }
        }
        
        internal static string IDS_VulnLevel_Medium {
            get {
                return ResourceManager.GetString("IDS_VulnLevel_Medium", resourceCulture);
            }
        }
        
        internal static string IDS_Yes {
            get {
                return ResourceManager.GetString("IDS_Yes", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap help16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap sensorNA {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sensorNA", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap sensorNo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sensorNo", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap sensorYes {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sensorYes", resourceCulture)));
            }
        }
    }
}
