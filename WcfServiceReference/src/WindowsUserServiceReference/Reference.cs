namespace WcfServiceReference.WindowsUserServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WindowsUserServiceClient : System.ServiceModel.ClientBase<WcfServiceReference.WindowsUserServiceReference.IWindowsUserService>, WcfServiceReference.WindowsUserServiceReference.IWindowsUserService {
        
        public WindowsUserServiceClient() {
        }
        
        public WindowsUserServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WindowsUserServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WindowsUserServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WindowsUserServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string[] GetUsers(string beginningOfName, int maximumItemCount) {
            return base.Channel.GetUsers(beginningOfName, maximumItemCount);
        }
        
        public System.Threading.Tasks.Task<string[]> GetUsersAsync(string beginningOfName, int maximumItemCount) {
            return base.Channel.GetUsersAsync(beginningOfName, maximumItemCount);
        }
        
        public string[] GetGroups(string beginningOfName, int maximumItemCount) {
            return base.Channel.GetGroups(beginningOfName, maximumItemCount);
        }
        
        public System.Threading.Tasks.Task<string[]> GetGroupsAsync(string beginningOfName, int maximumItemCount) {
            return base.Channel.GetGroupsAsync(beginningOfName, maximumItemCount);
        }
    }
}

namespace WcfServiceReference.UserSessionManagementServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UserSessionManagementServiceClient : System.ServiceModel.ClientBase<WcfServiceReference.UserSessionManagementServiceReference.IUserSessionManagementService>, WcfServiceReference.UserSessionManagementServiceReference.IUserSessionManagementService {
        
        public UserSessionManagementServiceClient() {
        }
        
        public UserSessionManagementServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserSessionManagementServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserSessionManagementServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserSessionManagementServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int CreateUserSession(string sessionId) {
            return base.Channel.CreateUserSession(sessionId);
        }
        
        public System.Threading.Tasks.Task<int> CreateUserSessionAsync(string sessionId) {
            return base.Channel.CreateUserSessionAsync(sessionId);
        }
        
        public bool DeleteUserSession(string sessionId) {
            return base.Channel.DeleteUserSession(sessionId);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteUserSessionAsync(string sessionId) {
            return base.Channel.DeleteUserSessionAsync(sessionId);
        }
        
        public bool UpdateSessionsForNewComputer(long computerID) {
            return base.Channel.UpdateSessionsForNewComputer(computerID);
        }
        
        public System.Threading.Tasks.Task<bool> UpdateSessionsForNewComputerAsync(long computerID) {
            return base.Channel.UpdateSessionsForNewComputerAsync(computerID);
        }
    }
}

