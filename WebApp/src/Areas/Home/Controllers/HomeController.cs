using System;
using System.Web;
using System.Web.Mvc;
using WebApp.Areas.Home.Helpers;
using WebApp.Areas.Home.Models;
using WebApp.Helpers;
using WebApp.Models;
using Configuration;
using NotificationOP;
using WebApp.Areas.Dashboard;
using WebApp.Areas.Dashboard.DashboardResources.Overview;
using WebApp.Areas.Home.HomeResources; 

namespace WebApp.Areas.Home.Controllers
{
    /// <summary>
    /// Writable session state is required because several actions store values in session.
    /// ASP.NET serializes these requests on the session lock.
    /// </summary>
    [SessionState(System.Web.SessionState.SessionStateBehavior.Required)]
    public class HomeController : Dashboard.Controllers.BaseController
    {
        #region Actions Methods

        /// <summary>
        /// Index action method for HomeController
        /// </summary>
        /// <returns></returns>
        [AuthorizationAttributes]
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Part that inits all values for TopSites view
        /// </summary>
        /// <returns>Action method to load the partial view</returns>
        public ActionResult TopSites() {
            return PartialView("~/Areas/Home/Views/Home/TopSites/InfoGraphicPartial.cshtml");
        }

        /// <summary>
        /// Part that inits all values for GetLicenseUsageStatus view
        /// </summary>
        /// <returns>Action method to load the partial view</returns>
        public ActionResult GetLicenseUsageStatus(string option)
        {            
            var licenseUsageModel = HomeOverviewHelper.GetLicenseUsage(option, this.Session);
            return PartialView("~/Areas/Home/Views/Home/TopSites/LicenseUsagePartial.cshtml", licenseUsageModel);
        }

        /// <summary>
        /// Part that inits all values for GetVulnerabilityStatus view
        /// </summary>
        /// <returns>Action method to load the partial view</returns>
        public ActionResult GetVulnerabilityStatus(string option)
        {            
            var vulnerabilityStatusModel = HomeOverviewHelper.GetVulnerabilityStatusModel(option, this.Session);
            return PartialView("~/Areas/Home/Views/Home/TopSites/VulnerabilityStatusPartial.cshtml", vulnerabilityStatusModel);
        }

        /// <summary>
        /// Part that inits all values for GetAuditingStatus view
        /// </summary>
        /// <returns>Action method to load the partial view</returns>
        public ActionResult GetAuditingStatus(string option)
        {
            var auditingStatusModel = HomeOverviewHelper.GetAuditingStatusModel(option, this.Session);
            return PartialView("~/Areas/Home/Views/Home/TopSites/AuditingStatusPartial.cshtml", auditingStatusModel);
        }

        /// <summary>
        /// Part that inits all values for GetPatchManagement view
        /// </summary>
        /// <returns>Action method to load the partial view</returns>
        public ActionResult GetPatchManagementStatus(string option)
        {
            var patchManagementModel = HomeOverviewHelper.GetPatchManagementStatus(option, this.Session);
            return PartialView("~/Areas/Home/Views/Home/TopSites/PatchManagementPartial.cshtml", patchManagementModel);
        }

        /// <summary>
        /// Part that inits all values for GetSensors view
        /// </summary>
        /// <returns>Action method to load the partial view</returns>
        public ActionResult GetSensors()
        {
           var sensors = HomeOverviewHelper.GetSensors();
            return PartialView("~/Areas/Home/Views/Home/BottomBoxes/SensorsBox.cshtml", sensors); 
        }

        /// <summary>
        ///Part that inits all values for GetNotifications view
        /// </summary>
        /// <returns>Action method to load the partial view</returns>
        public ActionResult GetNotifications()
        {
            var currentUser = (AuthorizationPrincipal)Session["CurrentUserAuthorizationPrincipal"];
            var listNotifications = HomeOverviewHelper.GetNotifications(currentUser);
            return PartialView("~/Areas/Home/Views/Home/BottomBoxes/NotificationsPartial.cshtml", listNotifications);
        }

        /// <summary>
        /// Sets a session variable containing the selected sites guid name
        /// </summary>
        /// <param name="site">Selected site</param>
        /// <returns>Updated session id</returns>
        public string SetSiteSelection(string site)
        {
            // Any value that starts with the all-sites label keeps the previous SelectedSite.
            // GroupingType is still set to Site. A null site throws here.
            if (!site.StartsWith(HomeOverviewResources.IDS_AllSites))
            {
                Session["SelectedSite"] = site;
            }            
            Session["GroupingType"] = GlobalEnums.ComputerGrouping.Site;

            // The caller gets the session id back, presumably to tie the redirect to this session.
            return Session.SessionID;
        }

