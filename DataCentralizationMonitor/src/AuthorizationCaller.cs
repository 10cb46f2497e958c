using System;
using AuthenticationAndAuthorizationOP;
using DataCentralizationDBAndDisk.DiskToDB;
using Dependency;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;
using ScanResultsDatabase.Queries;

namespace DataCentralizationMonitor {
    /// <summary>
    /// Grants a site authorization after one of its files is imported. Each call looks up the agent
    /// row again, so the site is resolved from the current database state.
    /// </summary>
    public class AuthorizationCaller {
        readonly AuthorizationConfigurationService authorizationConfigurationService = new AuthorizationConfigurationService();
        private readonly ISqlGateway sqlGateway;

        public AuthorizationCaller(ISqlGateway sqlGateway) {
            this.sqlGateway = sqlGateway;
        }

        public void OnFileWasImported(ResultOfPickupFile resultOfPickupFile) {
            // new Guid throws if the uid string is not a valid GUID; the caller only checks that
            // it is non-empty.
            var centralManagementAgent = new EntityFrameworkCommands(sqlGateway).GetFirst<CentralManagementAgent>(row => row.CentralManagementAgentUid == new Guid(resultOfPickupFile.CentralManagementAgentUid));
            authorizationConfigurationService.AddSiteIfMissingToAuthorizationPrincipals(centralManagementAgent.CentralManagementAgentID, resultOfPickupFile.LanssUser);
        }
    }
}