namespace WcfServiceReference.SmtpServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultWithErrorMessage", Namespace="http://schemas.datacontract.org/2004/07/CoreService")]
    [System.SerializableAttribute()]
    public partial class ResultWithErrorMessage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SuccessfulField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Successful {
            get {
                return this.SuccessfulField;
            }
            set {
                if ((this.SuccessfulField.Equals(value) != true)) {
                    this.SuccessfulField = value;
                    this.RaisePropertyChanged("Successful");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace WcfServiceReference.SmtpServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SmtpServiceClient : System.ServiceModel.ClientBase<WcfServiceReference.SmtpServiceReference.ISmtpService>, WcfServiceReference.SmtpServiceReference.ISmtpService {
        
        public SmtpServiceClient() {
        }
        
        public SmtpServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SmtpServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SmtpServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SmtpServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WcfServiceReference.SmtpServiceReference.ResultWithErrorMessage SendEmail(DataContracts.AlertingSettingsService emailData, string mailBody, string mailSubject) {
            return base.Channel.SendEmail(emailData, mailBody, mailSubject);
        }
        
        public System.Threading.Tasks.Task<WcfServiceReference.SmtpServiceReference.ResultWithErrorMessage> SendEmailAsync(DataContracts.AlertingSettingsService emailData, string mailBody, string mailSubject) {
            return base.Channel.SendEmailAsync(emailData, mailBody, mailSubject);
        }
        
        public WcfServiceReference.SmtpServiceReference.ResultWithErrorMessage SendEmailWithAttachments(DataContracts.AlertingSettingsService emailData, string mailBody, string mailSubject, System.Collections.Generic.List<string> attachments) {
            return base.Channel.SendEmailWithAttachments(emailData, mailBody, mailSubject, attachments);
        }
        
        public System.Threading.Tasks.Task<WcfServiceReference.SmtpServiceReference.ResultWithErrorMessage> SendEmailWithAttachmentsAsync(DataContracts.AlertingSettingsService emailData, string mailBody, string mailSubject, System.Collections.Generic.List<string> attachments) {
            return base.Channel.SendEmailWithAttachmentsAsync(emailData, mailBody, mailSubject, attachments);
        }
    }
}

namespace WcfServiceReference.ReporterServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateReport", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GenerateReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string reportId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string reportUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string reportTargetName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int applicationUserSessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.IO.MemoryStream data;
        
        public GenerateReportRequest() {
        }
        
        public GenerateReportRequest(string reportId, string reportUID, string reportTargetName, int applicationUserSessionID, System.IO.MemoryStream data) {
            this.reportId = reportId;
            this.reportUID = reportUID;
            this.reportTargetName = reportTargetName;
            this.applicationUserSessionID = applicationUserSessionID;
            this.data = data;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateReportResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GenerateReportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GenerateReportResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool isFullyGenerated;
        
        public GenerateReportResponse() {
        }
        
        public GenerateReportResponse(string GenerateReportResult, bool isFullyGenerated) {
            this.GenerateReportResult = GenerateReportResult;
            this.isFullyGenerated = isFullyGenerated;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPartialReport", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPartialReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string reportUID;
        
        public GetPartialReportRequest() {
        }
        
        public GetPartialReportRequest(string reportUID) {
            this.reportUID = reportUID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPartialReportResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPartialReportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetPartialReportResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool isFullReportGenerated;
        
        public GetPartialReportResponse() {
        }
        
        public GetPartialReportResponse(string GetPartialReportResult, bool isFullReportGenerated) {
            this.GetPartialReportResult = GetPartialReportResult;
            this.isFullReportGenerated = isFullReportGenerated;
        }
    }
}

namespace WcfServiceReference.ReporterServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReporterServiceClient : System.ServiceModel.ClientBase<WcfServiceReference.ReporterServiceReference.IReporterService>, WcfServiceReference.ReporterServiceReference.IReporterService {
        
        public ReporterServiceClient() {
        }
        
        public ReporterServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReporterServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReporterServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReporterServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceReference.ReporterServiceReference.GenerateReportResponse WcfServiceReference.ReporterServiceReference.IReporterService.GenerateReport(WcfServiceReference.ReporterServiceReference.GenerateReportRequest request) {
            return base.Channel.GenerateReport(request);
        }
        
        public string GenerateReport(string reportId, string reportUID, string reportTargetName, int applicationUserSessionID, System.IO.MemoryStream data, out bool isFullyGenerated) {
            WcfServiceReference.ReporterServiceReference.GenerateReportRequest inValue = new WcfServiceReference.ReporterServiceReference.GenerateReportRequest();
            inValue.reportId = reportId;
            inValue.reportUID = reportUID;
            inValue.reportTargetName = reportTargetName;
            inValue.applicationUserSessionID = applicationUserSessionID;
            inValue.data = data;
            WcfServiceReference.ReporterServiceReference.GenerateReportResponse retVal = ((WcfServiceReference.ReporterServiceReference.IReporterService)(this)).GenerateReport(inValue);
            isFullyGenerated = retVal.isFullyGenerated;
            return retVal.GenerateReportResult;
        }
        
        public System.Threading.Tasks.Task<WcfServiceReference.ReporterServiceReference.GenerateReportResponse> GenerateReportAsync(WcfServiceReference.ReporterServiceReference.GenerateReportRequest request) {
            return base.Channel.GenerateReportAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfServiceReference.ReporterServiceReference.GetPartialReportResponse WcfServiceReference.ReporterServiceReference.IReporterService.GetPartialReport(WcfServiceReference.ReporterServiceReference.GetPartialReportRequest request) {
            return base.Channel.GetPartialReport(request);
        }
        
        public string GetPartialReport(string reportUID, out bool isFullReportGenerated) {
            WcfServiceReference.ReporterServiceReference.GetPartialReportRequest inValue = new WcfServiceReference.ReporterServiceReference.GetPartialReportRequest();
            inValue.reportUID = reportUID;
            WcfServiceReference.ReporterServiceReference.GetPartialReportResponse retVal = ((WcfServiceReference.ReporterServiceReference.IReporterService)(this)).GetPartialReport(inValue);
            isFullReportGenerated = retVal.isFullReportGenerated;
            return retVal.GetPartialReportResult;
        }
        
        public System.Threading.Tasks.Task<WcfServiceReference.ReporterServiceReference.GetPartialReportResponse> GetPartialReportAsync(WcfServiceReference.ReporterServiceReference.GetPartialReportRequest request) {
            return base.Channel.GetPartialReportAsync(request);
        }
        
        public void StopReportGeneration(string reportUID) {
            base.Channel.StopReportGeneration(reportUID);
        }
        
        public System.Threading.Tasks.Task StopReportGenerationAsync(string reportUID) {
            return base.Channel.StopReportGenerationAsync(reportUID);
        }
        
        public void GenerateScheduledReport(string scheduledReportID) {
            base.Channel.GenerateScheduledReport(scheduledReportID);
        }
        
        public System.Threading.Tasks.Task GenerateScheduledReportAsync(string scheduledReportID) {
            return base.Channel.GenerateScheduledReportAsync(scheduledReportID);
        }
    }
}

namespace WcfServiceReference.DBBackendConfigurationServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DBBackendConfigurationServiceClient : System.ServiceModel.ClientBase<WcfServiceReference.DBBackendConfigurationServiceReference.IDBBackendConfigurationService>, WcfServiceReference.DBBackendConfigurationServiceReference.IDBBackendConfigurationService {
        
        public DBBackendConfigurationServiceClient() {
        }
        
        public DBBackendConfigurationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DBBackendConfigurationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DBBackendConfigurationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DBBackendConfigurationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange ChangeRetention(bool RetentionPolicy_NeverDeleteHistory, int retentionPolicy_HistoryAgeInMonths) {
            return base.Channel.ChangeRetention(RetentionPolicy_NeverDeleteHistory, retentionPolicy_HistoryAgeInMonths);
        }
        
        public System.Threading.Tasks.Task<WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange> ChangeRetentionAsync(bool RetentionPolicy_NeverDeleteHistory, int retentionPolicy_HistoryAgeInMonths) {
            return base.Channel.ChangeRetentionAsync(RetentionPolicy_NeverDeleteHistory, retentionPolicy_HistoryAgeInMonths);
        }
        
        public WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange Change(string server, string database, bool useNTAuthentication, string user, string data1, WcfServiceReference.DBBackendConfigurationServiceReference.DBChangeForcedOptions forcedOptions) {
            return base.Channel.Change(server, database, useNTAuthentication, user, data1, forcedOptions);
        }
        
        public System.Threading.Tasks.Task<WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange> ChangeAsync(string server, string database, bool useNTAuthentication, string user, string data1, WcfServiceReference.DBBackendConfigurationServiceReference.DBChangeForcedOptions forcedOptions) {
            return base.Channel.ChangeAsync(server, database, useNTAuthentication, user, data1, forcedOptions);
        }
        
        public void RestartWebService() {
            base.Channel.RestartWebService();
        }
        
        public System.Threading.Tasks.Task RestartWebServiceAsync() {
            return base.Channel.RestartWebServiceAsync();
        }
    }
}

namespace WcfServiceReference.CMCommunicationServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CentralManagementCommunicationServiceClient : System.ServiceModel.ClientBase<WcfServiceReference.CMCommunicationServiceReference.ICentralManagementCommunicationService>, WcfServiceReference.CMCommunicationServiceReference.ICentralManagementCommunicationService {
        
        public CentralManagementCommunicationServiceClient() {
        }
        
        public CentralManagementCommunicationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CentralManagementCommunicationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CentralManagementCommunicationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CentralManagementCommunicationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DataContracts.ComputerIDAndTimestampOfComputerDataError[] GetComputersToGetFullDataFor(string centralManagementAgentUid) {
            return base.Channel.GetComputersToGetFullDataFor(centralManagementAgentUid);
        }
        
        public System.Threading.Tasks.Task<DataContracts.ComputerIDAndTimestampOfComputerDataError[]> GetComputersToGetFullDataForAsync(string centralManagementAgentUid) {
            return base.Channel.GetComputersToGetFullDataForAsync(centralManagementAgentUid);
        }
        
        public DataContracts.CentralManagementAgentDetails GetCentralManagementAgentDetails(string centralManagementAgentUid) {
            return base.Channel.GetCentralManagementAgentDetails(centralManagementAgentUid);
        }
        
        public System.Threading.Tasks.Task<DataContracts.CentralManagementAgentDetails> GetCentralManagementAgentDetailsAsync(string centralManagementAgentUid) {
            return base.Channel.GetCentralManagementAgentDetailsAsync(centralManagementAgentUid);
        }
        
        public DataContracts.CentralManagementRegistrationDetails GetCentralManagementRegistrationDetails(string centralManagementAgentUid) {
            return base.Channel.GetCentralManagementRegistrationDetails(centralManagementAgentUid);
        }
        
        public System.Threading.Tasks.Task<DataContracts.CentralManagementRegistrationDetails> GetCentralManagementRegistrationDetailsAsync(string centralManagementAgentUid) {
            return base.Channel.GetCentralManagementRegistrationDetailsAsync(centralManagementAgentUid);
        }
    }
}

namespace WcfServiceReference.CMCommunicationServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CMCommunicationServiceReference.ICentralManagementCommunicationService")]
    public interface ICentralManagementCommunicationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICentralManagementCommunicationService/GetComputersToGetFull" +
            "DataFor", ReplyAction="http://tempuri.org/ICentralManagementCommunicationService/GetComputersToGetFull" +
            "DataForResponse")]
        DataContracts.ComputerIDAndTimestampOfComputerDataError[] GetComputersToGetFullDataFor(string centralManagementAgentUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICentralManagementCommunicationService/GetComputersToGetFull" +
            "DataFor", ReplyAction="http://tempuri.org/ICentralManagementCommunicationService/GetComputersToGetFull" +
            "DataForResponse")]
        System.Threading.Tasks.Task<DataContracts.ComputerIDAndTimestampOfComputerDataError[]> GetComputersToGetFullDataForAsync(string centralManagementAgentUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICentralManagementCommunicationService/GetCentralManagementAg" +
            "entDetails", ReplyAction="http://tempuri.org/ICentralManagementCommunicationService/GetCentralManagementAg" +
            "entDetailsResponse")]
        DataContracts.CentralManagementAgentDetails GetCentralManagementAgentDetails(string centralManagementAgentUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICentralManagementCommunicationService/GetCentralManagementAg" +
            "entDetails", ReplyAction="http://tempuri.org/ICentralManagementCommunicationService/GetCentralManagementAg" +
            "entDetailsResponse")]
        System.Threading.Tasks.Task<DataContracts.CentralManagementAgentDetails> GetCentralManagementAgentDetailsAsync(string centralManagementAgentUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICentralManagementCommunicationService/GetCentralManagementRe" +
            "gistrationDetails", ReplyAction="http://tempuri.org/ICentralManagementCommunicationService/GetCentralManagementRe" +
            "gistrationDetailsResponse")]
        DataContracts.CentralManagementRegistrationDetails GetCentralManagementRegistrationDetails(string centralManagementAgentUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICentralManagementCommunicationService/GetCentralManagementRe" +
            "gistrationDetails", ReplyAction="http://tempuri.org/ICentralManagementCommunicationService/GetCentralManagementRe" +
            "gistrationDetailsResponse")]
        System.Threading.Tasks.Task<DataContracts.CentralManagementRegistrationDetails> GetCentralManagementRegistrationDetailsAsync(string centralManagementAgentUid);
    }
}

