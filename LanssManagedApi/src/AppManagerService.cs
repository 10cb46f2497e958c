namespace LanssManagedApi
{
    using System;
    using System.Web;
    using DataContracts;

    /// <summary>
    /// Application Manager API Implementation
    /// </summary>
    public class AppManagerService : IAppManagerService
    {
        private readonly ApplianceInfo applianceInfo = new ApplianceInfo();
        private readonly IAgentService agentService = new AgentService();
        private readonly IScanProfilesManager scanProfilesManager = new ScanProfilesManager();
        private readonly IComputerService computerService = new ComputerService();

        /// <summary>
        /// API (GET): /ComputersCount
        /// </summary>
        public APIResponse<long> ComputersCount() => (APIResponse<long>)this.applianceInfo.InstalledComputers();

        /// <summary>
        /// API (GET): /LicensedComputersCount
        /// </summary>
        public APIResponse<long> LicensedComputersCount() => (APIResponse<long>)this.applianceInfo.LicensedComputers();

        /// <summary>
        /// API (GET): /AdminUiUrl
        /// </summary>
        public APIResponse<string> AdminUiUrl() => APIResponse<string>.Throw("Not Applicable");

        /// <summary>
        /// API (GET): /Expiry
        /// </summary>
        public APIResponse<string> Expiry()
        {
            var expiry = this.applianceInfo.LicenseExpiry();
            if (expiry == null)
                return APIResponse<string>.Throw("Not Licensed");

            // format "long" expiry output as yyyy-MM-dd
            return expiry.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// API (GET): /licensekey
        /// </summary>
        public APIResponse<string> LicenseKey()
        {
            var licenseKey = this.applianceInfo.LicenseKey();
            if (string.IsNullOrWhiteSpace(licenseKey))
                return APIResponse<string>.Throw("Not Licensed");

            return licenseKey;
        }

        /// <summary>
        /// API (GET): /ProductVersion
        /// </summary>
        public APIResponse<string> ProductVersion() => (APIResponse<string>)this.applianceInfo.ProductVersion();

        /// <summary>
        /// API (GET): /Uptime
        /// </summary>
        public APIResponse<long> Uptime()
        {
            var uptime = this.applianceInfo.Uptime();
            if (uptime < 0)
                return APIResponse<long>.Throw("Service uptime could not be calculated");
            return uptime;
        }

        /// <summary>
        /// API (POST): Triggers a scan for a particular computer using a specific scanprofile.
        /// </summary>
        public APIResponse<string> ScanNow(string computerId, string scanProfile)
        { 
            try
            {
                scanProfile = HttpUtility.UrlDecode(scanProfile);
                var computer = new DataContracts.computer { ID = long.Parse(computerId) };
                this.agentService.ScanNowUsingAgent(computer, scanProfile);
                return "OK";
            }
            catch (Exception ex)
            {
                return APIResponse<string>.Throw(ex.Message);
            }
        }

        /// <summary>
        /// API (GET): Lists all available scanning profiles.
        /// </summary>
        public APIResponse<string[]> ListScanningProfiles() => this.scanProfilesManager.ListScanningProfiles();


        /// <summary>
        /// API (GET): Lists all managed computers.
        /// </summary>
        public APIResponse<computer[]> ListComputers() => this.computerService.ListComputers();


        /// <summary>
        /// API (GET): Gets the scan status for the specified computer.
        /// </summary>
        /// <param name="computerId"></param>
        /// <returns></returns>
        public APIResponse<string> GetScanStatus(string computerId)
        {
            return this.agentService.GetScanStatus(computerId);
        }
    }
}
