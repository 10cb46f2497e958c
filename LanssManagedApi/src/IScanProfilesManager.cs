using System.ServiceModel;

namespace LanssManagedApi
{
    /// <summary>
    /// Defines the scanning profiles contract.
    /// </summary>
    [ServiceContract]
    public interface IScanProfilesManager
    {
        /// <summary>
        /// Lists all the scanning profiles;
        /// </summary>
        [OperationContract]
        string[] ListScanningProfiles();
    }
}
