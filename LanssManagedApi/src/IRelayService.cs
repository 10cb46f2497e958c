using System.ServiceModel;
using DataContracts;

namespace LanssManagedApi
{
    /// <summary>
    /// Defines the Relay contract.
    /// </summary>
    [ServiceContract]
    public interface IRelayService
    {
        /// <summary>
        /// Assigns the relay agent to the target specified.
        /// </summary>
        /// <param name="computer">Information about the computer to be used.</param>
        /// <param name="relay">Information about the relay agent to be assigned.</param>
        [OperationContract]
        bool AssignRelay(computer computer, computer relay);

        /// <summary>
        /// Gets a value to indicate whether the agent is used as a relay agent.
        /// </summary>
        /// <param name="computer">Information about the computer to be used.</param>
        [OperationContract]
        bool IsRelayAgent(computer computer);

        /// <summary>
        /// Explicitly sets the target as a relay.
        /// </summary>
        /// <param name="computer">Information about the computer to be used.</param>
        [OperationContract]
        bool SetAsRelay(computer computer);

        /// <summary>
        /// Explicitly sets the target as a relay.
        /// </summary>
        /// <param name="computer">Information about the computer to be used.</param>
        /// <param name="cacheDirectory">Local cache Directory</param>
        /// <returns></returns>
        [OperationContract(Name = "SetAsRelayWithCacheDirectory")]
        bool SetAsRelay(computer computer, string cacheDirectory);
    }
}
