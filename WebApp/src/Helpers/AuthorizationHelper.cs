/*
 * Answers authorization questions for the current web user from an AuthorizationPrincipal computed
 * by AuthorizationConfigurationService. The role checks go through
 * GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded. That method reads the
 * principal cached in session by AuthorizationAttributes, recomputes it from the logon token, and
 * replaces the cached copy when any role-related field differs. Site-level checks turn a central
 * management agent name into its ID through the injected ISqlGateway and look that ID up in the
 * principal's site list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using AuthenticationAndAuthorizationOP;
using Configuration;
using Dependency;
using HubBetweenProducts;
using Logging;
using ScanResultsDatabase.Queries;

namespace WebApp.Helpers
{
    public class AuthorizationHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Used only by HasReadOnlyAuthorizationOnSite to resolve agent IDs.
        /// </summary>
        private readonly ISqlGateway sqlGateway;

        public AuthorizationHelper( ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }


        /// <summary>
        /// Computes a fresh principal on each call; AuthorizationAttributes treats a null result as
        /// denial.
        /// </summary>
        public static AuthorizationPrincipal GetAuthorizationPrincipalForUser(string username, System.IntPtr userAccessToken)
        {
            var authorizationConfigurationService = new AuthorizationConfigurationService();
            return authorizationConfigurationService.ComputeEffectiveAuthorizationPrincipal(username, userAccessToken);
        }


        public static bool IsITManager()
        {
            AuthorizationPrincipal principal = GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            return ((principal != null) && principal.IsITManager);
        }

        public static bool IsSiteAdmin()
        {
            AuthorizationPrincipal principal = GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            var authorizationConfigurationService = new AuthorizationConfigurationService();
            if (principal != null)
            {
                // Compares the effective role string with the enum member's name, "SiteAdmin".
                return (authorizationConfigurationService.GetActualRole(principal) == AuthorizationRole.SiteAdmin.ToString());
            }
            return false;
        }

        public static bool MainHasReadOnlyAuthorizationOnSite(string centralManagementAgentName)
        {
            // Static entry point that builds a helper over a newly created SQL gateway.
            AuthorizationHelper authorizationHelper = new AuthorizationHelper(SqlGatewayManager.CreateSqlGateway());
            return authorizationHelper.HasReadOnlyAuthorizationOnSite(centralManagementAgentName);
        }

        /// <summary>
        /// Non-IT managers always get a read-only form. An IT manager editing another user's entry
        /// gets an editable form. When IT managers edit their own entry, matched by
        /// UserNameParser.IsSameName, the form is read-only unless their logon identity currently
        /// belongs to a group that is IT manager.
        /// </summary>
        public static bool UserEditForm_HasReadOnlyAuthorizationForUser_CurrentUserCannotRemoveTheITManagerRoleFromCurrentUser(AuthorizationPrincipal editedUserAuthorizationPrincipal)
        {
            bool readOnly = false;
            AuthorizationPrincipal currentUserAuthorizationPrincipal = GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            if (currentUserAuthorizationPrincipal.IsITManager)
            {
                if (new UserNameParser().IsSameName(editedUserAuthorizationPrincipal.Name, currentUserAuthorizationPrincipal.Name))
                {
                    AuthorizationConfigurationService authorizationConfigurationService = new AuthorizationConfigurationService();
                    bool currentlyAMemberOfAnITGroup = authorizationConfigurationService.UserIsMemberOfGroupWhichIsITManager(HttpContext.Current.Request.LogonUserIdentity.Name, HttpContext.Current.Request.LogonUserIdentity.Token);
                    readOnly = !currentlyAMemberOfAnITGroup;
                }
            }
            else
            {
                readOnly = true;
            }
            return readOnly;
        }

        public static List<Site> GetSites()
        {
            AuthorizationPrincipal principal = GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            // No principal means no sites; otherwise only sites where the user's role is at least
            // Auditor are listed.
            if (principal == null)
                return new List<Site>();
            else
            {
                AuthorizationPrincipalService authorizationPrincipalService = new AuthorizationPrincipalService();
                return authorizationPrincipalService.GetSitesWithRoleGreaterOrEqual(principal, AuthorizationRole.Auditor).ToList();
            }
        }

        /// <summary>
        /// Returns str when b is true and an empty string otherwise.
        /// </summary>
        public static string GetStringIfTrue(string str, bool b)
        {
            if (!b) { return string.Empty; }
            return str;
        }

        /// <summary>
        /// With nothing in session, the principal is computed from the logon identity and returned
        /// without being stored. Otherwise it is recomputed from the cached principal's name and
        /// the current request token, because group membership may have changed since it was
        /// cached. The cached object is returned unless HaveDifferentRoles finds a change, in which
        /// case the new principal replaces it in session and is returned.
        /// </summary>
        public static AuthorizationPrincipal GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded()
        {
            AuthorizationPrincipal principal;
            HttpContextWrapper context = new HttpContextWrapper(System.Web.HttpContext.Current);
            if (context.Session["CurrentUserAuthorizationPrincipal"] == null)
            {
                principal = GetAuthorizationPrincipalForUser(HttpContext.Current.Request.LogonUserIdentity.Name, HttpContext.Current.Request.LogonUserIdentity.Token);
            }
            else
            {
                principal = context.Session["CurrentUserAuthorizationPrincipal"] as AuthorizationPrincipal;
                // Because a user might have been added to a group which was not part of the principal before, the principal CANNOT be cached:
                AuthorizationPrincipal principalCalculatedAgain = GetAuthorizationPrincipalForUser(principal.Name, HttpContext.Current.Request.LogonUserIdentity.Token);
                if (HaveDifferentRoles(principal, principalCalculatedAgain))
                {
                    principal = principalCalculatedAgain;
                    context.Session["CurrentUserAuthorizationPrincipal"] = principal;
                }
            }

            return principal;
        }
        
        /// <summary>
        /// The result is not read-only when there is no principal or the user is an IT manager.
        /// Otherwise the agent name becomes an ID that is matched against the principal's sites. A
        /// site with role Auditor, or no site for that agent, is read-only, and any other role is
        /// editable. For example, a principal holding site 7 as Auditor gets true for agent 7, and
        /// also true for an agent it has no site for.
        /// </summary>
        public bool HasReadOnlyAuthorizationOnSite(string centralManagementAgentName)
        {
            AuthorizationPrincipal principal = GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            bool readOnly = false;
            if ((principal != null) && (!principal.IsITManager))
            {
                CentralManagementAgentTable queries = new CentralManagementAgentTable(sqlGateway);
                int centralManagementAgentID = queries.GetCentralManagementAgentID(centralManagementAgentName);
                Site referringSite = principal.Sites.Find(s => (s.CentralManagementAgentID == centralManagementAgentID));
                if (referringSite != null)
                {
                    if (referringSite.Role == AuthorizationRole.Auditor.ToString())
                    {
                        readOnly = true;
                    }
                }
                else { readOnly = true; }
            }
            return readOnly;
        }

        /// <summary>
        /// Any single difference counts: effective role, CanRegisterNewSites, IsITManager,
        /// RoleForNewSites, AuthType or a per-site role.
        /// </summary>
        private static bool HaveDifferentRoles(AuthorizationPrincipal oldAuthorizationPrincipal, AuthorizationPrincipal newAuthorizationPrincipal)
        {
            AuthorizationConfigurationService authorizationConfigurationService = new AuthorizationConfigurationService();
            return (authorizationConfigurationService.GetActualRole(oldAuthorizationPrincipal) != authorizationConfigurationService.GetActualRole(newAuthorizationPrincipal))
                        || (oldAuthorizationPrincipal.CanRegisterNewSites != newAuthorizationPrincipal.CanRegisterNewSites)
                        || (oldAuthorizationPrincipal.IsITManager != newAuthorizationPrincipal.IsITManager)
                        || (oldAuthorizationPrincipal.RoleForNewSites != newAuthorizationPrincipal.RoleForNewSites)
                        || (oldAuthorizationPrincipal.AuthType != newAuthorizationPrincipal.AuthType)
                        || HaveDifferentSiteRoles(oldAuthorizationPrincipal, newAuthorizationPrincipal);
        }

        /// <summary>
        /// Differing site counts return true at once. With equal counts, each old site must find a
        /// new site with the same agent ID and role. Old {1: Auditor} against new {2: Auditor} has
        /// equal counts, but site 1 finds no match, so the result is true.
        /// </summary>
        private static bool HaveDifferentSiteRoles(AuthorizationPrincipal oldAuthorizationPrincipal, AuthorizationPrincipal newAuthorizationPrincipal)
        {
            if (oldAuthorizationPrincipal.Sites.Count != newAuthorizationPrincipal.Sites.Count) { return true; }
            var different = oldAuthorizationPrincipal.Sites.Where(site => HasDifferentSiteRole(site, newAuthorizationPrincipal.Sites)).ToList();
            return (different.Count != 0);
        }

        private static bool HasDifferentSiteRole(Site site, List<Site> newSites)
        {
            Site found = newSites.Find(x => x.CentralManagementAgentID == site.CentralManagementAgentID);
            if (found == null) { return true; }
            return (found.Role != site.Role);
        }
        
    }
}
