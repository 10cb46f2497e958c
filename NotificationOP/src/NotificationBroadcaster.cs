/*
 * Decides which users receive a notification and records that as notification-to-user rows. Before
 * it links anything, it syncs the groups, users and memberships from the authorization XML into
 * the database. Group recipients are expanded to their members through the CmsUserToCmsUserGroup
 * table, so the sync must run before the recipients are resolved. A CentralManagementAgentID of 0
 * targets IT managers. Any other id targets the principals whose role on that agent is Auditor or
 * higher.
 */
using System.Collections.Generic;
using System.Linq;
using AuthenticationAndAuthorizationOP;
using Configuration;
using Dependency;
using ScanResultsDatabase.Queries;

namespace NotificationOP
{
    using AuthorizationPrincipalType = Configuration.AuthorizationPrincipalType;


    public class NotificationBroadcaster
    {
        private readonly AuthorizationPrincipalService authorizationPrincipalService = new AuthorizationPrincipalService();
        private readonly AuthorizationXmlAndDBSync authorizationXmlAndDBSync;
        private readonly CmsNotificationToCmsUserTable cmsNotificationToCmsUserTable;
        /// <summary>
        /// Read once in the constructor, separately from the copy loaded by
        /// AuthorizationXmlAndDBSync, so recipients follow the XML as it was when this object was
        /// built.
        /// </summary>
        private readonly AuthorizationData authorizationData;
        private readonly CmsUserToCmsUserGroupTable cmsUserToCmsUserGroupTable;



        public NotificationBroadcaster(ISqlGateway sqlGateway)
        {
            this.authorizationXmlAndDBSync = new AuthorizationXmlAndDBSync(sqlGateway);
            this.cmsNotificationToCmsUserTable = new CmsNotificationToCmsUserTable(sqlGateway);
            this.cmsUserToCmsUserGroupTable = new CmsUserToCmsUserGroupTable(sqlGateway);


            var storeAuthorization = ConfigurationXmlStore<AuthorizationData>.Make();
            this.authorizationData = storeAuthorization.Load();


        }

        public void BroadcastNotification(Notification notification)
        {
            // The order matters: groups and users must exist before memberships are built, and
            // memberships must exist before group recipients can be expanded.
            this.authorizationXmlAndDBSync.CreateAllUserGroupRows();
            this.authorizationXmlAndDBSync.CreateAllUserRows();
            this.authorizationXmlAndDBSync.CreateAllCmsUserToCmsUserGroupRows();

            this.CreateAllCmsNotificationToCmsUserRows(notification);
        }

        /// <summary>
        /// Ensures the user's domain and user rows exist, then changes that user's notification
        /// links to match the all-agents flag and the agent id list. It returns the user's id.
        /// </summary>
        public long BroadcastForUser(string userName, bool shouldUserGetNotificationsForAllCentralManagementAgents, List<int> centralManagementAgentIds)
        {
            var cmsUserID = this.authorizationXmlAndDBSync.AddIfNeededUserDomainAndUser(userName);
            this.authorizationXmlAndDBSync.PutUserInGroups(cmsUserID, new List<long>());

            // Unwanted links are removed before missing ones are added, so the final set reflects
            // only the current flag and list.
            cmsNotificationToCmsUserTable.DeleteExtraRows(cmsUserID, shouldUserGetNotificationsForAllCentralManagementAgents, centralManagementAgentIds);
            cmsNotificationToCmsUserTable.AddMissingRows(cmsUserID, shouldUserGetNotificationsForAllCentralManagementAgents, centralManagementAgentIds);
            return cmsUserID;
        }

        public void CreateAllCmsNotificationToCmsUserRows(Notification notification)
        {
            List<string> names = new List<string>();

            // An id of 0 means the notification is not tied to any one agent.
            if (notification.CentralManagementAgentID == 0)
            {
                names = GetItManagerUsers();
            }
            else
            {
                names = GetSiteAdminOrAuditorUsers(notification.CentralManagementAgentID);
            }

            // Deleting and then adding brings this notification's recipient rows to exactly the
            // computed names. An empty names list removes all of them.
            this.cmsNotificationToCmsUserTable.DeleteExtraRows(notification.CmsNotificationID, names);
            this.cmsNotificationToCmsUserTable.AddMissingRows(notification.CmsNotificationID, names);
        }

        private List<string> GetSiteAdminOrAuditorUsers(int centralManagementAgentID)
        {
            // Returns an empty list for 0 even when called directly, so the method does not depend
            // on its caller's check.
            if (centralManagementAgentID == 0)
            {
                return new List<string>();
            }

            // Keeps the principals whose role on this agent is Auditor or higher, which includes
            // site admins.
            var authorizationPrincipalsForSites = this.authorizationData.AuthorizationPrincipals.Where(item => this.authorizationPrincipalService.HasAuthorizationRoleGreaterOrEqualForCma(item, centralManagementAgentID, AuthorizationRole.Auditor)).ToList();

            List<string> userGroupAdminOrAuditor = authorizationPrincipalsForSites.Where(x => x.AuthType == AuthorizationPrincipalType.Group.ToString())
                .Select(item => item.Name).ToList();
            List<string> userAdminOrAuditor = authorizationPrincipalsForSites.Where(x => x.AuthType == AuthorizationPrincipalType.User.ToString())
                .Select(item => item.Name).ToList();
            List<string> usersInUserGroups = new List<string>();

            foreach (var usergroupName in userGroupAdminOrAuditor)
            {
                List<string> tempUsersInUserGroup = cmsUserToCmsUserGroupTable.GetUsersInUserGroup(usergroupName).Select(item => item.Name).ToList();
                // Union keeps the accumulated list free of duplicates when a user belongs to
                // several qualifying groups.
                usersInUserGroups = usersInUserGroups.Union(tempUsersInUserGroup).ToList();
            }

            // Example: direct users [a, b] and group members [b, c] give [a, b, c], so a user who
            // qualifies both ways is listed once.
            return userAdminOrAuditor.Union(usersInUserGroups).ToList();
        }

        private List<string> GetItManagerUsers()
        {
            // The IT-manager flag is independent of any agent, so no agent id is used here.
            var authorizationPrincipalsITManagers = this.authorizationData.AuthorizationPrincipals.Where(x => x.IsITManager).ToList();

            List<string> userGroupITManager = authorizationPrincipalsITManagers.Where(x => x.AuthType == AuthorizationPrincipalType.Group.ToString()).Select(item => item.Name).ToList();
            List<string> userITManager = authorizationPrincipalsITManagers.Where(x => x.AuthType == AuthorizationPrincipalType.User.ToString()).Select(item => item.Name).ToList();
            List<string> usersInUserGroups = new List<string>();

            foreach (var usergroupName in userGroupITManager)
            {
                List<string> tempUsersInUserGroup = cmsUserToCmsUserGroupTable.GetUsersInUserGroup(usergroupName).Select(item => item.Name).ToList();
                usersInUserGroups = usersInUserGroups.Union(tempUsersInUserGroup).ToList();
            }

            // Same merging as in the site case: direct IT-manager users first, then new names
            // taken from the IT-manager groups.
            return userITManager.Union(usersInUserGroups).ToList();

        }




    }
}