namespace WcfServiceReference.DBBackendConfigurationServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultOfChange", Namespace="http://schemas.datacontract.org/2004/07/CoreService")]
    public enum ResultOfChange : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerDoesNotExist = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OldVersionSqlServer = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WrongCredentials = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DBIsForLanss = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DBIsForSellalia = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CouldNotDeleteDB = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CouldNotCreateDB = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OldDBStructure_Upgradeable = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WrongDBStructure = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WrongRetentionInterval = 10,
    }
}

namespace WcfServiceReference.DBBackendConfigurationServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DBBackendConfigurationServiceReference.IDBBackendConfigurationService")]
    public interface IDBBackendConfigurationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDBBackendConfigurationService/ChangeRetention", ReplyAction="http://tempuri.org/IDBBackendConfigurationService/ChangeRetentionResponse")]
        WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange ChangeRetention(bool RetentionPolicy_NeverDeleteHistory, int retentionPolicy_HistoryAgeInMonths);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDBBackendConfigurationService/ChangeRetention", ReplyAction="http://tempuri.org/IDBBackendConfigurationService/ChangeRetentionResponse")]
        System.Threading.Tasks.Task<WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange> ChangeRetentionAsync(bool RetentionPolicy_NeverDeleteHistory, int retentionPolicy_HistoryAgeInMonths);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDBBackendConfigurationService/Change", ReplyAction="http://tempuri.org/IDBBackendConfigurationService/ChangeResponse")]
        WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange Change(string server, string database, bool useNTAuthentication, string user, string data1, WcfServiceReference.DBBackendConfigurationServiceReference.DBChangeForcedOptions forcedOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDBBackendConfigurationService/Change", ReplyAction="http://tempuri.org/IDBBackendConfigurationService/ChangeResponse")]
        System.Threading.Tasks.Task<WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange> ChangeAsync(string server, string database, bool useNTAuthentication, string user, string data1, WcfServiceReference.DBBackendConfigurationServiceReference.DBChangeForcedOptions forcedOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDBBackendConfigurationService/RestartWebService", ReplyAction="http://tempuri.org/IDBBackendConfigurationService/RestartWebServiceResponse")]
        void RestartWebService();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDBBackendConfigurationService/RestartWebService", ReplyAction="http://tempuri.org/IDBBackendConfigurationService/RestartWebServiceResponse")]
        System.Threading.Tasks.Task RestartWebServiceAsync();
    }
}

