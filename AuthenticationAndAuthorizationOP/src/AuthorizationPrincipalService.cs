/*
 * Answers role checks for an authorization principal by comparing its per-site role strings with a
 * required AuthorizationRole. Role strings are parsed into the enum and compared with >=, so the
 * enum's declared numeric order decides which roles rank higher. An IT manager passes the
 * per-agent check without any site lookup.
 */
using Configuration;
using System.Collections.Generic;
using System.Linq;
using NetFrameworkExtension;

namespace AuthenticationAndAuthorizationOP
{
    public class AuthorizationPrincipalService
    {
        public List<Site> GetSitesWithRoleGreaterOrEqual(AuthorizationPrincipal authorizationPrincipal, AuthorizationRole authorizationRole)
        {
            return authorizationPrincipal.Sites.Where(site => IsAuthorizationRoleGreaterOrEqual(site.Role, authorizationRole)).ToList();
        }

        public bool IsAuthorizationRoleGreaterOrEqual(string authorizationRoleLeftAsString, AuthorizationRole authorizationRoleRight)
        {
            AuthorizationRole authorizationRoleLeft;
            EnumUtils.EnumTryParse(authorizationRoleLeftAsString, out authorizationRoleLeft);

            return authorizationRoleLeft >= authorizationRoleRight;
        }

        public bool IsAuthorizationPrincipalOfUser(AuthorizationPrincipal authorizationPrincipal, string userName)
        {
            // AuthType is stored as a string, so it is compared with the enum member's name; the
            // user name match ignores case.
            return authorizationPrincipal.AuthType == AuthorizationPrincipalType.User.ToString()
                && authorizationPrincipal.Name.Equals(userName, System.StringComparison.InvariantCultureIgnoreCase);
        }

        public bool HasAuthorizationRoleGreaterOrEqualForCma(AuthorizationPrincipal authorizationPrincipal, int centralManagementAgentID, AuthorizationRole authorizationRole)
        {
            if (authorizationPrincipal.IsITManager)
            {
                return true;
            }

            // Only the first site bound to the given agent ID is used; with no such site the
            // principal has no role there and the answer is false.
            Site matchingSite = authorizationPrincipal.Sites.Where(item => item.CentralManagementAgentID == centralManagementAgentID).FirstOrDefault();
            if (matchingSite == null)
            {
                return false;
            }

            return IsAuthorizationRoleGreaterOrEqual(matchingSite.Role, authorizationRole);
        }
    }
}
