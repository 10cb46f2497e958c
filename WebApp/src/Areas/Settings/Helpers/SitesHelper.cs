/*
 * Manages sites (central management agent rows) for the settings pages. It reads the site list
 * from the scan results database, narrows it to the sites the current user may see and caches it
 * in the session. It also edits, deletes and unregisters sites, and maintains per-site user and
 * group roles in the authorization configuration. Static members share one database context and
 * the session entry "EditableFields", and most lookups by site name or ID go through
 * GetEditableFields. Instance members use the injected ISqlGateway instead.
 */
using AuthenticationAndAuthorizationOP;
using Configuration;
using Dependency;
using HubBetweenProducts;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using ScanResultsDatabase.EntityFramework;
using WebApp.Models;
using WebApp.Areas.Settings.Models;
using ScanResultsDatabase.Queries;
using WebApp.Areas.Settings.SettingsResources.Sites;
using WebApp.Helpers;
using ScanResultsDatabase;


namespace WebApp.Areas.Settings.Helpers
{
    public class SitesHelper
    {
        private readonly static Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One context is created for the class and shared by every request, which is why the query
        /// in GetEditableLanguardSites runs under a lock on it.
        /// </summary>
        private static readonly ScanResultsEntities ScanResultsContext = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();
        private readonly ISqlGateway sqlGateway;


