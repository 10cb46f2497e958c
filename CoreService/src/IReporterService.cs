namespace CoreService
{
    using System.IO;
    using System.ServiceModel;
    using DataContracts;
    
    [ServiceContract]
    public interface IReporterService
    {
        [OperationContract]
        [FaultContract(typeof(InvalidReportIDFault))]
        [FaultContract(typeof(InvalidComputerSelectionFault))]
        string GenerateReport(string reportId, string reportUID, string reportTargetName, int applicationUserSessionID, MemoryStream data, out bool isFullyGenerated);

        [OperationContract]
        string GetPartialReport(string reportUID, out bool isFullReportGenerated);

        [OperationContract]
        void StopReportGeneration(string reportUID);

        [OperationContract]
        void GenerateScheduledReport(string scheduledReportID);
    }
}
