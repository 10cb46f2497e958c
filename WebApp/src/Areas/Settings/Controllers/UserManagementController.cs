/*
 * Manages authorization principals in settings. It lists them in a grid partial, checks and
 * performs deletes, and adds or updates a principal with its IT-manager flag, site-registration
 * right and per-site roles. Add and update receive sites as a JSON string, which GetEditableSites
 * merges with the server-side editable-site list, taking the roles from the client. Failures are
 * logged and their messages placed in ViewData["EditError"]; the string-returning actions also
 * send result text back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web.Hosting;
using System.Web.Mvc;
using Configuration;
using AuthenticationAndAuthorizationOP;
using Logging;
using Newtonsoft.Json;
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Areas.Reports.Helpers;
using WebApp.Areas.Settings.Helpers;
using WebApp.Areas.Settings.Models;
using WebApp.Areas.Settings.SettingsResources;

namespace WebApp.Areas.Settings.Controllers
{
    public class UserManagementController : BaseController
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ActionResult Index()
        {
            return PartialView("~/Areas/Settings/Views/UserManagement/Index.cshtml");
        }

        [ValidateInput(false)]
        public ActionResult EditUsersPartial()
        {
            return PartialView("~/Areas/Settings/Views/UserManagement/EditUsersPartial.cshtml", UserManagementHelper.GetAuthorizationPrincipalModels());
        }

        [HttpPost, ValidateInput(false)]
        public ActionResult EditUsersDeletePartial(string name)
        {
            try
            {
                UserManagementHelper.DeleteField(name);
            }
            catch (Exception e)
            {
                // The error is recorded and logged, and the grid is still returned below.
                ViewData["EditError"] = e.Message;
                Log.Error(e);
            }
            return PartialView("~/Areas/Settings/Views/UserManagement/EditUsersPartial.cshtml", UserManagementHelper.GetAuthorizationPrincipalModels());
        }

		[HttpPost, ValidateInput(false)]
		public string EditUsersCheckDeletePartial(string name)
		{
			try
			{
				// Returns the helper's message; if it throws, the method falls through and returns
				// an empty string.
				return UserManagementHelper.CheckDeleteField(name);
			}
			catch (Exception e)
			{
				ViewData["EditError"] = e.Message;
				Log.Error(e);
			}
			return "";
		}

		[HttpPost, ValidateInput(false)]
        public string AddUser(string name, string authType, bool isITManager, bool canRegisterNewSites, string sitesAsString)
        {
            try
            {
                List<Site> sites = GetEditableSites(sitesAsString);

                return UserManagementHelper.AddField(name, authType, isITManager, canRegisterNewSites, sites);
            }
            catch (Exception e)
            {
                ViewData["EditError"] = e.Message;
                Log.Error(e);
                // The exception text itself becomes the reply, so the client sees the same message
                // that was logged.
                return e.Message;
            }
        }

        private static List<Site> GetEditableSites(string sitesAsString)
        {
            // SpecialContractResolver governs how the posted JSON maps onto Site objects.
            JsonSerializerSettings settings = new JsonSerializerSettings { ContractResolver = new SpecialContractResolver() };
            List<Site> sentSites = JsonConvert.DeserializeObject<List<Site>>(sitesAsString, settings);
            // The server-side list is built for a new, empty AuthorizationPrincipal, not for the
            // user being edited.
            List<Site> sites = UserManagementHelper.GetEditableSites(new AuthorizationPrincipal());

            //Add My Language if needed
            sites.Insert(0, sentSites[0]);
            //Add My Enterprise if needed
            if (sentSites.Count > 1)
            {
                // The first posted site is always put at index 0, and the second, if present, at
                // index 1, ahead of the server list.
                sites.Insert(1, sentSites[1]);
            }

            //Update roles
            if (sentSites.Count != sites.Count)
            {
                // Example: 3 server sites plus 2 inserted makes 5, so a posted list of 5 matches;
                // if 4 are posted, the counts differ, only this log line runs and the two inserted
                // sites keep their posted roles.
                Log.ErrorFormat("{0} sites received. {1} were expected", sentSites.Count, sites.Count);
            }
            else
            {
                for (int i = 0; i < sites.Count; i++)
                {
                    // Roles are copied by position, so the client must post sites in the same
                    // order as this merged list.
                    sites[i].Role = sentSites[i].Role;
                }
            }
            return sites;
        }

        [HttpPost, ValidateInput(false)]
        public string EditUserUpdate(string name, string authType, bool isITManager, bool canRegisterNewSites, string sitesAsString)
        {
            // Returned if anything throws before UpdateField gives its own result.
            string error = SettingsResource.AccessDenied;

            try
            {
                // Collapses each doubled backslash into one, e.g. a posted name with two
                // backslashes between domain and user ends up with a single backslash.
                if (name.Contains("\\\\"))
                {
                    name = name.Replace("\\\\", "\\");
                }

                // A malformed or empty sites string throws here, and the access-denied default is
                // returned.
                List<Site> sites = GetEditableSites(sitesAsString);

                error = UserManagementHelper.UpdateField(name, authType, isITManager, canRegisterNewSites, sites);
            }
            catch (Exception e)
            {
                ViewData["EditError"] = e.Message;
                Log.Error(e);
            }
            return error;
        }

        [HttpPost, ValidateInput(false)]
        public ActionResult EditUserFinalize()
        {
            // Only re-renders the grid after an add or update; no data is changed here.
            return PartialView("~/Areas/Settings/Views/UserManagement/EditUsersPartial.cshtml", UserManagementHelper.GetAuthorizationPrincipalModels());
        }

        public ActionResult GetItems(int mode, string beginningOfName)
        {
            WindowsUserModel model = new WindowsUserModel();
            // Same autocompletion as SitesController.GetItems, with the results rendered through
            // this area's list view.
            List<string> results = model.GetUsersOrUserGroupsForAutocompletion(mode == 0, beginningOfName);

            return PartialView("~/Areas/Settings/Views/UserManagement/ListResults.cshtml", results);
        }
    }
}
