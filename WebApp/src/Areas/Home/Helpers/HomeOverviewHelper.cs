/*
 * Builds the data behind the home overview panels from the scan results database, limited to the
 * sites the current user is authorized for. Each of the four bar-panel methods gets the
 * authorized-site list, formats it into a query, loads one row per site, adds an all-sites row
 * made by summing those rows, then converts every row to a per-site model, reorders by the option
 * string and appends the first TopSitesCount. Those four methods all write the session key
 * "SitesCount", and no call order is needed between any of the methods. IsDataAvailable reports
 * how far site registration and syncing have gone, while sensors, notifications and the
 * other-information tabs return small fixed-size summaries.
 */
using Branding;
using Logging;
using NotificationOP;
using ScanResultsDatabase.EntityFramework;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using WebApp.Areas.Home.Models;
using WebApp.Areas.Home.HomeResources;
using WebApp.Areas.Dashboard.DashboardResources.Overview;
using WebApp.Helpers;
using WebApp.Models;
using ScanResultsDatabase;
using Resources;
using Configuration;

namespace WebApp.Areas.Home.Helpers
{
    public static class HomeOverviewHelper
    {
        /// <summary>
        /// Used only by IsDataAvailable, to record the exceptions it catches and does not rethrow.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// A new context is created on each access, so calls and requests do not share one.
        /// </summary>
        private static ScanResultsEntities ScanResultsContext { get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); } }
        /// <summary>
        /// Number of per-site rows appended after the all-sites row in each bar panel list, so each
        /// of those lists holds at most four entries.
        /// </summary>
        private static readonly int TopSitesCount = 3;

        /// <summary>
        /// Result of GetOtherInformationModel: the tab caption plus up to eight rows that have a
        /// title.
        /// </summary>
        public class OtherInfoModel
        {
            public List<OtherInformationItem> Items { get; set; }
            public string TabName { get; set; }
        }

        /// <summary>
        /// One row of an other-information tab, as returned by DBGetter.GetList for the tab's
        /// query.
        /// </summary>
        public class OtherInformationItem
        {
            public string Title { get; set; }
            public int ComputerCount { get; set; }
        }

        /// <summary>
        /// Check the data availability of the products
        /// </summary>
        public static GlobalEnums.AvailableDataStatus IsDataAvailable()
        {
            // NA is returned when no site rows are counted and the registered sites file is
            // absent, or when the first query throws.
            GlobalEnums.AvailableDataStatus availableDataStatus = GlobalEnums.AvailableDataStatus.NA;

            //First check if sync service downloaded the registered sites
            //(registered sites must be always downloaded regardless of any computers so that 
            //the scan capability is always enabled and enabled sites list)
            try
            {
                //check if the WAVS network is empty
                int sitesCount = ScanResultsContext.Database.SqlQuery<int>(HomeOverviewQueries.SQL_GetSitesCount).FirstOrDefault<int>();
                // The path is built by plain string concatenation, with no separator added between
                // the directory and the file name.
                string receivedRegisteredSitesPath = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.ProductDirectory) + Resources.Resources.IDS_RegisteredSitesFileName;

                //if sites are registered but no sync yet
                if (sitesCount > 0 || File.Exists(receivedRegisteredSitesPath))
                {
                    // Either a site row in the database or the registered sites file is enough to
                    // reach this state; the computer count then decides whether to move one step
                    // further.
                    availableDataStatus = GlobalEnums.AvailableDataStatus.SitesRegisteredWithoutSync;

                    //if first sync is done, computer count package should be transferred
                    if (ScanResultsContext.Database.SqlQuery<int>(HomeOverviewQueries.SQL_GetComputersCount).FirstOrDefault<int>() > 0)
                    {
                        // Reached only when both checks pass; each ScanResultsContext access
                        // builds a new context, so this query runs on a second context.
                        availableDataStatus = GlobalEnums.AvailableDataStatus.SitesRegisteredAndSync;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the status reached before the throw
                // is returned, e.g. SitesRegisteredWithoutSync if only the computer count query
                // fails.
                Log.Error(ex);
            }

            return availableDataStatus;
        }

        /// <summary>
        /// First row is the all-sites total: each severity bar sums that severity over every
        /// authorized site against the summed AllCount, e.g. sites with High 2 of 10 and High 3 of
        /// 5 give an all-sites high bar of 5 against 15. Up to TopSitesCount site rows follow.
        /// </summary>
        public static List<VulnerabilityStatusBarModel> GetVulnerabilityStatusModel(string option, HttpSessionStateBase session)
        {
            List<VulnerabilityStatusBarModel> vulnerabilityStatusModel = new List<VulnerabilityStatusBarModel>();

            string authorizedSites = TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser();
            List<SiteVulnerabilityStatus> sitesVulnerabilityStatus = new List<SiteVulnerabilityStatus>();

            // A "()" site list skips the query, so the result still holds the all-sites row with
            // zero counts and no site rows.
            if(!authorizedSites.Equals("()"))
            {
                string getSitesVulnerabilityStatus = string.Format(HomeOverviewQueries.GetSitesVulnerabilityStatus, authorizedSites);
                sitesVulnerabilityStatus = ScanResultsDatabase.DBGetter.GetList<SiteVulnerabilityStatus>(ScanResultsContext, getSitesVulnerabilityStatus);
            }

            // Every bar-panel method writes this same session key, so it holds the site count of
            // whichever panel ran last.
            session["SitesCount"] = sitesVulnerabilityStatus.Count();
            var totalAllCount = sitesVulnerabilityStatus.Sum(s => s.AllCount);
            vulnerabilityStatusModel.Add(new VulnerabilityStatusBarModel(HomeOverviewResources.IDS_AllSites,
                totalAllCount,
                new BarValuesModel(sitesVulnerabilityStatus.Sum(s => s.HighCount), totalAllCount, "red"),
                new BarValuesModel(sitesVulnerabilityStatus.Sum(s => s.MediumCount), totalAllCount, "yellow"),
                new BarValuesModel(sitesVulnerabilityStatus.Sum(s => s.LowCount), totalAllCount, "green"),
                new BarValuesModel(sitesVulnerabilityStatus.Sum(s => s.NACount), totalAllCount, "gray"))
                );

            // One model per site in query order, with each bar measured against that site's own
            // AllCount.
            var otherSitesModels = sitesVulnerabilityStatus.ConvertAll<VulnerabilityStatusBarModel>(s => new VulnerabilityStatusBarModel(s.Name, s.AllCount,
                new BarValuesModel(s.HighCount, s.AllCount, "red"),
                new BarValuesModel(s.MediumCount, s.AllCount, "yellow"),
                new BarValuesModel(s.LowCount, s.AllCount, "green"),
                new BarValuesModel(s.NACount, s.AllCount, "gray")));

            // These checks are independent. An option matching none of them keeps the query order,
            // and calling Equals on a null option throws NullReferenceException.
            if(option.Equals(HomeOverviewResources.IDS_VulnStatusOrderNumberOfHighNodes))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.highValues.Nodes).ToList();
            }

            if (option.Equals(HomeOverviewResources.IDS_VulnStatusOrderPercentageOfHighNodes))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.highValues.Percentage).ToList();
            }

            if (option.Equals(HomeOverviewResources.IDS_VulnStatusOrderNumberOfNodes))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.allNodes).ToList();
            }

            // Take returns every site when there are fewer than TopSitesCount.
            vulnerabilityStatusModel.AddRange(
                otherSitesModels.Take(TopSitesCount)
                );

            return vulnerabilityStatusModel;
        }


        /// <summary>
        /// Same shape as the vulnerability list, but the four bars count nodes scanned in the last
        /// 24 hours, the last week, the last 30 days or earlier.
        /// </summary>
        public static List<AuditingStatusBarModel> GetAuditingStatusModel(string option, HttpSessionStateBase session)
        {
            List<AuditingStatusBarModel> auditingStatusModel = new List<AuditingStatusBarModel>();

            string authorizedSites = TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser();
            List<SiteAuditStatusUI> auditStatusSites = new List<SiteAuditStatusUI>();
            if (!authorizedSites.Equals("()"))
            {
                string getSitesAuditStatus = string.Format(HomeOverviewQueries.GetSitesAuditStatus, authorizedSites);
                auditStatusSites = ScanResultsDatabase.DBGetter.GetList<SiteAuditStatusUI>(ScanResultsContext, getSitesAuditStatus);
            }


            session["SitesCount"] = auditStatusSites.Count();
            // This total is the denominator of all four all-sites bars, so with no sites every bar
            // is 0 of 0.
            var totalAllCount = auditStatusSites.Sum(s => s.AllCount);

            auditingStatusModel.Add(new AuditingStatusBarModel(HomeOverviewResources.IDS_AllSites, 
                totalAllCount,
                new BarValuesModel(auditStatusSites.Sum(s => s.Last24HCount), totalAllCount, "green"), 
                new BarValuesModel(auditStatusSites.Sum(s => s.LastWeekCount), totalAllCount, "yellow"),
                new BarValuesModel(auditStatusSites.Sum(s => s.Last30DaysCount), totalAllCount, "orange"),
                new BarValuesModel(auditStatusSites.Sum(s => s.OlderCount), totalAllCount, "red"))
                );

            var otherSitesModels = auditStatusSites.ConvertAll<AuditingStatusBarModel>(s => new AuditingStatusBarModel(s.Name, s.AllCount,
                new BarValuesModel(s.Last24HCount, s.AllCount, "green"),
                new BarValuesModel(s.LastWeekCount, s.AllCount, "yellow"),
                new BarValuesModel(s.Last30DaysCount, s.AllCount, "orange"),
                new BarValuesModel(s.OlderCount, s.AllCount, "red")));

            if (option.Equals(HomeOverviewResources.IDS_AuditingStatusNodesNotScannedLastWeek))
            {
                // Orders by nodes not scanned in the last week: a site with 50 nodes, 40 of them
                // scanned, scores 10.
                otherSitesModels = otherSitesModels.OrderByDescending(s => (s.AllNodes - s.LastWeekValues.Nodes)).ToList();
            }

            if (option.Equals(HomeOverviewResources.IDS_AuditingStatusPercentageNotScannedLastWeek))
            {
                // Descending on 100 minus the percentage is the same as ascending on the last-week
                // percentage, so a site at 20% ranks above one at 80%.
                otherSitesModels = otherSitesModels.OrderByDescending(s => 100 - s.LastWeekValues.Percentage).ToList();
            }

            if (option.Equals(HomeOverviewResources.IDS_AuditingStatusNodesNotScannedLast24Hours))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => (s.AllNodes - s.Last24HoursValues.Nodes)).ToList();
            }

            if (option.Equals(HomeOverviewResources.IDS_AuditingStatusPercentageNotScannedLast24Hours))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => 100 - s.Last24HoursValues.Percentage).ToList();
            }

            // Node-count order is picked by the vulnerability panel's resource string, so the
            // option passed here must equal that string.
            if (option.Equals(HomeOverviewResources.IDS_VulnStatusOrderNumberOfNodes))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.AllNodes).ToList();
            }

            auditingStatusModel.AddRange(
                otherSitesModels.Take(TopSitesCount)
                );

            return auditingStatusModel;
        }

        /// <summary>
        /// RemainingLicenses has two marker values here: -2 makes a site unlimited, and -1 makes
        /// its limit equal to its licensed node count. Any other value is added to the licensed
        /// node count to give the limit.
        /// </summary>
        public static List<LicenseUsageModel> GetLicenseUsage(string option, HttpSessionStateBase session)
        {
            List<LicenseUsageModel> licenseUsageModel = new List<LicenseUsageModel>();

            string authorizedSites = TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser();
            List<LicenseUsageStatus> licenseUsageSites = new List<LicenseUsageStatus>();
            if (!authorizedSites.Equals("()"))
            {
                string getLicenseUsage = string.Format(HomeOverviewQueries.GetLicenseUsageStatus, authorizedSites);
                licenseUsageSites = ScanResultsDatabase.DBGetter.GetList<LicenseUsageStatus>(ScanResultsContext, getLicenseUsage);
            }

            session["SitesCount"] = licenseUsageSites.Count();

            // Sites at -2 add nothing. Every other site adds remaining plus licensed, so remaining
            // 5 with 10 licensed adds 15, and remaining -1 with 4 licensed adds 3.
            var totalLicensed = licenseUsageSites.Sum(s => s.RemainingLicenses > -2 ? s.RemainingLicenses + s.LicensedNumberOfNodes : 0);

            var totalNodes = licenseUsageSites.Sum(s => s.TotalNumberOfNodes);
            LicenseUsageModel sitesLicenseUsage = new LicenseUsageModel();
            // Max throws on an empty sequence, so an empty list gets a date one year from now;
            // otherwise the latest expiry across the sites is used.
            sitesLicenseUsage.ExpiryDate = licenseUsageSites.Count() == 0 ? DateTime.Now.AddYears(1) : licenseUsageSites.Max(s => s.LicenseExpiryDate);
            sitesLicenseUsage.TotalNodes = totalNodes;
            sitesLicenseUsage.LicensedNodes = licenseUsageSites.Sum(s => s.LicensedNumberOfNodes);
            sitesLicenseUsage.Name = HomeOverviewResources.IDS_AllSites;

            // One unlimited site makes the all-sites row unlimited, with a fixed 0-of-1 bar. An
            // empty list takes the first branch and gives a 0-of-0 bar with the limit "0".
            if(!licenseUsageSites.Any(s => s.RemainingLicenses == -2))
            {
                sitesLicenseUsage.LicenceUsage = new BarValuesModel(licenseUsageSites.Sum(s => s.RemainingLicenses > -2 ? s.LicensedNumberOfNodes : 0), totalLicensed, "red");
                sitesLicenseUsage.LicenseLimit = totalLicensed.ToString();
            }
            else
            {
                sitesLicenseUsage.LicenceUsage = new BarValuesModel(0, 1, "red");
                sitesLicenseUsage.LicenseLimit = licenseUsageSites.Count > 0 ? HomeOverviewResources.IDS_LicenseUsageUnlimited : HomeOverviewResources.IDS_LicenseUsageZero;
            }
            
            licenseUsageModel.Add(sitesLicenseUsage);

            // Per-site rows use the same markers: -2 shows unlimited with a 0-of-1 bar, -1 shows
            // licensed of licensed (a full bar), and any other value shows licensed against
            // licensed plus remaining, e.g. 10 against 15.
            var otherSitesModels = licenseUsageSites.ConvertAll<LicenseUsageModel>(s =>
            {
                if(s.RemainingLicenses != -2)
                {
                    if(s.RemainingLicenses != -1)
                        return new LicenseUsageModel(s.Name, s.LicensedNumberOfNodes, s.TotalNumberOfNodes, (s.LicensedNumberOfNodes + s.RemainingLicenses).ToString(), new BarValuesModel(s.LicensedNumberOfNodes, s.LicensedNumberOfNodes + s.RemainingLicenses , "red"), s.LicenseExpiryDate);
                    else
                        return new LicenseUsageModel(s.Name, s.LicensedNumberOfNodes, s.TotalNumberOfNodes, s.LicensedNumberOfNodes.ToString(), new BarValuesModel(s.LicensedNumberOfNodes, s.LicensedNumberOfNodes, "red"), s.LicenseExpiryDate);
                }
                else
                    return new LicenseUsageModel(s.Name, s.LicensedNumberOfNodes, s.TotalNumberOfNodes, HomeOverviewResources.IDS_LicenseUsageUnlimited, new BarValuesModel(0, 1, "red"), s.LicenseExpiryDate);
            });

            // These checks use == rather than Equals, so a null option matches nothing and keeps
            // the query order.
            if (option == HomeOverviewResources.IDS_LicenseUsageOrderByLicenseUsage)
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.LicenceUsage.Percentage).ToList();
            }

            if (option == HomeOverviewResources.IDS_LicenseUsageOrderByLicenseLimit)
            {
                // Unlimited sorts as Int32.MaxValue, so those sites come first. Other limits are
                // the numbers written by ToString above and parse back, so LicenseLimit must stay
                // either a number or the unlimited string.
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.LicenseLimit.Equals(HomeOverviewResources.IDS_LicenseUsageUnlimited) ? Int32.MaxValue : Int32.Parse(s.LicenseLimit)).ToList();
            }

            if (option == HomeOverviewResources.IDS_LicenseUsageOrderByNumberOfNodes)
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.TotalNodes).ToList();
            }

            if (option == HomeOverviewResources.IDS_LicenseUsageOrderByExpiryDate)
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.ExpiryDate).ToList();
            }

            licenseUsageModel.AddRange(
                otherSitesModels.Take(TopSitesCount)
                );

            return licenseUsageModel;
        }

        /// <summary>
        /// Single-bar list: nodes missing updates against all nodes, summed for the all-sites row
        /// and taken per site for the rest.
        /// </summary>
        public static List<PatchManagementStatusModel> GetPatchManagementStatus(string option, HttpSessionStateBase session)
        {
            List<PatchManagementStatusModel> patchManagementStatusModel = new List<PatchManagementStatusModel>();

            string authorizedSites = TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser();
            List<SitePatchManagementStatus> patchManagementStatusSites = new List<SitePatchManagementStatus>();
            if (!authorizedSites.Equals("()"))
            {
                string getMissingPatchesStatus = string.Format(HomeOverviewQueries.GetMissingPatchesStatus, authorizedSites);
                patchManagementStatusSites = ScanResultsDatabase.DBGetter.GetList<SitePatchManagementStatus>(ScanResultsContext, getMissingPatchesStatus);
            }

            var patchSitesCount = patchManagementStatusSites.Sum(s => s.AllCount);
            session["SitesCount"] = patchManagementStatusSites.Count();
            patchManagementStatusModel.Add(new PatchManagementStatusModel(HomeOverviewResources.IDS_AllSites, 
                patchSitesCount,
                new BarValuesModel(patchManagementStatusSites.Sum(s => s.MissingUpdates), patchSitesCount, "red"))
                );

            var otherSitesModels = patchManagementStatusSites.ConvertAll<PatchManagementStatusModel>(s => new PatchManagementStatusModel(s.Name, s.AllCount,
                new BarValuesModel(s.MissingUpdates, s.AllCount, "red")));

            if (option.Equals(HomeOverviewResources.IDS_PatchManagementOrderByMissingPatches))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.missingUpdatesValues.Nodes).ToList();
            }

            if (option.Equals(HomeOverviewResources.IDS_PatchManagementOrderByMissingPatchesPercentage))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.missingUpdatesValues.Percentage).ToList();
            }

            if (option.Equals(HomeOverviewResources.IDS_PatchManagementOrderByNumberOfNodes))
            {
                otherSitesModels = otherSitesModels.OrderByDescending(s => s.allNodes).ToList();
            }

            patchManagementStatusModel.AddRange(
                otherSitesModels.Take(TopSitesCount)
                );

            return patchManagementStatusModel;
        }

        /// <summary>
        /// Row shape for the sensors query. Every count is nullable, and GetSensors reads a null as
        /// zero.
        /// </summary>
        private class Sensors
        {
            public int? SoftwareUpdates { get; set; }
            public int? MissingServicePacks { get; set; }
            public int? Vulnerabilities { get; set; }
            public int? MalwareProtection { get; set; }
            public int? Firewall { get; set; }
            public int? UnauthorizedApplications { get; set; }
            public int? Auditing { get; set; }
            public int? Credentials { get; set; }
            public int? AgentHealth { get; set; }
        }

        /// <summary>
        /// Both branches add the same nine resource-string keys in the same order, so callers
        /// always get all nine; Dictionary.Add throws if two of those strings are equal.
        /// </summary>
        public static Dictionary<string, int> GetSensors()
        {
            Dictionary<string, int> sensors = new Dictionary<string, int>();

            string authorizedSites = TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser();
            List<Sensors> sensorList = new List<Sensors>();
            if (!authorizedSites.Equals("()"))
            {
                string getSensors = string.Format(HomeOverviewQueries.GetSensors, authorizedSites);
                sensorList = ScanResultsDatabase.DBGetter.GetList<Sensors>(ScanResultsContext, getSensors);
            }

            // Only a single aggregate row is used. No rows (including the skipped query for a "()"
            // site list) or more than one row give all zeros.
            if (sensorList.Count == 1)
            {
                sensors.Add(ComputerOverviewResources.IDS_Sensor_MissingPatches, sensorList[0].SoftwareUpdates.HasValue ? sensorList[0].SoftwareUpdates.Value : 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_MissingSP, sensorList[0].MissingServicePacks.HasValue ? sensorList[0].MissingServicePacks.Value : 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_Vulnerabilities, sensorList[0].Vulnerabilities.HasValue ? sensorList[0].Vulnerabilities.Value : 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_Malware, sensorList[0].MalwareProtection.HasValue ? sensorList[0].MalwareProtection.Value : 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_FirewallIssues, sensorList[0].Firewall.HasValue ? sensorList[0].Firewall.Value : 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_UnauthApps, sensorList[0].UnauthorizedApplications.HasValue ? sensorList[0].UnauthorizedApplications.Value : 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_AuditStatus, sensorList[0].Auditing.HasValue ? sensorList[0].Auditing.Value : 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_Credentials, sensorList[0].Credentials.HasValue ? sensorList[0].Credentials.Value : 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_AgentHealthIssues, sensorList[0].AgentHealth.HasValue ? sensorList[0].AgentHealth.Value : 0);
            }
            else
            {
                sensors.Add(ComputerOverviewResources.IDS_Sensor_MissingPatches, 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_MissingSP, 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_Vulnerabilities, 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_Malware, 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_FirewallIssues, 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_UnauthApps, 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_AuditStatus, 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_Credentials, 0);
                sensors.Add(ComputerOverviewResources.IDS_Sensor_AgentHealthIssues, 0);
            }

            return sensors;
        }

        /// <summary>
        /// Get the top 8 notifications to show in the notification control
        /// </summary>
        public static List<Notification> GetNotifications(AuthorizationPrincipal authorizationPrincipal)
        {
            // A null principal gives an empty list, and the notification service is not called.
            if (authorizationPrincipal == null)
            {
                return new List<Notification>();
            }

            // Keeps the first eight in the order the service returns them, or fewer when fewer
            // exist.
            return new NotificationService().GetNotificationsList(authorizationPrincipal.Name, authorizationPrincipal)
                .Take(8)
                .ToList();
        }

        /// <summary>
        /// Get the list of missing updates, os versions or software
        /// </summary>
        public static OtherInfoModel GetOtherInformationModel(int index)
        {
            OtherInfoModel otherInformationModel = new OtherInfoModel();
            var otherInfoList = new List<OtherInformationItem>();
            string authorizedSites = TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser();

            if (!authorizedSites.Equals("()"))
            {

                // Any int casts to the enum. A value matching none of the three cases leaves
                // TabName null.
                GlobalEnums.OtherInformationPanelIndex enumIndex = (GlobalEnums.OtherInformationPanelIndex)index;
                string query = string.Empty;
                switch (enumIndex)
                {
                    case GlobalEnums.OtherInformationPanelIndex.MissingUpdates:
                        query = String.Format(HomeOverviewQueries.SQL_GetMissingUpdates, authorizedSites);
                        otherInformationModel.TabName = HomeOverviewResources.IDS_MissingUpdates;
                        break;
                    case GlobalEnums.OtherInformationPanelIndex.OperatingSystems:
                        query = String.Format(HomeOverviewQueries.SQL_GetOS, authorizedSites);
                        otherInformationModel.TabName = HomeOverviewResources.IDS_OperatingSystems;
                        break;
                    case GlobalEnums.OtherInformationPanelIndex.Software:
                        query = String.Format(HomeOverviewQueries.SQL_GetSoftware, authorizedSites);
                        otherInformationModel.TabName = HomeOverviewResources.IDS_Software;
                        break;
                }

                otherInfoList = DBGetter.GetList<OtherInformationItem>(ScanResultsContext, query);
                // Untitled rows are removed before Take(8), so the tab shows up to eight titled
                // rows and not fewer because of blank titles.
                otherInfoList.RemoveAll(s => String.IsNullOrEmpty(s.Title));
                otherInfoList = otherInfoList.Take(8).ToList();
            }

            // With a "()" site list the query is skipped, so Items is empty and TabName stays
            // null.
            otherInformationModel.Items = otherInfoList;

            return otherInformationModel;
        }

    }
}
