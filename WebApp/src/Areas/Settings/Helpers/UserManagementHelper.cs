/*
 * Connects the settings pages to the authorization configuration service. It wraps principals in
 * view models, runs delete, add and update requests for users and groups, and turns the service's
 * result codes into localized messages, where an empty string means success. Add and update first
 * check, through IsAuthorizedOperation, that the principal in the current session may perform the
 * operation. Delete is split into CheckDeleteField, which asks whether deletion is allowed, and
 * DeleteField, which deletes without asking, so callers check first. The remaining helpers build
 * per-site role lists and form-field names from a principal's data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using AuthenticationAndAuthorizationOP;
using Configuration;
using Logging;
using ScanResultsDatabase.EntityFramework;
using WebApp.Areas.Settings.Models;
using WebApp.Areas.Settings.SettingsResources;
using WebApp.Models;
using AuthorizationHelper = WebApp.Helpers.AuthorizationHelper;


namespace WebApp.Areas.Settings.Helpers
{
    public static class UserManagementHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly ScanResultsEntities dorvalixContext = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();

        /// <summary>
        /// Wraps each principal from the service in its own model, in the order the service returns
        /// them. A new service object is created for each call.
        /// </summary>
        public static List<AuthorizationPrincipalModel> GetAuthorizationPrincipalModels()
        {
            List<AuthorizationPrincipal> principals = new AuthorizationConfigurationService().GetAuthorizationPrincipals();
            List<AuthorizationPrincipalModel> principalModels = new List<AuthorizationPrincipalModel>();

            foreach(AuthorizationPrincipal principal in principals)
            {
                principalModels.Add(new AuthorizationPrincipalModel(principal));
            }

            return principalModels;
        }

        /// <summary>
        /// Returns string.Empty when deletion is allowed, otherwise a localized reason. It needs a
        /// live HTTP request, because the logon identity token from HttpContext.Current is passed
        /// to the service together with the session's current principal.
        /// </summary>
        public static string CheckDeleteField(string nameOfUserOrUserGroupToDelete)
        {
            AuthorizationPrincipal currentlyLoggedOnUser = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            AuthorizationDeleteResult deleteResult = new AuthorizationConfigurationService().CanDeleteAuthorizationPrincipal(nameOfUserOrUserGroupToDelete, currentlyLoggedOnUser, HttpContext.Current.Request.LogonUserIdentity.Token);

            string errorMessageActual;
            switch (deleteResult)
            {
                case AuthorizationDeleteResult.Success:
                    errorMessageActual = string.Empty;
                    break;
                case AuthorizationDeleteResult.ExceptionCantDeleteCurrentlyLoggedOnUser:
                    errorMessageActual = SettingsResource.ExceptionCantDeleteCurrentlyLoggedOnUser;
                    break;
                case AuthorizationDeleteResult.UserNotFound:
                    errorMessageActual = SettingsResource.IDS_UserNotFound;
                    break;
                case AuthorizationDeleteResult.InsufficientRights:
                    errorMessageActual = SettingsResource.IDS_InsufficientRights;
                    break;
                case AuthorizationDeleteResult.DeleteSingleITManager:
                    errorMessageActual = SettingsResource.ExceptionDeleteSingleITManager;
                    break;
                // Any result not listed falls back to the insufficient-rights message and is
                // logged as a warning.
                default:
                    Log.WarnFormat("Unknown AuthorizationDeleteResult {0}.", deleteResult.ToString());
                    errorMessageActual = SettingsResource.IDS_InsufficientRights;
                    break;
            }

            return errorMessageActual;
        }

        /// <summary>
        /// Performs no permission check of its own; CheckDeleteField holds the rules that decide
        /// whether this call should be made.
        /// </summary>
        public static void DeleteField(string name)
        {
            new AuthorizationConfigurationService().DeleteAuthorizationPrincipal(name);
        }

        /// <summary>
        /// Returns IDS_AccessDenied without calling the service when the current user may not add
        /// this principal. Otherwise it returns string.Empty on success or a localized reason, with
        /// unlisted results mapped to the invalid-name message. authType is stored as passed.
        /// </summary>
        public static string AddField(string name, string authType, bool isITManager, bool canRegisterNewSites, List<Site> editableSites)
        {
            AuthorizationPrincipal item = new AuthorizationPrincipal
            {
                Name = name, AuthType = authType, IsITManager = isITManager, CanRegisterNewSites = canRegisterNewSites, Sites = editableSites
            };

            if (!IsAuthorizedOperation(item))
                return SettingsResource.IDS_AccessDenied;

            AuthorizationAddResult addResult = new AuthorizationConfigurationService().AddAuthorizationPrincipal(item);
            string errorMessageActual;
            switch (addResult)
            {
                case AuthorizationAddResult.Success:
                    errorMessageActual = string.Empty;
                    break;
                case AuthorizationAddResult.InvalidName:
                    errorMessageActual = SettingsResource.IDS_InvalidName;
                    break;
                case AuthorizationAddResult.UserAlreadyExists:
                    errorMessageActual = SettingsResource.IDS_UserAlreadyExists;
                    break;
                case AuthorizationAddResult.GroupAlreadyExists:
                    errorMessageActual = SettingsResource.IDS_GroupAlreadyExists;
                    break;
                default:
                    Log.WarnFormat("Unknown return: {0}", addResult.ToString());
                    errorMessageActual = SettingsResource.IDS_InvalidName;
                    break;

            }

            return errorMessageActual;
        }

        /// <summary>
        /// Converts the localized user-group label back to the Group type name before authorization
        /// and update; any other authType is kept as is. The update's own outcome is not inspected,
        /// so an authorized call always returns string.Empty.
        /// </summary>
        public static string UpdateField(string name, string authType, bool isITManager, bool canRegisterNewSites, List<Site> editableSites)
        {
            string errorMessageActual = string.Empty;

            AuthorizationPrincipal item = new AuthorizationPrincipal
            {
                Name = name, AuthType = authType == SettingsResource.UserGroup ? AuthorizationPrincipalType.Group.ToString() : authType, IsITManager = isITManager, CanRegisterNewSites = canRegisterNewSites, Sites = editableSites
            };

            if (IsAuthorizedOperation(item, true))
                new AuthorizationConfigurationService().UpdateAuthorizationPrincipal(item);
            else
                errorMessageActual = SettingsResource.AccessDenied;

            return errorMessageActual;
        }

        /// <summary>
        /// Checks the target against the principal from the session, as an Edit operation when
        /// isEdit is true and as an Add operation otherwise.
        /// </summary>
        private static bool IsAuthorizedOperation(AuthorizationPrincipal target, bool isEdit = false)
        {
            AuthorizationPrincipal source = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            return new AuthorizationConfigurationService().IsAuthorizedOperation(target, source, isEdit ? AuthorizationPrincipalOperationType.Edit : AuthorizationPrincipalOperationType.Add);
        }

        /// <summary>
        /// Builds one Site for each site from SitesHelper.GetEditableLanguardSites, carrying the
        /// site id and the role item holds there. Sites missing from item's list get the None role,
        /// and so does every site when item is null.
        /// </summary>
        public static List<Site> GetEditableSites(AuthorizationPrincipal item)
        {
            return SitesHelper.GetEditableLanguardSites().Select(site => new Site
            {
                CentralManagementAgentID = site.CentralManagementAgentID,
                Role = GetRole(item, site.CentralManagementAgentID)
            }).ToList();
        }

        /// <summary>
        /// Uses the same role lookup as GetEditableSites and pairs each site with its display name.
        /// </summary>
        public static List<SiteAndName> GetEditableSitesAndNames(AuthorizationPrincipal item)
        {
            return SitesHelper.GetEditableLanguardSites().Select(site => new SiteAndName()
            {
                Site = new Site
                {
                    CentralManagementAgentID = site.CentralManagementAgentID,
                    Role = GetRole(item, site.CentralManagementAgentID)
                },
                Name = site.CentralManagementAgentName
            }).ToList();
        }

        /// <summary>
        /// Returns the role name of the first entry in model.Sites with the given id, or None when
        /// model is null or has no such entry.
        /// </summary>
        private static string GetRole(AuthorizationPrincipal model, int id)
        {
            string role = AuthorizationRole.None.ToString();
            if (model != null)
            {
                Site matchingSite = model.Sites.Find(x => x.CentralManagementAgentID == id);
                if (matchingSite != null)
                {
                    role = matchingSite.Role.ToString();
                }
            }
            return role;
        }

        /// <summary>
        /// Maps role names to indexes: SiteAdmin gives 2, Auditor gives 1, and any other string,
        /// None included, gives 0.
        /// </summary>
        public static int GetRoleIndex(string role)
        {
            if (role == AuthorizationRole.SiteAdmin.ToString())
                return 2;
            if (role == AuthorizationRole.Auditor.ToString())
                return 1;
            return 0;
        }

        /// <summary>
        /// Strips every character that is not an ASCII letter or digit, so a name such as "ab-c 1"
        /// becomes "abc1". Returns string.Empty for a null principal or an empty name, and also,
        /// after logging, when the regex work throws.
        /// </summary>
        public static string GetAlphaNumericName(AuthorizationPrincipal item)
        {
            string itemCopy = string.Empty;

            try
            {
                if (item != null && !string.IsNullOrEmpty(item.Name))
                {
                    itemCopy = item.Name;
                    var r = new Regex("[^a-zA-Z0-9]");
                    itemCopy = r.Replace(itemCopy, "");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return itemCopy;
        }

        /// <summary>
        /// Joins the stripped principal name and the site id with an underscore, so name "a.b" and
        /// site 7 give "ab_7".
        /// </summary>
        public static object GetName(AuthorizationPrincipal Model, Site item)
        {
            return GetAlphaNumericName(Model) + "_" + item.CentralManagementAgentID;
        }

        /// <summary>
        /// Hands escaping entirely to a new UserNameParser.
        /// </summary>
        public static string GetEscapedName(AuthorizationPrincipal Model)
        {
            var userNameParser = new UserNameParser();
            return userNameParser.EscapedName(Model);
        }
    }
}