        public SitesHelper(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        /// <summary>
        /// Returns an empty string when the role was stored or changed, and a localized message
        /// when the principal already holds that role on the site. Principals are matched by
        /// UserNameParser.IsSameName together with an exact authType. The site must appear in the
        /// current user's editable list.
        /// </summary>
        public static string AddAuthorizedUserForSite(string name, string authType, string role, string siteName)
        {
            var errorMessage = string.Empty;
            Log.InfoFormat("Adding authorization for user {0} with role {1} on the site {2}.", name , role,siteName);
            var editableSite = GetEditableFields().FirstOrDefault(p => p.Name == siteName);

            if (editableSite == null)
            {   
                Log.WarnFormat("Site {0} not found",siteName);
                // A missing site is only logged, and the returned message is empty.
                return errorMessage;
            }
            
            var parser = new Configuration.UserNameParser();
            var authorizationMananger = new AuthorizationConfigurationService();
            var authorizationPrincipal = authorizationMananger.GetAuthorizationPrincipals().Find(u => parser.IsSameName(u.Name, name) && u.AuthType == authType);

            if (authorizationPrincipal != null) // user exists in authorization config file
            {
                var site = authorizationPrincipal.Sites.Find(s => s.CentralManagementAgentID == editableSite.CentralManagementAgentID);
                if (site != null) // site exists in authorization config file
                {
                    if (site.Role == role) // user has already the selected role on the selected site
                    {
                        Log.WarnFormat("User {0} already has the role {1} on the site {2}.", name, role, siteName);
                        // Any role other than SiteAdmin is shown with the auditor wording.
                        var selectedRoleString = role == AuthorizationRole.SiteAdmin.ToString() ? SitesResource.IDS_SiteAdmin : SitesResource.IDS_Auditor; // translate the role
                        // Only an authType of exactly "User" gets the user wording; every other
                        // value gets the group wording.
                        errorMessage = string.Format(authType == "User" ? SitesResource.IDS_UserAlreadyHasSelectedRole : SitesResource.IDS_GroupAlreadyHasSelectedRole, selectedRoleString);
                    }
                    else // change the user's role 
                    {
                        site.Role = role;
                    }
                }
                else // site doesn't exist in authorization config file, so we add a new one
                {
                    site = new Configuration.Site { CentralManagementAgentID = editableSite.CentralManagementAgentID, Role = role };
                    authorizationPrincipal.Sites.Add(site);
                }
                // Runs for all three cases of an existing principal, including the one where
                // nothing changed.
                authorizationMananger.UpdateAuthorizationPrincipal(authorizationPrincipal);
            }
            else // the user isn't an authorization principal, so we add a new one
            {
                var newHQSite = new Configuration.Site();
                var newAllSitesSite = new Configuration.Site();
                // The new principal's Sites list holds two default-constructed Site entries ahead
                // of this one, so it has three entries in all.
                var newSite = new Configuration.Site { Role = role, CentralManagementAgentID = editableSite.CentralManagementAgentID };
                var newAuthorizationPrincipal = new AuthorizationPrincipal {
                     Name = name,
                     AuthType = authType,
                     Sites = new List<Configuration.Site>() { newHQSite ,newAllSitesSite,newSite }
                };
                authorizationMananger.AddAuthorizationPrincipal(newAuthorizationPrincipal);
            }
            return errorMessage;
        }

        /// <summary>
        /// IT managers get every site from the query; other users get only sites where they hold
        /// SiteAdmin or Auditor. On any exception the list is empty, or holds the unfiltered rows
        /// if only the filter failed.
        /// </summary>
        public static List<EditableCentralManagementAgent> GetEditableLanguardSites()
        {
            var editableSites = new List<WebApp.Areas.Settings.Models.EditableCentralManagementAgent>();
            try
            {
                // Any failure in the query or the role filter is logged and swallowed, so callers
                // get an empty list rather than an exception; GetEditableFields does not cache an
                // empty list, so the next call queries again.
                lock (ScanResultsContext)
                {
                    editableSites = ScanResultsContext.Database.SqlQuery<EditableCentralManagementAgent>(SitesQueries.SQL_GetSites).ToList();
                }
                if (!AuthorizationHelper.IsITManager())
                {
                    editableSites = FilterSitesByUserRole(editableSites);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return editableSites;
        }

        public static List<WebApp.Areas.Settings.Models.EditableCentralManagementAgent> GetEditableFields()
        {
            // The list is cached per session, so it reflects the role filtering of that session's
            // user. Once stored, it is reused by every method here that reads it.
            var editableFields = (List<WebApp.Areas.Settings.Models.EditableCentralManagementAgent>)HttpContext.Current.Session["EditableFields"];

            if (editableFields == null)
            {
                editableFields = GetEditableLanguardSites();
                // An empty result is not stored, so a failed or empty query is retried on the next
                // call.
                if (editableFields.Count > 0)
                    HttpContext.Current.Session["EditableFields"] = editableFields;
            }

            return editableFields;
        }

        public static ScanResultsDatabase.EntityFramework.CentralManagementAgent GetEditableField(int fieldID)
        {
            // Returns null when the ID is not in the current user's editable list.
            return GetEditableFields().Where(field => field.CentralManagementAgentID == fieldID).FirstOrDefault();
        }

        public void UpdateField(WebApp.Areas.Settings.Models.EditableCentralManagementAgent field)
        {
            // If the ID is not visible to the current user, editedField is null and the parameter
            // list throws NullReferenceException before any SQL runs.
            var editedField = GetEditableField(field.CentralManagementAgentID);
            string sql = SitesQueries.SQL_Editable_Fields;
            // OleDb binds parameters by position, so their order must match the placeholders in
            // SQL_Editable_Fields. A null or empty description or location is written as an empty
            // string, while the name is passed unchanged.
            sqlGateway.ExecuteNonQuery(sql,
                            new OleDbParameter("@paramName", field.Name),
                            new OleDbParameter("@paramDescription", string.IsNullOrEmpty(field.Description) ? string.Empty : field.Description),
                            new OleDbParameter("@paramLocation", string.IsNullOrEmpty(field.Location) ? string.Empty : field.Location),
                            new OleDbParameter("@paramCentralManagementAgentID", editedField.CentralManagementAgentID));
        }

        /// <summary>
        /// Lists every principal in the authorization configuration that has an entry for the named
        /// site, sorted into auditors and site admins. Principals whose entry has any other role
        /// are left out.
        /// </summary>
        public WebApp.Areas.Settings.Models.AuthorizedUsersModel MakeAuthorizedUsersModelForSite(string centralManagementAgentName)
        {
            var centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
            var centralManagementAgentID = centralManagementAgentTable.GetCentralManagementAgentID(centralManagementAgentName);
            var model = new AuthorizedUsersModel();

            // The configuration is loaded from the XML store on every call rather than taken from
            // the session.
            List<AuthorizationPrincipal> authorizationPrincipals = ConfigurationXmlStore<AuthorizationData>.Make().Load().AuthorizationPrincipals;
            foreach (AuthorizationPrincipal authPrincipal in authorizationPrincipals)
            {
                var site = authPrincipal.Sites.Find(s => s.CentralManagementAgentID == centralManagementAgentID);
                if (site != null)
                {
                    if (site.Role == AuthorizationRole.Auditor.ToString())
                        model.auditors.Add(new UserModel(authPrincipal.Name));
                    else if (site.Role == AuthorizationRole.SiteAdmin.ToString())
                        model.siteAdmins.Add(new UserModel(authPrincipal.Name));
                }
            }
            return model;
        }

        /// <summary>
        /// IT managers are always authorized. Other users are authorized only if their entry for
        /// the site has the ITManager or SiteAdmin role, so an Auditor gets false.
        /// </summary>
        public bool IsAuthorizedOperation(string centralManagementAgentName)
        {
            var isAuthorized = false;
            // The principal comes from the session, refreshed by the helper when it judges this is
            // needed, rather than from the configuration file.
            var currentUser = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            if (currentUser.IsITManager)
            {
                isAuthorized = true;
            }
            else
            {
                var centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
                var centralManagementAgentID = centralManagementAgentTable.GetCentralManagementAgentID(centralManagementAgentName);
                var site = currentUser.Sites.Find(s => s.CentralManagementAgentID == centralManagementAgentID);
                if (site != null)
                {
                    if (site.Role == AuthorizationRole.ITManager.ToString() || site.Role == AuthorizationRole.SiteAdmin.ToString())
                        isAuthorized = true;
                }
            }
            return isAuthorized;
        }


        public void DeleteAuthorizationPrincipalFromSite(string authorizationPrincipalName, string siteName)
        {
            var frameworkCommands = new ScanResultsDatabase.EntityFrameworkCommands(sqlGateway);

            // The site ID is resolved by exact name from the database, not from the session list,
            // so this works for sites outside the current user's cached list.
            var centralManagementAgentID = frameworkCommands.GetFirst<CentralManagementAgent>(row => row.Name == siteName).CentralManagementAgentID;
            var authorizationManager = new AuthorizationConfigurationService();
            authorizationManager.DeleteUserForSite(authorizationPrincipalName, centralManagementAgentID);
        }


        /// <summary>
        /// Static, so it builds its own gateway instead of using the instance one. It passes true
        /// as the second argument of DeleteAll.
        /// </summary>
        internal static void DeleteField(int centralManagementAgentID)
        {
            new ComputerManager(SqlGatewayManager.CreateSqlGateway()).DeleteAll(centralManagementAgentID, true);

        }

        internal static void UnregisterField(int centralManagementAgentID)
        {
            new ComputerManager(SqlGatewayManager.CreateSqlGateway()).UnregisterSite(centralManagementAgentID);
        }

        /// <summary>
        /// Walks the principal's site entries in order and keeps each matching site where that
        /// entry's role is SiteAdmin or Auditor. For example, entries (5, Auditor), (7, ITManager)
        /// and (9, SiteAdmin) with sites 5, 7 and 9 give [5, 9]. The output follows the order of
        /// the principal's entries, and an ID listed twice is added twice.
        /// </summary>
        private static List<EditableCentralManagementAgent> FilterSitesByUserRole(List<EditableCentralManagementAgent> sites)
        {
            var filteredSites = new List<EditableCentralManagementAgent>();
            var customerUser = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            if (customerUser.IsITManager)
            {
                // The input list itself is returned here, not a copy.
                filteredSites = sites;
            }
            else
            {
                foreach (var authorizedSite in customerUser.Sites)
                {
                    var site = sites.Find(s => s.CentralManagementAgentID == authorizedSite.CentralManagementAgentID
                             && (authorizedSite.Role == AuthorizationRole.SiteAdmin.ToString() || authorizedSite.Role == AuthorizationRole.Auditor.ToString()));
                    if (site != null)
                        filteredSites.Add(site);
                }
            }
            return filteredSites;
        }
    }
}
