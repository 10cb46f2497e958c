namespace RemediationDeployment.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RemediationDeployment.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap _555x66_TopBar {
            get {
                object obj = ResourceManager.GetObject("555x66_TopBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap glass_numbers_1_green {
            get {
                object obj = ResourceManager.GetObject("glass_numbers_1_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap glass_numbers_2_green {
            get {
                object obj = ResourceManager.GetObject("glass_numbers_2_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string IDS_Approved {
            get {
                return ResourceManager.GetString("IDS_Approved", resourceCulture);
            }
        }        

        internal static string IDS_ApprovedPatches {
            get {
                return ResourceManager.GetString("IDS_ApprovedPatches", resourceCulture);
            }
        }

        internal static string IDS_ApprovedPatchesAndSPs {
            get {
                return ResourceManager.GetString("IDS_ApprovedPatchesAndSPs", resourceCulture);
            }
        }        

        internal static string IDS_ApprovedSPs {
            get {
                return ResourceManager.GetString("IDS_ApprovedSPs", resourceCulture);
            }
        }     

        internal static string IDS_AutoApproveAll {
            get {
                return ResourceManager.GetString("IDS_AutoApproveAll", resourceCulture);
            }
        }        

        internal static string IDS_AutoApproveMsPatches {
            get {
                return ResourceManager.GetString("IDS_AutoApproveMsPatches", resourceCulture);
            }
        }

        internal static string IDS_AutoApproveMsPatchesAndMsSPs {
            get {
                return ResourceManager.GetString("IDS_AutoApproveMsPatchesAndMsSPs", resourceCulture);
            }
        }        

        internal static string IDS_AutoApproveMsPatchesAndNonMsPatches {
            get {
                return ResourceManager.GetString("IDS_AutoApproveMsPatchesAndNonMsPatches", resourceCulture);
            }
        }        

        internal static string IDS_AutoApproveMsSPs {
            get {
                return ResourceManager.GetString("IDS_AutoApproveMsSPs", resourceCulture);
            }
        }        

        internal static string IDS_AutoApproveMsSPsAndNonMsPatches {
            get {
                return ResourceManager.GetString("IDS_AutoApproveMsSPsAndNonMsPatches", resourceCulture);
            }
        }        
        internal static string IDS_AutoApproveNone {
            get {
                return ResourceManager.GetString("IDS_AutoApproveNone", resourceCulture);
            }
        }

        internal static string IDS_AutoApproveNonMsPatches {
            get {
                return ResourceManager.GetString("IDS_AutoApproveNonMsPatches", resourceCulture);
            }
        }

        internal static string IDS_BID_NA {
            get {
                return ResourceManager.GetString("IDS_BID_NA", resourceCulture);
            }
        }

        internal static string IDS_BtnFind_Find {
            get {
                return ResourceManager.GetString("IDS_BtnFind_Find", resourceCulture);
            }
        }

        internal static string IDS_BtnFind_FindNext {
            get {
                return ResourceManager.GetString("IDS_BtnFind_FindNext", resourceCulture);
            }
        }

        internal static string IDS_CancelSelected {
            get {
                return ResourceManager.GetString("IDS_CancelSelected", resourceCulture);
            }
        }

        internal static string IDS_DwnlCancelSure {
            get {
                return ResourceManager.GetString("IDS_DwnlCancelSure", resourceCulture);
            }
        }

        internal static string IDS_DwnlRestoreSure {
            get {
                return ResourceManager.GetString("IDS_DwnlRestoreSure", resourceCulture);
            }
        }

        internal static string IDS_DwnlRetrySure {
            get {
                return ResourceManager.GetString("IDS_DwnlRetrySure", resourceCulture);
            }
        }

        internal static string IDS_LinkDesc_AutoApproveAll {
            get {
                return ResourceManager.GetString("IDS_LinkDesc_AutoApproveAll", resourceCulture);
            }
        }

        internal static string IDS_LinkDesc_NoAutoApproval {
            get {
                return ResourceManager.GetString("IDS_LinkDesc_NoAutoApproval", resourceCulture);
            }
        }

        internal static string IDS_LinkDesc_OnlyMsPatches {
            get {
                return ResourceManager.GetString("IDS_LinkDesc_OnlyMsPatches", resourceCulture);
            }
        }

        internal static string IDS_LinkDesc_OnlyMsPatchesAndMsSPs {
            get {
                return ResourceManager.GetString("IDS_LinkDesc_OnlyMsPatchesAndMsSPs", resourceCulture);
            }
        }

        internal static string IDS_LinkDesc_OnlyMsPatchesAndNonMsPatches {
            get {
                return ResourceManager.GetString("IDS_LinkDesc_OnlyMsPatchesAndNonMsPatches", resourceCulture);
            }
        }

        internal static string IDS_LinkDesc_OnlyMsSPs {
            get {
                return ResourceManager.GetString("IDS_LinkDesc_OnlyMsSPs", resourceCulture);
            }
        }

        internal static string IDS_LinkDesc_OnlyMsSPsAndNonMsPatches {
            get {
                return ResourceManager.GetString("IDS_LinkDesc_OnlyMsSPsAndNonMsPatches", resourceCulture);
            }
        }

        internal static string IDS_LinkDesc_OnlyNonMsPatches {
            get {
                return ResourceManager.GetString("IDS_LinkDesc_OnlyNonMsPatches", resourceCulture);
            }
        }

        internal static string IDS_Message_NotFound {
            get {
                return ResourceManager.GetString("IDS_Message_NotFound", resourceCulture);
            }
        }

        internal static string IDS_NoDb {
            get {
                return ResourceManager.GetString("IDS_NoDb", resourceCulture);
            }
        }

        internal static string IDS_NotApproved {
            get {
                return ResourceManager.GetString("IDS_NotApproved", resourceCulture);
            }
        }

        internal static string IDS_PauseAll {
            get {
                return ResourceManager.GetString("IDS_PauseAll", resourceCulture);
            }
        }

        internal static string IDS_PauseAllItm {
            get {
                return ResourceManager.GetString("IDS_PauseAllItm", resourceCulture);
            }
        }

        internal static string IDS_PROGRESS_STRING {
            get {
                return ResourceManager.GetString("IDS_PROGRESS_STRING", resourceCulture);
            }
        }

        internal static string IDS_QPRIORITY_HIGH {
            get {
                return ResourceManager.GetString("IDS_QPRIORITY_HIGH", resourceCulture);
            }
        }

        internal static string IDS_QPRIORITY_LOW {
            get {
                return ResourceManager.GetString("IDS_QPRIORITY_LOW", resourceCulture);
            }
        }

        internal static string IDS_QPRIORITY_NORMAL {
            get {
                return ResourceManager.GetString("IDS_QPRIORITY_NORMAL", resourceCulture);
            }
        }

        internal static string IDS_QSEVERITY_CRITICAL {
            get {
                return ResourceManager.GetString("IDS_QSEVERITY_CRITICAL", resourceCulture);
            }
        }

        internal static string IDS_QSEVERITY_IMPORTANT {
            get {
                return ResourceManager.GetString("IDS_QSEVERITY_IMPORTANT", resourceCulture);
            }
        }

        internal static string IDS_QSEVERITY_MEDIUM {
            get {
                return ResourceManager.GetString("IDS_QSEVERITY_MEDIUM", resourceCulture);
            }
        }

        internal static string IDS_QSTATUS_CANCELLED {
            get {
                return ResourceManager.GetString("IDS_QSTATUS_CANCELLED", resourceCulture);
            }
        }

        internal static string IDS_QSTATUS_DOWNLOADED {
            get {
                return ResourceManager.GetString("IDS_QSTATUS_DOWNLOADED", resourceCulture);
            }
        }

        internal static string IDS_QSTATUS_DOWNLOADING {
            get {
                return ResourceManager.GetString("IDS_QSTATUS_DOWNLOADING", resourceCulture);
            }
        }

        internal static string IDS_QSTATUS_FAILED {
            get {
                return ResourceManager.GetString("IDS_QSTATUS_FAILED", resourceCulture);
            }
        }

        internal static string IDS_QSTATUS_PAUSED {
            get {
                return ResourceManager.GetString("IDS_QSTATUS_PAUSED", resourceCulture);
            }
        }

        internal static string IDS_QSTATUS_PENDING {
            get {
                return ResourceManager.GetString("IDS_QSTATUS_PENDING", resourceCulture);
            }
        }

        internal static string IDS_RestoreSelected {
            get {
                return ResourceManager.GetString("IDS_RestoreSelected", resourceCulture);
            }
        }

        internal static string IDS_ResumeAll {
            get {
                return ResourceManager.GetString("IDS_ResumeAll", resourceCulture);
            }
        }

        internal static string IDS_ResumeAllItm {
            get {
                return ResourceManager.GetString("IDS_ResumeAllItm", resourceCulture);
            }
        }

        internal static string IDS_RetrySelected {
            get {
                return ResourceManager.GetString("IDS_RetrySelected", resourceCulture);
            }
        }

        internal static string IDS_Step2Description {
            get {
                return ResourceManager.GetString("IDS_Step2Description", resourceCulture);
            }
        }

        internal static string IDS_SVRT_Critical {
            get {
                return ResourceManager.GetString("IDS_SVRT_Critical", resourceCulture);
            }
        }

        internal static string IDS_SVRT_Important {
            get {
                return ResourceManager.GetString("IDS_SVRT_Important", resourceCulture);
            }
        }

        internal static string IDS_SVRT_Low {
            get {
                return ResourceManager.GetString("IDS_SVRT_Low", resourceCulture);
            }
        }

        internal static string IDS_SVRT_Moderate {
            get {
                return ResourceManager.GetString("IDS_SVRT_Moderate", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Patch_auto_deployment48x48 {
            get {
                object obj = ResourceManager.GetObject("Patch_auto_deployment48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScheduledScan48x48 {
            get {
                object obj = ResourceManager.GetObject("ScheduledScan48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string IDS_AllPatches {
            get {
                return ResourceManager.GetString("IDS_AllPatches", resourceCulture);
            }
        }

        internal static string IDS_Critical {
            get {
                return ResourceManager.GetString("IDS_Critical", resourceCulture);
            }
        }

        internal static string IDS_Important {
            get {
                return ResourceManager.GetString("IDS_Important", resourceCulture);
            }
        }

        internal static string IDS_Moderate {
            get {
                return ResourceManager.GetString("IDS_Moderate", resourceCulture);
            }
        }

        internal static string IDS_Low {
            get {
                return ResourceManager.GetString("IDS_Low", resourceCulture);
            }
        }

        internal static string IDS_Undefined {
            get {
                return ResourceManager.GetString("IDS_Undefined", resourceCulture);
            }
        }

        internal static string IDS_UnknownVendor {
            get {
                return ResourceManager.GetString("IDS_UnknownVendor", resourceCulture);
            }
        }
    }
}