namespace WcfServiceReference.SmtpServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SmtpServiceReference.ISmtpService")]
    public interface ISmtpService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISmtpService/SendEmail", ReplyAction="http://tempuri.org/ISmtpService/SendEmailResponse")]
        WcfServiceReference.SmtpServiceReference.ResultWithErrorMessage SendEmail(DataContracts.AlertingSettingsService emailData, string mailBody, string mailSubject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISmtpService/SendEmail", ReplyAction="http://tempuri.org/ISmtpService/SendEmailResponse")]
        System.Threading.Tasks.Task<WcfServiceReference.SmtpServiceReference.ResultWithErrorMessage> SendEmailAsync(DataContracts.AlertingSettingsService emailData, string mailBody, string mailSubject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISmtpService/SendEmailWithAttachments", ReplyAction="http://tempuri.org/ISmtpService/SendEmailWithAttachmentsResponse")]
        WcfServiceReference.SmtpServiceReference.ResultWithErrorMessage SendEmailWithAttachments(DataContracts.AlertingSettingsService emailData, string mailBody, string mailSubject, System.Collections.Generic.List<string> attachments);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISmtpService/SendEmailWithAttachments", ReplyAction="http://tempuri.org/ISmtpService/SendEmailWithAttachmentsResponse")]
        System.Threading.Tasks.Task<WcfServiceReference.SmtpServiceReference.ResultWithErrorMessage> SendEmailWithAttachmentsAsync(DataContracts.AlertingSettingsService emailData, string mailBody, string mailSubject, System.Collections.Generic.List<string> attachments);
    }
}

