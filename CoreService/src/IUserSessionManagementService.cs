namespace CoreService
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IUserSessionManagementService
    {
        [OperationContract]
        int CreateUserSession(string sessionId);

        [OperationContract]
        bool DeleteUserSession(string sessionId);

        [OperationContract]
        bool UpdateSessionsForNewComputer(long computerID);
    }
}
