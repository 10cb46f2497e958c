namespace LanssManagedApi
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using DataContracts;

    /// <summary>
    /// Application Manager API Contract
    /// </summary>
    [ServiceContract]
    public interface IAppManagerService
    {
        /// <summary>
        /// API (GET): /ComputersCount
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ComputersCount")]
        APIResponse<long> ComputersCount();

        /// <summary>
        /// API (GET): /LicensedComputersCount
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/LicensedComputersCount")]
        APIResponse<long> LicensedComputersCount();

        /// <summary>
        /// API (GET): /Uptime
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/Uptime")]
        APIResponse<long> Uptime();

        /// <summary>
        /// API (GET): /ProductVersion
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ProductVersion")]
        APIResponse<string> ProductVersion();

        /// <summary>
        /// API (GET): /Expiry
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/Expiry")]
        APIResponse<string> Expiry();

        /// <summary>
        /// API (GET): /AdminUiUrl
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/AdminUiUrl")]
        APIResponse<string> AdminUiUrl();

        /// <summary>
        /// API (GET): /licensekey
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/licensekey")]
        APIResponse<string> LicenseKey();

        /// <summary>
        /// API (POST): Triggers a scan for a particular computer.
        /// </summary>
        /// <param name="computerId">Computer Id.</param>
        /// <param name="scanProfileId">Scanning profile.</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(
            Method = "POST",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "/ScanNow/{computerId}/{scanProfileId}")]
        APIResponse<string> ScanNow(string computerId, string scanProfileId);

        /// <summary>
        /// API (GET): Lists all available scanning profiles.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ListScanningProfiles")]
        APIResponse<string[]> ListScanningProfiles();

        /// <summary>
        /// API (GET): Lists all managed computers.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ListComputers")]
        APIResponse<computer[]> ListComputers();

        /// <summary>
        /// API (GET): Gets the scan status for the specified computer
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetScanStatus/{computerId}")]
        APIResponse<string> GetScanStatus(string computerId);
    }
}