namespace WcfServiceReference.ReporterServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ReporterServiceReference.IReporterService")]
    public interface IReporterService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReporterService/GenerateReport", ReplyAction="http://tempuri.org/IReporterService/GenerateReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DataContracts.InvalidReportIDFault), Action="http://tempuri.org/IReporterService/GenerateReportInvalidReportIDFaultFault", Name="InvalidReportIDFault", Namespace="http://schemas.datacontract.org/2004/07/DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(DataContracts.InvalidComputerSelectionFault), Action="http://tempuri.org/IReporterService/GenerateReportInvalidComputerSelectionFaultFa" +
            "ult", Name="InvalidComputerSelectionFault", Namespace="http://schemas.datacontract.org/2004/07/DataContracts")]
        WcfServiceReference.ReporterServiceReference.GenerateReportResponse GenerateReport(WcfServiceReference.ReporterServiceReference.GenerateReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReporterService/GenerateReport", ReplyAction="http://tempuri.org/IReporterService/GenerateReportResponse")]
        System.Threading.Tasks.Task<WcfServiceReference.ReporterServiceReference.GenerateReportResponse> GenerateReportAsync(WcfServiceReference.ReporterServiceReference.GenerateReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReporterService/GetPartialReport", ReplyAction="http://tempuri.org/IReporterService/GetPartialReportResponse")]
        WcfServiceReference.ReporterServiceReference.GetPartialReportResponse GetPartialReport(WcfServiceReference.ReporterServiceReference.GetPartialReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReporterService/GetPartialReport", ReplyAction="http://tempuri.org/IReporterService/GetPartialReportResponse")]
        System.Threading.Tasks.Task<WcfServiceReference.ReporterServiceReference.GetPartialReportResponse> GetPartialReportAsync(WcfServiceReference.ReporterServiceReference.GetPartialReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReporterService/StopReportGeneration", ReplyAction="http://tempuri.org/IReporterService/StopReportGenerationResponse")]
        void StopReportGeneration(string reportUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReporterService/StopReportGeneration", ReplyAction="http://tempuri.org/IReporterService/StopReportGenerationResponse")]
        System.Threading.Tasks.Task StopReportGenerationAsync(string reportUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReporterService/GenerateScheduledReport", ReplyAction="http://tempuri.org/IReporterService/GenerateScheduledReportResponse")]
        void GenerateScheduledReport(string scheduledReportID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReporterService/GenerateScheduledReport", ReplyAction="http://tempuri.org/IReporterService/GenerateScheduledReportResponse")]
        System.Threading.Tasks.Task GenerateScheduledReportAsync(string scheduledReportID);
    }
}

namespace WcfServiceReference.DBBackendConfigurationServiceReference {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DBChangeForcedOptions", Namespace="http://schemas.datacontract.org/2004/07/CoreService")]
    [System.FlagsAttribute()]
    public enum DBChangeForcedOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteRecreateDB = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpgradeDB = 2,
    }
}
