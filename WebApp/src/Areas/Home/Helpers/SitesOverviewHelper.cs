using System.Collections.Generic;
using System.Linq;
using System.Web;
using Dependency;
using WebApp.Areas.Home.Models;
using WebApp.Helpers;


namespace WebApp.Areas.Home.Helpers
{
    /// <summary>
    /// Helper class for Site Overview panel
    /// </summary>
    public static class SitesOverviewHelper
    {
        /// <summary>
        /// Generates distinct coordinates
        /// </summary>
        /// <param name="model">Sites map model</param>

        public static void GenerateDistinctCoordinates(SitesMapModel model)
        {
            // Create one list with all model values
            var pointList = new List<MapPointModel>();
            // High, Medium and Low are added without a null check, so each must be non-null here;
            // only NA may be null.
            pointList.AddRange(model.High);
            pointList.AddRange(model.Medium);
            pointList.AddRange(model.Low);
            if (model.NA != null)
            {
                pointList.AddRange(model.NA);
            }

            // Group points with same coordinates and group them in a list
            var groups = pointList.Select(m => new {m.lat, m.lon}).Distinct()
                .Select(point => pointList.FindAll(p => p.lat == point.lat && p.lon == point.lon)).Where(matchPoints => matchPoints.Count > 0);

            // Update coordinates for a certain coordinate
            foreach (var matchPoints in groups)
            {
                // Points are moved in place, so the lists on the model change too. The first point
                // of each group keeps its exact position.
                FibonacciUpdateCoordinates(matchPoints);
            }
        }

        /// <summary>
        /// Read sites list (vulnerability status) from database
        /// </summary>
        /// <param name="sqlGateway">ISqlGateway database connection</param>
        /// <returns>Sites list model (vulnerability status) </returns>        
        public static SitesMapModel GetVulnerabilityStatusMapModel(ISqlGateway sqlGateway)
        {
            var model = new VulnerabilityStatusMapStatistics(null);            
            
            // The result covers only the sites authorized for the current user. The sqlGateway
            // argument is not passed on.
            return  model.Get(TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser());
        }

        /// <summary>
        /// Read sites list (audit status) from database
        /// </summary>
        /// <param name="sqlGateway">ISqlGateway database connection</param>
        /// <returns>Sites list model (audit status) </returns>      
        public static SitesMapModel GetAuditStatusMapModel(ISqlGateway sqlGateway)
        {
            var model = new AuditStatusMapStatistics(null);            
            return model.Get(TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser());
        }

        /// <summary>
        /// Read sites list (patch management status) from database
        /// </summary>
        /// <param name="sqlGateway">ISqlGateway database connection</param> 
        /// <returns>Sites list model (patch management status) </returns>   
        public static SitesMapModel GetPatchManagementStatusMapModel(ISqlGateway sqlGateway)
        {
            var model = new PatchManagementStatusMapStatistics(null);            
            return model.Get(TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser());
        }

        /// <summary>
        /// Read sites list (license usage) from database
        /// </summary>
        /// <param name="sqlGateway">ISqlGateway database connection</param> 
        /// <returns>Sites list model (license usage) </returns>   
        public static SitesMapModel GetLicenseUsageMapModel(ISqlGateway sqlGateway)
        {
            var model = new LicenseUsageMapStatistics(null);            
            return model.Get(TreeListVirtualModeHelper.GetAuthorizedSitesForCurrentUser());
        }

        /// <summary>
        /// Update all points coordinates with a different value to create a circle
        /// </summary>
        /// <param name="points">Map points</param>
        private static void FibonacciUpdateCoordinates(List<MapPointModel> points)
        {
            double init = 0;
            // The float literal widens to double as about 0.2000000030, not exactly 0.2.
            double jump = 0.2f;

            // Starting at 1 leaves points[0] at the shared spot. The later points are pushed out
            // diagonally around it.
            for (int i = 1; i < points.Count; i++)
            {
                // The four cases cycle through NE, SE, SW and NW (lat then lon signs +-, ++, -+,
                // --). This spreads stacked markers in all directions instead of along one line.
                if (i % 4 == 0)
                {
                    points[i].lat = points[i].lat + jump;
                    points[i].lon = points[i].lon - jump;
                }
                else if (i % 4 == 1)
                {
                    points[i].lat = points[i].lat + jump;
                    points[i].lon = points[i].lon + jump;
                }
                else if (i % 4 == 2)
                {
                    points[i].lat = points[i].lat - jump;
                    points[i].lon = points[i].lon + jump;
                }
                else if (i % 4 == 3)
                {
                    points[i].lat = points[i].lat - jump;
                    points[i].lon = points[i].lon - jump;
                }

                // The step grows by 0.2 after every four points: points 1-4 move by 0.2, points
                // 5-8 by 0.4, and so on. Each direction then holds its points at distinct distances.
                if (i % 4 == 0)
                {
                    init += 0.2f;
                    jump = 0.2f + init;
                }
            }
        }
    }
}
