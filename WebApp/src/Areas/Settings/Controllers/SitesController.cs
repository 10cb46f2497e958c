/*
 * Handles site settings: editing, deleting and unregistering sites in a DevExpress grid, and
 * managing which users are admins or auditors on a site. The selected site travels between
 * requests in Session["SelectedSiteName"]. EditSitesPartial and the authorized-user actions set
 * it; the update, delete and admin/auditor partial actions read it, so they need an earlier
 * request that stored it. Most changing operations first call sitesHelper.IsAuthorizedOperation
 * for the site. Errors reach the view through ViewData["EditError"], and access denial on update
 * also through a session value that GetSiteValidationError hands out once.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using AuthenticationAndAuthorizationOP;
using Logging;
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Areas.Settings.Helpers;
using WebApp.Areas.Settings.Models;
using WebApp.Areas.Settings.SettingsResources.Sites;
using WebApp.Helpers;
using SettingsResource = WebApp.Areas.Settings.SettingsResources.SettingsResource;

namespace WebApp.Areas.Settings.Controllers
{
    public class SitesController : BaseController
    {
        private readonly SitesHelper sitesHelper;
	    private readonly AuthorizationHelper authorizationHelper;

        public SitesController()
        {
            // Both helpers are built per controller instance from the base controller's
            // SqlGateway.
            sitesHelper = new SitesHelper(SqlGateway);

			authorizationHelper = new AuthorizationHelper(SqlGateway);
		}

        public ActionResult Index()
        {
            return PartialView("~/Areas/Settings/Views/Sites/Index.cshtml");
        }

        [ValidateInput(false)]
        public ActionResult EditSitesPartial(string SelectedSiteName)
        {
            // Stored so that later update, delete and user-list requests know which site they act
            // on.
            Session["SelectedSiteName"] = SelectedSiteName;
            return PartialView("~/Areas/Settings/Views/Sites/EditSitesPartial.cshtml", SitesHelper.GetEditableLanguardSites());
        }

        [HttpPost, ValidateInput(true)]
        public ActionResult EditSitesUpdatePartial([ModelBinder(typeof(DevExpress.Web.Mvc.DevExpressEditorsBinder))]EditableCentralManagementAgent field)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    // Throws if no earlier request stored a selection; the catch below turns that
                    // into an EditError message.
                    string selectedSiteName = Session["SelectedSiteName"].ToString();

					if (!sitesHelper.IsAuthorizedOperation(selectedSiteName))
					{
						// Also kept in session so that a later call to GetSiteValidationError can
						// return the message to the client.
						Session["EditSiteValidationError"] = SettingsResource.IDS_AccessDenied;
						ModelState.AddModelError("EditSiteValidationError", SettingsResource.IDS_AccessDenied);
					}
					else
					{
						sitesHelper.UpdateField(field);
					}
                }
                catch (Exception e)
                {
                    // Exceptions are not rethrown; their message is shown in the view and the grid
                    // is still re-rendered below.
                    ViewData["EditError"] = e.Message;
                }
            }
            else
            {
                ViewData["EditError"] = SitesResource.IDS_PleaseCorrectAllErrors;

                // The rejected row is passed back so the view can show it again for correction.
                ViewData["SiteInfo"] = field;
            }
            return PartialView("~/Areas/Settings/Views/Sites/EditSitesPartial.cshtml", SitesHelper.GetEditableLanguardSites());
        }

		public string GetSiteValidationError()
		{
			// Read-and-clear: the first call returns the stored message and later calls return an
			// empty string until a new denial is stored.
			string message = Session["EditSiteValidationError"] != null ? Session["EditSiteValidationError"].ToString() : string.Empty;
			Session.Remove("EditSiteValidationError");
			return message;
		}

		[HttpPost, ValidateInput(false)]
        public ActionResult EditSitesDeletePartial(int centralManagementAgentID)
        {
            try
            {
				// Authorization is checked against the site held in session, not against the agent
				// ID being deleted.
				if (!sitesHelper.IsAuthorizedOperation(Session["SelectedSiteName"].ToString()))
				{
					ViewData["EditError"] = SettingsResource.IDS_AccessDenied;
				}
				else
				{
					SitesHelper.DeleteField(centralManagementAgentID);
				}
			}
            catch (Exception e)
            {
                ViewData["EditError"] = e.Message;
            }

	        return PartialView("~/Areas/Settings/Views/Sites/EditSitesPartial.cshtml", SitesHelper.GetEditableLanguardSites());
        }

		[HttpPost, ValidateInput(false)]
		public ActionResult EditSitesUnregisterPartial(int centralManagementAgentID)
		{
			try
			{
				SitesHelper.UnregisterField(centralManagementAgentID);
			}
			catch (Exception e)
			{
				// As in the other grid actions, a failure only sets EditError, and the grid is
				// re-rendered below.
				ViewData["EditError"] = e.Message;
			}

			return PartialView("~/Areas/Settings/Views/Sites/EditSitesPartial.cshtml", SitesHelper.GetEditableLanguardSites());
		}

	    public bool HasReadOnlyAuthorizationOnSite(string selectedSiteName)
	    {
		    // Exposed as an action, so clients can query the read-only flag for any site name
		    // directly.
		    return authorizationHelper.HasReadOnlyAuthorizationOnSite(selectedSiteName);
	    }

        public ActionResult EditAuthorizedSiteAdminsPartial()
        {
            string selectedSiteName = Session["SelectedSiteName"].ToString();

            return PartialView("~/Areas/Settings/Views/Sites/EditAuthorizedSiteAdminsPartial.cshtml", sitesHelper.MakeAuthorizedUsersModelForSite(selectedSiteName));
        }

        public ActionResult EditAuthorizedAuditorsPartial()
        {
            string selectedSiteName = Session["SelectedSiteName"].ToString();

            return PartialView("~/Areas/Settings/Views/Sites/EditAuthorizedAuditorsPartial.cshtml", sitesHelper.MakeAuthorizedUsersModelForSite(selectedSiteName));
        }

        public ActionResult DeleteSiteAdmin(string authorizationPrincipalName, string siteName)
        {
            if (!sitesHelper.IsAuthorizedOperation(siteName))
            {
                // Returns null in both branches, so the response body is empty whether or not the
                // removal ran.
                return null;
            }
            sitesHelper.DeleteAuthorizationPrincipalFromSite(authorizationPrincipalName, siteName);
            // Refreshes the selection so the admin or auditor partial requested next renders this
            // site.
            Session["SelectedSiteName"] = siteName;
            return null;
        }

        public ActionResult DeleteAuditor(string authorizationPrincipalName, string siteName)
        {
            if (!sitesHelper.IsAuthorizedOperation(siteName))
            {
                return null;
            }
            // Uses the same removal as DeleteSiteAdmin; which role the principal held does not
            // change the call.
            sitesHelper.DeleteAuthorizationPrincipalFromSite(authorizationPrincipalName, siteName);
            Session["SelectedSiteName"] = siteName;
            return null;
        }

		/// <summary>
		/// Returns a message string. Checks run in order: site authorization, then name validity,
		/// then the add itself, whose result text is returned.
		/// </summary>
		public string AddAuthorizedUserOnSelectedSite(string unencryptedName, string authType, string role, string selectedSiteName)
		{
			string message;
			if (!sitesHelper.IsAuthorizedOperation(selectedSiteName))
			{
				message = SettingsResource.IDS_AccessDenied;
			}
			else
			{
				AuthorizationConfigurationService service = new AuthorizationConfigurationService();
				if (!service.IsValidAuthorizationPrincipalName(unencryptedName))
				{
					message = SettingsResource.IDS_InvalidName;
				}
				else
				{
					message = SitesHelper.AddAuthorizedUserForSite(unencryptedName, authType, role, selectedSiteName);
				}
				// The selection is stored after an invalid-name result as well, but not when
				// access is denied.
				Session["SelectedSiteName"] = selectedSiteName;
			}
			return message;
		}

        public ActionResult GetItems(int mode, string beginningOfName)
        {
            WindowsUserModel model = new WindowsUserModel();
            // A mode of 0 passes true and any other value passes false.
            List<string> results = model.GetUsersOrUserGroupsForAutocompletion(mode == 0, beginningOfName);

            return PartialView("~/Areas/Settings/Views/Sites/AuhtorizedUsersListResults.cshtml", results);
        }

        public ActionResult GetSiteAuthorizedUsersPartial(string selectedSiteName)
        {
            AuthorizedUsersModel model = sitesHelper.MakeAuthorizedUsersModelForSite(selectedSiteName);
            Session["SelectedSiteName"] = selectedSiteName;
            // The read-only flag is cached in session alongside the selected site for use by later
            // requests.
            Session["SiteAuthReadOnly"] = authorizationHelper.HasReadOnlyAuthorizationOnSite(selectedSiteName);

            return PartialView("~/Areas/Settings/Views/Sites/EditSiteUsersPartial.cshtml", model);
        }
    }
}
