using System.ServiceModel;
using DataContracts;

namespace LanssManagedApi
{
    /// <summary>
    /// Defines the Agent contract.
    /// </summary>
    [ServiceContract]
    public interface IAgentService
    {
        /// <summary>
        /// Explicitly deploys the agent to the target specified.
        /// </summary>
        /// <param name="computer">Information about the computer to be deployed to.</param>
        [OperationContract]
        void DeployAgent(computer computer);

        /// <summary>
        /// Gets the number of finished agent scans.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <returns></returns>
        [OperationContract]
        int GetCountOfFinishedAgentScans(computer computer);

        /// <summary>
        /// Gets a value to indicate whether the agent is installed.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <returns></returns>
        [OperationContract]
        bool GetIsAgentInstalled(computer computer);

        /// <summary>
        /// Gets a value to indicate whether the agent is updated.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <returns>True if the agent is updated on the computer. Otherwise false.</returns>
        [OperationContract]
        bool IsAgentUpdated(computer computer);

        /// <summary>
        /// Initiates a scan on the agent.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        [OperationContract]
        void ScanNowUsingAgent(computer computer, string scanProfile);

        /// <summary>
        /// Sets the scan profile to be used by the computer.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <param name="scanProfile">Scan profile ID.</param>
        [OperationContract]
        bool SetScanProfile(computer computer, string scanProfile);

        /// <summary>
        /// Gets the scan status for a particular computer.
        /// </summary>
        /// <param name="computerId"></param>
        /// <returns></returns>
        [OperationContract]
        string GetScanStatus(string computerId);
    }
}