        /// <summary>
        /// Sets the selected panel in session to be shown on redirection
        /// </summary>
        /// <param name="sensor">Selected sensor name</param>
        /// <returns>Updated session id</returns>
        public string SetSelectedPanel(string sensor)
        {
            // Patches
            if(sensor.Contains(OverviewResources.IDS_SensorTextMissingPatches))
            { 
                Session["SelectedPanel"] = "Patches";
                Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.MissingUpdates;
            }
            else if(sensor.Contains(OverviewResources.IDS_SensorTextMissingServicePacks))
            {
                Session["SelectedPanel"] = "Patches";
                Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.MissingServicePacks;
            }

            // Vulnerabilities
            else if(sensor.Contains(OverviewResources.IDS_SensorTextMalware))
            {
                Session["SelectedPanel"] = "Vulnerabilities";
                Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.EffectiveMalwaryProtection;
            }
            else if (sensor.Contains(OverviewResources.IDS_SensorTextFirewall))
            {
                Session["SelectedPanel"] = "Vulnerabilities";
                Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.EffectiveFirewall;
            }
            else if (sensor.Contains(OverviewResources.IDS_SensorTextVulnerabilities))
            {
                Session["SelectedPanel"] = "Vulnerabilities";
                Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.SystemVulnerabilities; 
            }
            
            // Software 
            else if (sensor.Contains(OverviewResources.IDS_SensorTextUnauthorizedApplications))
            {
                Session["SelectedPanel"] = "Software";
                Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.UnauthorizedApplications;
            }

            // Any Computer
            else
            {
                // Every sensor text not matched above falls here and opens the Computers panel.
                // SelectedDashboardTypeKey is changed only on a credentials, agent health or audit
                // status match, and the last match wins. Otherwise the previous key stays in
                // session.
                Session["SelectedPanel"] = "Computers";
                if (sensor.Contains(OverviewResources.IDS_SensorTextCredentials))
                {
                    Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.LocalAdministrators;
                }
                if (sensor.Contains(OverviewResources.IDS_SensorTextAgentHealth))
                {
                    Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.ComputersWithOff;

                }
                if (sensor.Contains(OverviewResources.IDS_SensorTextAuditStatus))
                {
                    Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.Audited;
                }
            }          
            return Session.SessionID;
        }

        /// <summary>
        /// Sets the selected panel in session to be shown on redirection, other info part
        /// </summary>
        /// <param name="index">Selected index button</param>
        /// <returns>Updated session id</returns>
        public string SetSelectedPanelOtherInfo(int index)
        {
            // Only OperatingSystems sets a dashboard key. The other cases keep whatever key is
            // already in session, and an unknown index changes nothing.
            switch (index)
            {
                case (int)GlobalEnums.OtherInformationPanelIndex.MissingUpdates:
                    Session["SelectedPanel"] = "Patches";
                    break;
                case (int)GlobalEnums.OtherInformationPanelIndex.OperatingSystems:
                    Session["SelectedPanel"] = "Computers";
                    Session["SelectedDashboardTypeKey"] = (int)Dashboard.Models.DashboardButtonsModel.Options.ComputersWithOperatingSystem;
                    break;
                case (int)GlobalEnums.OtherInformationPanelIndex.Software:
                    Session["SelectedPanel"] = "Software";
                    break;
            }           
            return Session.SessionID;
        }
       
        /// <summary>
        /// Sites Overview panel
        /// </summary>
        /// <returns>Partial view of total sites</returns>
        public ActionResult SitesOverview()
        {
            return PartialView("~/Areas/Home/Views/Home/SitesOverview/SitesOverview.cshtml");
        }

        /// <summary>
        /// Action method to show others information tab content depending on the index
        /// </summary>
        /// <param name="index">Others information index (1: Computers, 2: Patches, 3: Software)</param>
        /// <returns>Action method to show the partial view and its model</returns>
        public ActionResult GetOtherInformationTabContent(int index)
        {
            var model = HomeOverviewHelper.GetOtherInformationModel(index);            
            return PartialView("~/Areas/Home/Views/Home/BottomBoxes/OtherInformationPartial.cshtml", model);
        }

