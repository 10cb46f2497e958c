using Configuration;

namespace NotificationOP
{
    /// <summary>
    /// Decides whether one principal may delete a notification.
    /// </summary>
    public class NotificationPermissions
    {
        private readonly AuthorizationPrincipal authorizationPrincipal;

        public NotificationPermissions(string userName, AuthorizationPrincipal authorizationPrincipal)
        {
            this.authorizationPrincipal = authorizationPrincipal;
        }

        /// <summary>
        /// A null ID never matches a site, so only an IT manager can delete a console-wide
        /// notification.
        /// </summary>
        public bool GetCanBeDeleted(int? centralManagementAgentID)
        {
            // only consider IT manager and site admin
            if (authorizationPrincipal.IsITManager)
            {
                return true;
            }

            foreach (var site in this.authorizationPrincipal.Sites)
            {
                if (site.CentralManagementAgentID == centralManagementAgentID)
                {
                    // Only the site-admin role on the matching site permits deletion; auditors
                    // on that site cannot.
                    if (site.Role == AuthorizationRole.SiteAdmin.ToString())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

    }
}
