using System.ServiceModel;

namespace LanssManagedApi
{
    /// <summary>
    /// Defines the computer contract.
    /// </summary>
    [ServiceContract]
    public interface IComputerService
    {
        /// <summary>
        /// Returns the computer item from scantable that matches the given netbios name.
        /// </summary>
        /// <param name="netbiosName">computer name on which to look for computer item in scan table</param>
        /// <returns>matching managed computer item, where null is returned when no IDs match</returns>
        [OperationContract]
        DataContracts.computer GetComputer(string netbiosName);

        [OperationContract]
        DataContracts.computer[] ListComputers();
    }
}
