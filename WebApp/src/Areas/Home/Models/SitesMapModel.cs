using System;
using System.Collections.Generic;
using System.Linq;
using ScanResultsDatabase;
using WebApp.Areas.Home.HomeResources;
using WebApp.Models;

namespace WebApp.Areas.Home.Models
{
    /// <summary>A site on the map; lat and lon may be moved apart from sites at the same spot.</summary>
    public class MapPointModel
    {
        public string id { get; set; }

        public string name { get; set; }

        public double lat { get; set; }

        public double lon { get; set; }

        /// <summary>The site's status row, shown in the site's report.</summary>
        public object details { get; set; }
    }

    /// <summary>The sites on the map, by status level.</summary>
    public class SitesMapModel
    {
        public List<MapPointModel> High { get; set; } = new List<MapPointModel>();

        public List<MapPointModel> Medium { get; set; } = new List<MapPointModel>();

        public List<MapPointModel> Low { get; set; } = new List<MapPointModel>();

        public List<MapPointModel> NA { get; set; } = new List<MapPointModel>();

        public MapPointModel GetPointReportModel(string id)
        {
            return High.Concat(Medium).Concat(Low).Concat(NA ?? new List<MapPointModel>()).FirstOrDefault(p => p.id == id);
        }
    }

    public enum MapLevel { High, Medium, Low, NA }

    public interface IAuditStatusMapRepository
    {
        List<SiteAuditStatusUI> GetSites(string autorizedSites);
    }

    /// <summary>
    /// Puts the authorized sites on the map at the level one status gives them. Rows come from the
    /// loader given, else from the status query of the scan results database; sites without a
    /// position are left off.
    /// </summary>
    public abstract class SitesMapStatistics<TRow> where TRow : SiteMapRow
    {
        private readonly Func<string, List<TRow>> loadRows;

        protected SitesMapStatistics(Func<string, List<TRow>> loadRows)
        {
            this.loadRows = loadRows ?? (sites => DBGetter.GetList<TRow>(ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(), string.Format(Query, sites)));
        }

        /// <summary>The status query of the sites, with {0} for the authorized sites condition.</summary>
        protected virtual string Query { get { return null; } }

        public SitesMapModel Get(string authorizedSites)
        {
            var model = new SitesMapModel();
            if (authorizedSites == "()")
            {
                return model;
            }

            foreach (var row in loadRows(authorizedSites).Where(r => r.Latitude.HasValue && r.Longitude.HasValue))
            {
                var point = new MapPointModel { id = row.CentralManagementAgentID.ToString(), name = row.Name, lat = row.Latitude.Value, lon = row.Longitude.Value, details = row };
                switch (GetLevel(row))
                {
                    case MapLevel.High: model.High.Add(point); break;
                    case MapLevel.Medium: model.Medium.Add(point); break;
                    case MapLevel.Low: model.Low.Add(point); break;
                    default: model.NA.Add(point); break;
                }
            }

            return model;
        }

        protected abstract MapLevel GetLevel(TRow row);
    }

    /// <summary>High: a site with highly vulnerable computers, then medium, then low; NA otherwise.</summary>
    public class VulnerabilityStatusMapStatistics : SitesMapStatistics<SiteVulnerabilityStatus>
    {
        public VulnerabilityStatusMapStatistics(Func<string, List<SiteVulnerabilityStatus>> loadRows)
            : base(loadRows)
        {
        }

        protected override string Query { get { return HomeOverviewQueries.GetSitesVulnerabilityStatus; } }

        protected override MapLevel GetLevel(SiteVulnerabilityStatus row)
        {
            return row.HighCount > 0 ? MapLevel.High : row.MediumCount > 0 ? MapLevel.Medium : row.LowCount > 0 ? MapLevel.Low : MapLevel.NA;
        }
    }

    /// <summary>High: computers not audited for over 30 days; Medium: for over a week; NA: no computers.</summary>
    public class AuditStatusMapStatistics : SitesMapStatistics<SiteAuditStatusUI>
    {
        public AuditStatusMapStatistics(IAuditStatusMapRepository repository)
            : base((repository ?? new AuditStatusMapRepository()).GetSites)
        {
        }

        protected override MapLevel GetLevel(SiteAuditStatusUI row)
        {
            return row.AllCount == 0 ? MapLevel.NA : row.OlderCount > 0 ? MapLevel.High : row.Last30DaysCount > 0 ? MapLevel.Medium : MapLevel.Low;
        }
    }

    /// <summary>High: half or more of the computers miss updates; Medium: some do; NA: no computers.</summary>
    public class PatchManagementStatusMapStatistics : SitesMapStatistics<SitePatchManagementStatus>
    {
        public PatchManagementStatusMapStatistics(Func<string, List<SitePatchManagementStatus>> loadRows)
            : base(loadRows)
        {
        }

        protected override string Query { get { return HomeOverviewQueries.GetMissingPatchesStatus; } }

        protected override MapLevel GetLevel(SitePatchManagementStatus row)
        {
            return row.AllCount == 0 ? MapLevel.NA : row.MissingUpdates * 2 >= row.AllCount ? MapLevel.High : row.MissingUpdates > 0 ? MapLevel.Medium : MapLevel.Low;
        }
    }

    /// <summary>High: licence expired or used up; Medium: it expires within 30 days; NA: no licensed nodes.</summary>
    public class LicenseUsageMapStatistics : SitesMapStatistics<LicenseUsageStatus>
    {
        public LicenseUsageMapStatistics(Func<string, List<LicenseUsageStatus>> loadRows)
            : base(loadRows)
        {
        }

        protected override string Query { get { return HomeOverviewQueries.GetLicenseUsageStatus; } }

        protected override MapLevel GetLevel(LicenseUsageStatus row)
        {
            if (row.LicensedNumberOfNodes == 0)
            {
                return MapLevel.NA;
            }

            if (row.LicenseExpiryDate < DateTime.Now || row.RemainingLicenses == 0)
            {
                return MapLevel.High;
            }

            return row.LicenseExpiryDate < DateTime.Now.AddDays(30) ? MapLevel.Medium : MapLevel.Low;
        }
    }
}
