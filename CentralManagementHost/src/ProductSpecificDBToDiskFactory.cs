/*
 * Builds the DBToDisk used for central management payloads and gives it a history retention policy
 * read from the XML configuration.
 */
using System.Collections.Generic;
using Configuration;
using DataCentralizationDBAndDisk.DBToDisk;
using HubBetweenProducts;
using Dependency;

namespace CentralManagementHost
{
    /// <summary>
    /// Makes the right DBToDisk class for a product.
    /// </summary>
    public class ProductSpecificDBToDiskFactory
    {
        public static DBToDisk Make(ISqlGateway sqlGateway, string username, Dictionary<ResultsCategoryName, long> newScanIds, Dictionary<ResultsCategoryName, long> oldScanIds)
        {
            // The retention policy is loaded fresh on each call, so a configuration change applies
            // to the next DBToDisk.
            return new DBToDisk(sqlGateway, username, newScanIds, oldScanIds, new OverviewHistoryRetentionPolicyGateway().Get());
        }
    }

    class OverviewHistoryRetentionPolicyGateway
    {
        public OverviewHistoryRetentionPolicy Get()
        {
            // Both settings come from the Server section of the central management configuration.
            CentralManagement centralManagement = ConfigurationXmlStore<CentralManagement>.Make().Load();
            return new OverviewHistoryRetentionPolicy
            {
                NeverDeleteHistory = centralManagement.Server.RetentionPolicy_NeverDeleteHistory,
                HistoryAgeInMonths = centralManagement.Server.RetentionPolicy_HistoryAgeInMonths
            };
        }
    }
}
