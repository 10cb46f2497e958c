namespace RemediationJobs.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RemediationJobs.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Auto_remediate_settings48x48 {
            get {
                object obj = ResourceManager.GetObject("Auto_remediate_settings48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string IDS_AutoRmdAgents_More {
            get {
                return ResourceManager.GetString("IDS_AutoRmdAgents_More", resourceCulture);
            }
        }
        
        internal static string IDS_AutoRmdAgents_None {
            get {
                return ResourceManager.GetString("IDS_AutoRmdAgents_None", resourceCulture);
            }
        }
        
        internal static string IDS_AutoRmdAgents_One {
            get {
                return ResourceManager.GetString("IDS_AutoRmdAgents_One", resourceCulture);
            }
        }
        
        internal static string IDS_AutoRmdScans_More {
            get {
                return ResourceManager.GetString("IDS_AutoRmdScans_More", resourceCulture);
            }
        }
        
        internal static string IDS_AutoRmdScans_None {
            get {
                return ResourceManager.GetString("IDS_AutoRmdScans_None", resourceCulture);
            }
        }
        
        internal static string IDS_AutoRmdScans_One {
            get {
                return ResourceManager.GetString("IDS_AutoRmdScans_One", resourceCulture);
            }
        }
        
        internal static string IDS_CanSelDep {
            get {
                return ResourceManager.GetString("IDS_CanSelDep", resourceCulture);
            }
        }
        
        internal static string IDS_CompStatus_CompletedWithErrors {
            get {
                return ResourceManager.GetString("IDS_CompStatus_CompletedWithErrors", resourceCulture);
            }
        }
        
        internal static string IDS_CompStatus_Failed {
            get {
                return ResourceManager.GetString("IDS_CompStatus_Failed", resourceCulture);
            }
        }
        
        internal static string IDS_CompStatus_Pending {
            get {
                return ResourceManager.GetString("IDS_CompStatus_Pending", resourceCulture);
            }
        }
        
        internal static string IDS_CompStatus_Rescheduled {
            get {
                return ResourceManager.GetString("IDS_CompStatus_Rescheduled", resourceCulture);
            }
        }
        
        internal static string IDS_CompStatus_Success {
            get {
                return ResourceManager.GetString("IDS_CompStatus_Success", resourceCulture);
            }
        }
        
        internal static string IDS_CompStatus_Timeout {
            get {
                return ResourceManager.GetString("IDS_CompStatus_Timeout", resourceCulture);
            }
        }
        
        internal static string IDS_DepTime {
            get {
                return ResourceManager.GetString("IDS_DepTime", resourceCulture);
            }
        }
        
        internal static string IDS_DownloadErrros {
            get {
                return ResourceManager.GetString("IDS_DownloadErrros", resourceCulture);
            }
        }
        
        internal static string IDS_Downloads {
            get {
                return ResourceManager.GetString("IDS_Downloads", resourceCulture);
            }
        }
        
        internal static string IDS_JobStatusComplete {
            get {
                return ResourceManager.GetString("IDS_JobStatusComplete", resourceCulture);
            }
        }
        
        internal static string IDS_JobStatusCompletedWithErrors {
            get {
                return ResourceManager.GetString("IDS_JobStatusCompletedWithErrors", resourceCulture);
            }
        }
        
        internal static string IDS_JobStatusPending {
            get {
                return ResourceManager.GetString("IDS_JobStatusPending", resourceCulture);
            }
        }
        
        internal static string IDS_JobStatusRescheduled {
            get {
                return ResourceManager.GetString("IDS_JobStatusRescheduled", resourceCulture);
            }
        }
        
        internal static string IDS_JobStatusRunning {
            get {
                return ResourceManager.GetString("IDS_JobStatusRunning", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypeApplicationsUninstall {
            get {
                return ResourceManager.GetString("IDS_JobTypeApplicationsUninstall", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypeAutoRemediation {
            get {
                return ResourceManager.GetString("IDS_JobTypeAutoRemediation", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypeCustomSoftware {
            get {
                return ResourceManager.GetString("IDS_JobTypeCustomSoftware", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypeNonMsPatches {
            get {
                return ResourceManager.GetString("IDS_JobTypeNonMsPatches", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypeOESIS {
            get {
                return ResourceManager.GetString("IDS_JobTypeOESIS", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypePatchesInstall {
            get {
                return ResourceManager.GetString("IDS_JobTypePatchesInstall", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypePatchesUninstall {
            get {
                return ResourceManager.GetString("IDS_JobTypePatchesUninstall", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypeSPsInstall {
            get {
                return ResourceManager.GetString("IDS_JobTypeSPsInstall", resourceCulture);
            }
        }
        
        internal static string IDS_JobTypeSPsUninstall {
            get {
                return ResourceManager.GetString("IDS_JobTypeSPsUninstall", resourceCulture);
            }
        }
        
        internal static string IDS_MsgCancelAskIfSure {
            get {
                return ResourceManager.GetString("IDS_MsgCancelAskIfSure", resourceCulture);
            }
        }
        
        internal static string IDS_MsgJobFinished {
            get {
                return ResourceManager.GetString("IDS_MsgJobFinished", resourceCulture);
            }
        }
        
        internal static string IDS_MsgJobRunning {
            get {
                return ResourceManager.GetString("IDS_MsgJobRunning", resourceCulture);
            }
        }
        
        internal static string IDS_NoSelTask {
            get {
                return ResourceManager.GetString("IDS_NoSelTask", resourceCulture);
            }
        }
        
        internal static string IDS_PatchStatus_Completed {
            get {
                return ResourceManager.GetString("IDS_PatchStatus_Completed", resourceCulture);
            }
        }
        
        internal static string IDS_PatchStatus_Downloading {
            get {
                return ResourceManager.GetString("IDS_PatchStatus_Downloading", resourceCulture);
            }
        }
        
        internal static string IDS_PatchStatus_Failed {
            get {
                return ResourceManager.GetString("IDS_PatchStatus_Failed", resourceCulture);
            }
        }
        
        internal static string IDS_PatchStatus_Pending {
            get {
                return ResourceManager.GetString("IDS_PatchStatus_Pending", resourceCulture);
            }
        }
        
        internal static string IDS_PatchT_AppUninst {
            get {
                return ResourceManager.GetString("IDS_PatchT_AppUninst", resourceCulture);
            }
        }
        
        internal static string IDS_PatchT_Custom {
            get {
                return ResourceManager.GetString("IDS_PatchT_Custom", resourceCulture);
            }
        }
        
        internal static string IDS_PatchT_NA {
            get {
                return ResourceManager.GetString("IDS_PatchT_NA", resourceCulture);
            }
        }
        
        internal static string IDS_PatchT_PatchIns {
            get {
                return ResourceManager.GetString("IDS_PatchT_PatchIns", resourceCulture);
            }
        }
        
        internal static string IDS_PatchT_PatchUninst {
            get {
                return ResourceManager.GetString("IDS_PatchT_PatchUninst", resourceCulture);
            }
        }
        
        internal static string IDS_PatchT_SPInst {
            get {
                return ResourceManager.GetString("IDS_PatchT_SPInst", resourceCulture);
            }
        }
        
        internal static string IDS_PatchT_SPUninst {
            get {
                return ResourceManager.GetString("IDS_PatchT_SPUninst", resourceCulture);
            }
        }
        
        internal static string IDS_ProgressDetails {
            get {
                return ResourceManager.GetString("IDS_ProgressDetails", resourceCulture);
            }
        }
        
        internal static string IDS_TaskDetailStatus {
            get {
                return ResourceManager.GetString("IDS_TaskDetailStatus", resourceCulture);
            }
        }
        
        internal static string IDS_TaskText {
            get {
                return ResourceManager.GetString("IDS_TaskText", resourceCulture);
            }
        }
        
        internal static string IDS_UnknownError {
            get {
                return ResourceManager.GetString("IDS_UnknownError", resourceCulture);
            }
        }
    }
}