        /// <summary>
        /// Returns the sites map model
        /// </summary>
        /// <param name="type">Overview type</param>
        /// <returns>Partial view of all sites with their information</returns>
        public ActionResult GetSitesMap(int type)
        {
            // The map is rebuilt from the database on every call and stored in session before it
            // is read back. The coordinate spreading is applied again to the fresh model each
            // time.
            CreateSitesMap((GlobalEnums.SiteOverviewType)type);
            var model = (SitesMapModel)Session["HomeMapModel"];
            var summary = new
            {
                Model = model,
                Render = HtmlHelpers.RenderPartialViewToString(this, "~/Areas/Home/Views/Home/SitesOverview/GlobalSitesList.cshtml", model)
            };           
            var jsonResult = Json(summary, JsonRequestBehavior.AllowGet);
            // The map model and the rendered HTML can go beyond the default JSON serializer size
            // limit, so the limit is raised to the maximum.
            jsonResult.MaxJsonLength = Int32.MaxValue;
            return jsonResult;
        }

        /// <summary>
        /// Returns a model given a point id
        /// </summary>
        /// <param name="id">Information to be obtained (Point Id), from Host Name column (datatable)</param>
        /// <param name="type">Overview type</param>
        /// <returns>Site details</returns>
        public ActionResult GetSiteDetails(string id, int type)
        {
            // The whole map is rebuilt just to look up one point. GetSiteDetails returns a view
            // with a null model if the lookup finds nothing.
            CreateSitesMap((GlobalEnums.SiteOverviewType)type);
            var model = (SitesMapModel)Session["HomeMapModel"];
            MapPointModel result = null;
            if (model != null)
            {
                result = model.GetPointReportModel(id);
            }
            return PartialView("~/Areas/Home/Views/Home/SitesOverview/SiteReport.cshtml", result);
        }
       
        #endregion


        [AuthorizationAttributes]
        public ActionResult RenderBottomInfo()
        {
            GlobalEnums.AvailableDataStatus dataStatus = HomeOverviewHelper.IsDataAvailable();
            string partialName = string.Empty;

            // An unhandled status leaves partialName empty. PartialView("") then falls back to
            // resolving the view by action name.
            switch(dataStatus)
            {
                case GlobalEnums.AvailableDataStatus.NA:
                    partialName = "~/Areas/Home/Views/Home/BottomBoxes/NoSitesRegistered.cshtml";
                    break;

                case GlobalEnums.AvailableDataStatus.SitesRegisteredWithoutSync:
                    partialName = "~/Areas/Home/Views/Home/BottomBoxes/NoDataSynchronized.cshtml";
                    break;

                case GlobalEnums.AvailableDataStatus.SitesRegisteredAndSync:
                    partialName = "~/Areas/Home/Views/Home/BottomBoxes/BottomBoxesPartial.cshtml";
                    break;
            }

            return PartialView(partialName);
        }

        public string GetSessionID()
        {
            return Session.SessionID;
        }

        #region Private Methods

        /// <summary>
        /// Creates sites map
        /// </summary>
        /// <param name="type">Overview type</param>
        private void CreateSitesMap(GlobalEnums.SiteOverviewType type)
        {
            // Any type not listed keeps this empty model. GenerateDistinctCoordinates then needs
            // its High, Medium and Low lists to be non-null.
            var model = new SitesMapModel();
            switch (type)
            {
                case GlobalEnums.SiteOverviewType.AuditStatus:
                    model = SitesOverviewHelper.GetAuditStatusMapModel(base.SqlGateway);
                    break;
                case GlobalEnums.SiteOverviewType.LicenseUsage:
                    model = SitesOverviewHelper.GetLicenseUsageMapModel(base.SqlGateway);
                    break;
                case GlobalEnums.SiteOverviewType.PatchManagementStatus:
                    model = SitesOverviewHelper.GetPatchManagementStatusMapModel(base.SqlGateway);
                    break;
                case GlobalEnums.SiteOverviewType.VulnerabilityStatus:
                    model = SitesOverviewHelper.GetVulnerabilityStatusMapModel(base.SqlGateway);
                    break;
            }
            SitesOverviewHelper.GenerateDistinctCoordinates(model);
            // HomeMapModel is written to session so the calling action can read it back.
            Session["HomeMapModel"] = model;
        }
        #endregion
    }
}
