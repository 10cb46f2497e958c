namespace CoreService
{
    using System.ServiceModel;
    using System.Collections.ObjectModel;
    using DataContracts;
    using Logging;
    using ScanResultsDatabase.Queries;
    using NetFrameworkExtension;
    using ScanResultsDatabase;

    [ServiceContract]
    public interface ICentralManagementCommunicationService
    {
        [OperationContract]
        Collection<ComputerIDAndTimestampOfComputerDataError> GetComputersToGetFullDataFor(string centralManagementAgentUid);

        [OperationContract]
        CentralManagementAgentDetails GetCentralManagementAgentDetails(string centralManagementAgentUid);
        
        [OperationContract]
        CentralManagementRegistrationDetails GetCentralManagementRegistrationDetails(string centralManagementAgentUid);
    }
}
