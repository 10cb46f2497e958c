namespace WcfServiceReference.UserSessionManagementServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UserSessionManagementServiceReference.IUserSessionManagementService")]
    public interface IUserSessionManagementService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserSessionManagementService/CreateUserSession", ReplyAction="http://tempuri.org/IUserSessionManagementService/CreateUserSessionResponse")]
        int CreateUserSession(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserSessionManagementService/CreateUserSession", ReplyAction="http://tempuri.org/IUserSessionManagementService/CreateUserSessionResponse")]
        System.Threading.Tasks.Task<int> CreateUserSessionAsync(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserSessionManagementService/DeleteUserSession", ReplyAction="http://tempuri.org/IUserSessionManagementService/DeleteUserSessionResponse")]
        bool DeleteUserSession(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserSessionManagementService/DeleteUserSession", ReplyAction="http://tempuri.org/IUserSessionManagementService/DeleteUserSessionResponse")]
        System.Threading.Tasks.Task<bool> DeleteUserSessionAsync(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserSessionManagementService/UpdateSessionsForNewComputer", ReplyAction="http://tempuri.org/IUserSessionManagementService/UpdateSessionsForNewComputerResponse")]
        bool UpdateSessionsForNewComputer(long computerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserSessionManagementService/UpdateSessionsForNewComputer", ReplyAction="http://tempuri.org/IUserSessionManagementService/UpdateSessionsForNewComputerResponse")]
        System.Threading.Tasks.Task<bool> UpdateSessionsForNewComputerAsync(long computerID);
    }
}


namespace WcfServiceReference.WindowsUserServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WindowsUserServiceReference.IWindowsUserService")]
    public interface IWindowsUserService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWindowsUserService/GetUsers", ReplyAction="http://tempuri.org/IWindowsUserService/GetUsersResponse")]
        string[] GetUsers(string beginningOfName, int maximumItemCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWindowsUserService/GetUsers", ReplyAction="http://tempuri.org/IWindowsUserService/GetUsersResponse")]
        System.Threading.Tasks.Task<string[]> GetUsersAsync(string beginningOfName, int maximumItemCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWindowsUserService/GetGroups", ReplyAction="http://tempuri.org/IWindowsUserService/GetGroupsResponse")]
        string[] GetGroups(string beginningOfName, int maximumItemCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWindowsUserService/GetGroups", ReplyAction="http://tempuri.org/IWindowsUserService/GetGroupsResponse")]
        System.Threading.Tasks.Task<string[]> GetGroupsAsync(string beginningOfName, int maximumItemCount);
    }
}
