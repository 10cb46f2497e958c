/*
 * Loads the audit status of sites for the Home overview by formatting the given site list into a
 * resource-held SQL query and reading the rows into SiteAuditStatusUI objects.
 */
using HubBetweenProducts;
using ScanResultsDatabase;
using System.Collections.Generic;
using System.Data.SqlClient;
using HomeResources = WebApp.Areas.Home.HomeResources;

namespace WebApp.Areas.Home.Models
{
    public class AuditStatusMapRepository : IAuditStatusMapRepository
    {
        public List<SiteAuditStatusUI> GetSites(string autorizedSites)
        {
            // The site list string is placed into the query's format placeholder as is, so it must
            // already be in the form that query text expects.
            string command = string.Format(HomeResources.HomeOverviewQueries.GetSitesAuditStatus, autorizedSites);

            return DBGetter.GetList<SiteAuditStatusUI>(SqlGatewayManager.CreateSqlGateway(), command);
        }
    }
}
