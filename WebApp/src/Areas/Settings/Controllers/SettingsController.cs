/*
 * Backs the Settings area pages behind the authorization attribute. Some actions record the chosen
 * settings panel in the shared "SettingsSelectedPanel" session entry, then redirect to Index.
 * Others feed the panels: database connection details as JSON, and editable sites as a partial
 * view.
 */
using DevExpress.Web;
using System.Web.Mvc;
using WebApp.Areas.Settings.Helpers;
using WebApp.Areas.Settings.Models;
using WebApp.Helpers;
using WebApp.Models;
using System;
using DevExpress.XtraReports.UI;
using WebApp.Areas.Dashboard.Controllers;

namespace WebApp.Areas.Settings.Controllers
{
    [AuthorizationAttributes]
    public class SettingsController : BaseController
    {
        /// <summary>
        ///     Index the main Settings dashboard page.
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            return View("Index");
        }

        public ActionResult EmailSetup()
        {
            // The panel is stored as its int value, so the next Index request finds the email
            // panel in session.
            Session["SettingsSelectedPanel"] = (int)SettingModule.Email;
            return RedirectToAction("Index", new { Controller = "Settings", Area = "Settings" });
        }

        public ActionResult Sites()
        {
            Session["SettingsSelectedPanel"] = (int)SettingModule.Site;
            return RedirectToAction("Index", new { Controller = "Settings", Area = "Settings" });
        }

        public ActionResult GetDBSettings()
        {
            // The backend settings are reloaded from the XML store on every call, and only these
            // four fields are returned.
            var conf = Configuration.ConfigurationXmlStore<Configuration.DatabaseBackend>.Make().Load();
            return Json(new
            {
                success = true,
                useNTAuthentication = conf.UseNTAuthentication,
                server = conf.Server,
                database = conf.Database,
                user = conf.User
            });
        }

        public ActionResult GetSites()
        {
            return PartialView(string.Empty, SitesHelper.GetEditableLanguardSites());
        }

        public string SetSelectedSettingsPanel(int selectedSettingsPanelIndex)
        {
            // Casting an int to SettingModule succeeds even for values with no named member, so
            // any index is stored as given.
            Session["SettingsSelectedPanel"] = (SettingModule)selectedSettingsPanelIndex;
            return Session.SessionID;
        }
    }
}
