/*
 * Keeps an XML-stored list of user and group principals. Each principal has an IT Manager flag, a
 * flag for registering new sites, a role for new sites, and per-site roles keyed by central
 * management agent ID. A login's effective rights come from its own user entry merged with every
 * configured group it belongs to; group membership is looked up through UserGroupMembership. The
 * add, update, delete and per-site removal methods each load the store, change the principal list
 * in place and save the whole data back, while CanDeleteAuthorizationPrincipal and
 * IsAuthorizedOperation only return verdicts. Site lists passed to add and update carry leading
 * slots, and slot 0 holds the role for new sites.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Reflection;
using System.Text;
using Configuration;
using Logging;
using NetFrameworkExtension;

namespace AuthenticationAndAuthorizationOP {

    /// <summary>
    /// The class holds no cached authorization data. Every method calls store.Load itself, so
    /// changes saved by one call are seen by the next.
    /// </summary>
    public class AuthorizationConfigurationService {

        /// <summary>
        /// Logger keyed by this class's type, found through reflection on the current method.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        // This is the underlying XML configuration store, for use of the autorization set
        private readonly IConfigurationStore<AuthorizationData> store = ConfigurationXmlStore<AuthorizationData>.Make();

        // This is the underlying user group membership store
        private readonly UserGroupMembership userGroupMembership = new UserGroupMembership();

        // This is the class that defines the methods that will be run on the authorization principal service
        private readonly AuthorizationPrincipalService authorizationPrincipalService = new AuthorizationPrincipalService();

        // This is the maximum number of items to log when listing site CMA IDs (example)
        private const int MAXIMUM_COUNT_ITEMS_TO_LOG = 20;

        /// <summary>
        /// Username must be complete, with the NT authority.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="userAccessToken"></param>
        public AuthorizationPrincipal ComputeEffectiveAuthorizationPrincipal(string username, IntPtr userAccessToken) {
            // The token is logged as its raw IntPtr value.
            Log.DebugFormat(">> '{0}' {1}", username, userAccessToken);

            // These locals live outside the try block, so the closing log line can still report
            // what was found before any failure.
            bool isUserInAuthorizationXml = false;
            bool isITManager = false;
            List<string> inheritedAuthorizationPrincipalNames = new List<string>();
            AuthorizationPrincipal authItem = null;

            try {
                AuthorizationData data = store.Load();

                var parser = new UserNameParser();
                // Only entries of type User are matched here, using UserNameParser's name
                // comparison, so a group with the same name is never taken as the user's own
                // entry.
                AuthorizationPrincipal item = data.AuthorizationPrincipals.Find(x => x.AuthType == AuthorizationPrincipalType.User.ToString() && parser.IsSameName(username, x.Name));

                if (item != null) {
                    isUserInAuthorizationXml = true;

                    // An IT Manager entry is used as loaded and skips group merging, since the IT
                    // Manager role already outranks anything a group could add.
                    if (item.IsITManager) {
                        authItem = item;
                        isITManager = true;
                    } else {
                        // A non-IT Manager entry is wrapped in a new AuthorizationPrincipal, and
                        // MergePrivileges then changes that object rather than the item in the
                        // loaded list.
                        authItem = new AuthorizationPrincipal(item);
                    }
                }

                // User is not configured in authorization.xml file or if the user is not an IT Manager
                if (!isUserInAuthorizationXml || !isITManager) {
                    // The group merge runs when the user has no entry of their own or has one that
                    // is not an IT Manager.
                    foreach (AuthorizationPrincipal group in this.GetAuthorizationPrincipalsForUserGroupsWhereUserIsMember(username, userAccessToken, data)) {
                        inheritedAuthorizationPrincipalNames.Add(group.Name);

                        if (authItem == null) {
                            // The first matching group seeds the result when the user has no own
                            // entry. The name and type are replaced so the result describes the
                            // user. For example, a user found only in groups G1 and G2 starts as
                            // G1's rights renamed to the user, and G2 is then merged in.
                            authItem = new AuthorizationPrincipal(group) { Name = username, AuthType = AuthorizationPrincipalType.User.ToString() };
                        } else {
                            // Each later group can only raise rights, because MergePrivileges
                            // keeps the higher of each role and ORs the flags.
                            authItem = this.MergePrivileges(authItem, group);
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure while loading or looking up membership is logged and swallowed, and
                // the method falls through with whatever authItem was built so far, possibly null.
                Log.Error(ex);
            }

            var authorizationXmlStatus = isUserInAuthorizationXml ? "appears in authorization.xml" : "does not appear in authorization.xml";
            Log.DebugFormat("<< User '{0}' {1}. Inherits permissions from the following user groups from authorization.xml: {2}. Authorization principal '{3}'.", username, authorizationXmlStatus, string.Join(" ", inheritedAuthorizationPrincipalNames), authItem.ToJsonString());

            return authItem;
        }

        /// <summary>
        /// Check if the current user is allowed to remove the user with the passed name, based on the configured authorizations of the current user.
        /// </summary>
        /// <param name="nameofUserOrUserGroupToDelete">name of the user or user group to delete</param>
        /// <param name="currentUserAuthorizationPrincipal">authorization principal of the configured user that attempts to delete</param>
        /// <param name="userAccessToken">token of the current user, for access to the active directory</param>
        /// <returns>a <see cref="AuthorizationDeleteResult"/> flag indicating whether the current user can delete <paramref name="nameofUserOrUserGroupToDelete"/> from the configured users</returns>
        public AuthorizationDeleteResult CanDeleteAuthorizationPrincipal(string nameofUserOrUserGroupToDelete, AuthorizationPrincipal currentUserAuthorizationPrincipal, IntPtr userAccessToken) {
            var parser = new UserNameParser();

            // Deleting one's own entry is refused unless the directory shows the current user is a
            // member of at least one configured group. Group membership is what would keep their
            // access once the entry is gone.
            if (parser.IsSameName(nameofUserOrUserGroupToDelete, currentUserAuthorizationPrincipal.Name)) {
                var authorizationPrincipals = this.GetAuthorizationPrincipals();
                var userGroups = authorizationPrincipals.Where(item => item.AuthType == AuthorizationPrincipalType.Group.ToString()).Select(group => group.Name).ToList();
                var matchingUserGroups = this.userGroupMembership.GetUserGroupsWhereUserIsMember(userAccessToken, currentUserAuthorizationPrincipal.Name, userGroups);

                if (!matchingUserGroups.Any()) {
                    Log.InfoFormat("You can't delete yourself '{0}'.", nameofUserOrUserGroupToDelete);
                    return AuthorizationDeleteResult.ExceptionCantDeleteCurrentlyLoggedOnUser;
                }
            }

            // The target is found by name alone, whatever its AuthType, and FirstOrDefault takes
            // the first match in list order.
            AuthorizationData data = store.Load();

            AuthorizationPrincipal item = data.AuthorizationPrincipals.FirstOrDefault(x => parser.IsSameName(nameofUserOrUserGroupToDelete, x.Name));

            if (item == null) {
                Log.InfoFormat("User '{0}' not found within authorization configuration file", nameofUserOrUserGroupToDelete);
                return AuthorizationDeleteResult.UserNotFound;
            }

            // An IT Manager may delete anything found, except a group that is the only principal
            // of any type flagged as IT Manager.
            if (currentUserAuthorizationPrincipal.IsITManager) {
                // if the authorization user to be deleted is an IT Manager and there are no other ITManagers, forbid the delete
                if ((item.IsITManager && item.AuthType == AuthorizationPrincipalType.Group.ToString() && data.AuthorizationPrincipals.Where(p => p.IsITManager).ToList().Count == 1)) {
                    Log.InfoFormat("Current user '{0}' has IT Manager role inherited from group '{1}' that is the only IT Manager authorization defined and it can't be deleted.", currentUserAuthorizationPrincipal.Name, nameofUserOrUserGroupToDelete);
                    return AuthorizationDeleteResult.DeleteSingleITManager;
                }
            } else {
                // A non-IT Manager needs an effective role of SiteAdmin, computed by
                // GetActualRole, to delete anyone at all.
                if (this.GetActualRole(currentUserAuthorizationPrincipal) != AuthorizationRole.SiteAdmin.ToString()) {
                    Log.InfoFormat("Current user '{0}' has role '{1}' and isn't allowed to delete any user", currentUserAuthorizationPrincipal.Name, this.GetActualRole(currentUserAuthorizationPrincipal));
                    return AuthorizationDeleteResult.InsufficientRights;
                }

                if (item.IsITManager) {
                    Log.Info("Only an IT Manager can delete another IT Manager");
                    return AuthorizationDeleteResult.InsufficientRights;
                }

                // This collects the target's sites with Auditor or SiteAdmin where the current
                // user holds some role other than SiteAdmin on the same site. Sites the current
                // user has no entry for are not counted. For example, if the target is Auditor on
                // site 5 and the current user is Auditor on site 5, site 5 is listed and the
                // delete is refused.
                var sites = item.Sites.Where(p => (p.Role == AuthorizationRole.Auditor.ToString() || p.Role == AuthorizationRole.SiteAdmin.ToString()) && this.CurrentUserHasLowerRights(currentUserAuthorizationPrincipal, p.CentralManagementAgentID)).ToList().Select(s => s.CentralManagementAgentID).ToList();
                if (sites.Count > 0) {
                    // At most MAXIMUM_COUNT_ITEMS_TO_LOG site IDs are written to the log.
                    Log.InfoFormat("Current user '{0}' has insufficient roles for sites '{1}' belonging to '{2}'", currentUserAuthorizationPrincipal.Name, GetItemsForLogging(sites, MAXIMUM_COUNT_ITEMS_TO_LOG), nameofUserOrUserGroupToDelete);
                    return AuthorizationDeleteResult.InsufficientRights;
                }
            }

            Log.Info("User can be deleted.");
            return AuthorizationDeleteResult.Success;
        }

        /// <summary>
        /// Delete a user from the authorization configured user list.
        /// </summary>
        /// <param name="name"></param>
        public void DeleteAuthorizationPrincipal(string name) {
            AuthorizationData data = store.Load();
            var parser = new UserNameParser();
            // First throws InvalidOperationException when no principal matches. The match ignores
            // AuthType, so the first matching entry in list order is removed.
            AuthorizationPrincipal item = data.AuthorizationPrincipals.First(x => parser.IsSameName(name, x.Name));

            data.AuthorizationPrincipals.Remove(item);
            // The whole configuration is written back after the removal.
            store.Save(data);

            Log.InfoFormat("{0} has been deleted", name);
        }

        public List<AuthorizationPrincipal> GetAuthorizationPrincipals() {
            AuthorizationData data = store.Load();
            // The null branch only changes what is logged, and the list, null or not, is returned
            // as loaded.
            if (data.AuthorizationPrincipals != null) {
                Log.InfoFormat("{0} users are configured: {1}", data.AuthorizationPrincipals.Count, string.Join(", ", data.AuthorizationPrincipals.Select(p => p.Name)));
            } else {
                Log.Warn("No user is configured");
            }

            return data.AuthorizationPrincipals;
        }

        public bool IsAuthorizedOperation(AuthorizationPrincipal target, AuthorizationPrincipal authItem, AuthorizationPrincipalOperationType operation) {
            bool valid = true;

            // A non-IT Manager editor may not grant the IT Manager flag or site registration, and
            // may not set a role for new sites other than None.
            if (!authItem.IsITManager) {
                if (target.IsITManager) {
                    valid = false;
                }

                if (target.CanRegisterNewSites) {
                    valid = false;
                }

                // Slot 0 of the submitted sites is the role-for-new-sites slot used by
                // AddAuthorizationPrincipal and UpdateAuthorizationPrincipal.
                if (target.Sites[0].Role != AuthorizationRole.None.ToString()) {
                    valid = false;
                }

                if (target.Sites.Count > 2) {
                    // Slots 0 and 1 are skipped as front-end slots. From index 2 on, every
                    // non-None role must be on a site where the editor is SiteAdmin. For example,
                    // granting Auditor on site 9 fails unless the editor has SiteAdmin on site 9.
                    for (int i = 2; i < target.Sites.Count; i++) {
                        if (target.Sites[i].Role != AuthorizationRole.None.ToString() && authItem.Sites.Where(x => x.Role.Equals(AuthorizationRole.SiteAdmin.ToString()) && x.CentralManagementAgentID == target.Sites[i].CentralManagementAgentID).ToList().Count == 0) {
                            valid = false;
                        }
                    }
                }
            }

            // Forbid removing the IT Manager role from the only IT Manager, whoever edits it
            if (operation == AuthorizationPrincipalOperationType.Edit && !target.IsITManager) {
                // This check applies to every editor, IT Managers included. If the store has
                // exactly one IT Manager and it has the target's name and type, an edit that
                // clears the flag is refused.
                AuthorizationData data = store.Load();
                var itManagers = data.AuthorizationPrincipals.Where(p => p.IsITManager).ToList();
                var parser = new UserNameParser();
                if (itManagers.Count == 1 && parser.IsSameName(itManagers[0].Name, target.Name) && itManagers[0].AuthType == target.AuthType) {
                    valid = false;
                }
            }

            return valid;
        }

        public bool IsValidAuthorizationPrincipalName(string name) {
            bool valid = false;
            // Three accepted forms are tested in turn, and any of them passing makes the name
            // valid.
            int atIndex = name.IndexOf("@");
            int backslashIndex = name.IndexOf(@"\");

            // Form one has at most one @, not at the start or end, and none of the listed
            // characters, backslash included. "user@domain" passes. So does a plain "user":
            // atIndex is -1, which differs from 0 and from Count()-1.
            if (atIndex == name.LastIndexOf("@") && name.IndexOfAny(@"""/\[]:;|=,+*?<>".ToCharArray()) == -1 // chars not permitted in name of an authorized user
                && atIndex != 0 && atIndex != name.Count() - 1) {
                valid = true;
            }

            if (backslashIndex == name.LastIndexOf(@"\") && name.IndexOfAny(@"""/@[]:;|=,+*?<>".ToCharArray()) == -1 // chars not permitted in name of an authorized user
                && backslashIndex != 0 && backslashIndex != name.Count() - 1) { // works only for the single slash between domain and user
                valid = true;
            }

            if (backslashIndex == 1 && name.IndexOf(".") == 0 && name.Count() > 2 && name.Substring(2).IndexOfAny(@"""@/\[]:;|=,+*?<>".ToCharArray()) == -1) {
                valid = true;
            }

            // An empty name always ends false. Form one also rejects it, because atIndex -1 equals
            // Count()-1.
            return valid && !String.IsNullOrEmpty(name);
        }

        public AuthorizationAddResult AddAuthorizationPrincipal(AuthorizationPrincipal target) {
            if (!IsValidAuthorizationPrincipalName(target.Name)) {
                Log.Info("Invalid name.");
                return AuthorizationAddResult.InvalidName;
            }

            AuthorizationData data = store.Load();

            var parser = new UserNameParser();
            // Duplicates are judged by name and AuthType together, so a user and a group with the
            // same name can both exist.
            var list = data.AuthorizationPrincipals.Where(x => parser.IsSameName(x.Name, target.Name) && x.AuthType == target.AuthType).ToList();

            if (list.Count > 0) {
                Log.Info("User or group already exists.");
                if (target.AuthType == AuthorizationPrincipalType.User.ToString()) {
                    return AuthorizationAddResult.UserAlreadyExists;
                } else {
                    return AuthorizationAddResult.GroupAlreadyExists;
                }
            }

            // If the role was not selected, the front-end sends the role that a new site will be assigned to the target user, as <Site> []
            // We should remove the <Site> element at the first position (not a real one) from the list of sites after we store the role for the new sites 
            target.RoleForNewSites = target.Sites[0].Role;
            target.Sites.RemoveAt(0);

            // If no roles are granted for any existing sites, return a list that contains <Site> [] that we received from se front-end, so that the second item is also removed
            if (target.Sites.Count > 0) {
                // The second leading slot is dropped too when present. For example, four submitted
                // entries [newSitesRole, placeholder, site A, site B] are stored as [site A, site
                // B].
                target.Sites.RemoveAt(0);
            }

            data.AuthorizationPrincipals.Add(target);
            store.Save(data);

            Log.InfoFormat("Add operation was executed successfully for {0}.", target.Name);
            return AuthorizationAddResult.Success;
        }

        public void UpdateAuthorizationPrincipal(AuthorizationPrincipal target) {
            AuthorizationData data = store.Load();

            var parser = new UserNameParser();
            // The existing entry is found by name and AuthType. The method expects it to exist,
            // because item is used without a null check.
            AuthorizationPrincipal item = data.AuthorizationPrincipals.Find(x => parser.IsSameName(x.Name, target.Name) && x.AuthType == target.AuthType);

            // n.b. RoleForNewSites is passed by the front-end
            item.RoleForNewSites = target.Sites[0].Role;
            // Leading slots are stripped only when at least three entries arrive. With two or
            // fewer, nothing is removed, and those entries take part in the site matching below
            // like real sites.
            if (target.Sites.Count >= 3) {
                target.Sites.RemoveAt(0);
                if (target.Sites.Count > 0) {
                    target.Sites.RemoveAt(0);
                }
            }

            item.IsITManager = target.IsITManager;
            item.CanRegisterNewSites = target.CanRegisterNewSites;

            // This selects stored sites whose ID appears in the submission exactly once with a
            // different role. The new role is assigned inside the log call's argument (site.Role =
            // ...), so removing the log statement would also drop the update.
            foreach (Site site in item.Sites.Where(p => target.Sites.Where(s => p.CentralManagementAgentID == s.CentralManagementAgentID && p.Role != s.Role).ToList().Count == 1).ToList()) {
                AuthorizationConfigurationService.Log.InfoFormat("For '{0}', role for site '{1}' has been updated to '{2}'", target.Name, site.CentralManagementAgentID, site.Role = target.Sites.Where(e => e.CentralManagementAgentID == site.CentralManagementAgentID).Select(p => p.Role).First());
            }

            // Submitted sites whose ID the entry lacks are appended. Stored sites missing from the
            // submission are kept, so this method never removes site roles.
            var sitesToBeAdded = target.Sites.Where(e => item.Sites.Where(s => e.CentralManagementAgentID == s.CentralManagementAgentID).ToList().Count == 0).ToList();
            if (sitesToBeAdded.Count > 0) {
                AuthorizationConfigurationService.Log.InfoFormat("For '{0}', we have new roles configured for '{1}' sites: '{2}'", target.Name, sitesToBeAdded.Count, GetCentralManagementAgentIdsForLogging(sitesToBeAdded));
                item.Sites.AddRange(sitesToBeAdded);
            }

            store.Save(data);
            AuthorizationConfigurationService.Log.InfoFormat("{0} has been updated.", target.Name);
        }

        public void DeleteUserForSite(string userName, int centralManagementAgentID) {
            Log.InfoFormat("Removing authorization for user {0} on the site {1}.", userName, centralManagementAgentID);
            AuthorizationData data = store.Load();

            var parser = new UserNameParser();
            var user = data.AuthorizationPrincipals.Find(u => parser.IsSameName(u.Name, userName));
            if (user != null) {
                // Every site entry with that ID is removed from the first principal matching the
                // name, of either type.
                user.Sites.RemoveAll(s => s.CentralManagementAgentID == centralManagementAgentID);
            } else {
                Log.ErrorFormat("Authorized user {0} not found!", userName);
            }

            // The store is saved even when the principal was not found.
            store.Save(data);
        }

        public string GetActualRole(AuthorizationPrincipal authItem) {
            // Roles are checked in order of precedence: IT Manager, then SiteAdmin, then Auditor,
            // then None.
            string actualRole = AuthorizationRole.None.ToString();
            if (authItem.IsITManager) {
                actualRole = AuthorizationRole.ITManager.ToString();
            } else {
                // Being able to register new sites counts as SiteAdmin by itself. For example, a
                // principal with that flag and only Auditor site roles reports SiteAdmin.
                if (authItem.CanRegisterNewSites || authItem.RoleForNewSites == AuthorizationRole.SiteAdmin.ToString() || authItem.Sites.Where(x => x.Role == AuthorizationRole.SiteAdmin.ToString()).ToList().Count > 0) {
                    actualRole = AuthorizationRole.SiteAdmin.ToString();
                } else {
                    if (authItem.RoleForNewSites == AuthorizationRole.Auditor.ToString() || authItem.Sites.Where(x => x.Role == AuthorizationRole.Auditor.ToString()).ToList().Count > 0) {
                        actualRole = AuthorizationRole.Auditor.ToString();
                    }
                }
            }

            return actualRole;
        }

        public AuthorizationPrincipal MergePrivileges(AuthorizationPrincipal authItem, AuthorizationPrincipal mergeAuthItem) {
            // Check The Role for New Site.
            AuthorizationRole roleForNewSiteOfMergeAuthItem = GetAuthorizationRole(mergeAuthItem.RoleForNewSites);
            AuthorizationRole roleForNewSiteOfAuthItem = GetAuthorizationRole(authItem.RoleForNewSites);
            if (roleForNewSiteOfMergeAuthItem > roleForNewSiteOfAuthItem) {
                authItem.RoleForNewSites = mergeAuthItem.RoleForNewSites;
            }

            // Set The MergeAuthItem's properties to The authItem.
            authItem.IsITManager = authItem.IsITManager || mergeAuthItem.IsITManager;
            authItem.CanRegisterNewSites = authItem.CanRegisterNewSites || mergeAuthItem.CanRegisterNewSites;

            // Add New Roles to Sites for the authItem.
            foreach (Site site in mergeAuthItem.Sites) {
                // Get the site inside the authItem's site list.
                var matchingSite = authItem.Sites.Find(x => x.CentralManagementAgentID == site.CentralManagementAgentID);
                if (matchingSite == null) {
                    // A site only the merged principal has is appended as the same Site object,
                    // not a copy.
                    authItem.Sites.Add(site);
                    continue;
                }

                // Check The Role.
                AuthorizationRole siteRoleInMergeAuthItemSite = GetAuthorizationRole(site.Role);
                AuthorizationRole roleInAuthItemSite = GetAuthorizationRole(matchingSite.Role);
                // On a shared site, the role with the higher enum value is kept. For example, if
                // SiteAdmin's value is above Auditor's, Auditor on site 3 plus a group's SiteAdmin
                // on site 3 gives SiteAdmin.
                if (siteRoleInMergeAuthItemSite > roleInAuthItemSite) {
                    matchingSite.Role = site.Role;
                }
            }

            // authItem is changed in place and also returned.
            return authItem;
        }

        public AuthorizationPrincipalType GetAuthorizationType(string value) {
            AuthorizationPrincipalType type = AuthorizationPrincipalType.User;
            // The parse ignores case. Enum.TryParse overwrites type on every call, so unparseable
            // input yields the enum's default value rather than the User set above.
            Enum.TryParse(value, true, out type);
            return type;
        }

        public AuthorizationRole GetAuthorizationRole(string value) {
            AuthorizationRole role;
            // The parse ignores case. A null or unparseable string leaves role at
            // default(AuthorizationRole).
            Enum.TryParse(value, true, out role);
            return role;
        }

        public string GetSiteIDsForUser(string user) {
            StringBuilder siteIDs = new StringBuilder();

            // The lookup is an exact, case-insensitive string comparison rather than the
            // UserNameParser comparison used elsewhere, and it ignores AuthType.
            AuthorizationPrincipal item = store.Load().AuthorizationPrincipals.Find(x => string.Equals(x.Name, user, StringComparison.InvariantCultureIgnoreCase));

            if (item != null && !item.IsITManager) {
                foreach (Site site in item.Sites.Where(x => x.Role == AuthorizationRole.SiteAdmin.ToString() || x.Role == AuthorizationRole.Auditor.ToString()).ToList()) {
                    siteIDs.AppendFormat("'{0}',", site.CentralManagementAgentID);
                }

                // The result is a parenthesised, quoted, comma-separated list. Sites 3 and 7 give
                // "('3','7')", and a principal with no such sites gives "()". An unknown name or
                // an IT Manager gives null.
                return "(" + siteIDs.ToString().TrimEnd(',') + ")";
            }

            return null;
        }

        public List<string> GetUsersOrUserGroupsWithRoleForSite(int centralManagementAgentID, AuthorizationRole authorizationRole) {
            List<string> result = new List<string>();

            foreach (AuthorizationPrincipal item in store.Load().AuthorizationPrincipals) {
                // When the role asked for is ITManager, any IT Manager principal is listed without
                // a site check. Every other principal needs a site entry for that ID whose role
                // string equals the role's name.
                if (authorizationRole != AuthorizationRole.ITManager || !item.IsITManager) {
                    if (!item.Sites.Exists(p => p.CentralManagementAgentID == centralManagementAgentID && p.Role == authorizationRole.ToString())) {
                        continue;
                    }
                }

                result.Add(item.Name);
            }

            return result;
        }

        public void AddSiteIfMissingToAuthorizationPrincipals(int centralManagementAgentID, string userWhichUploaded) {
            int numberAddedUsers = 0;
            AuthorizationData authorizationData = store.Load();

            // Candidates are non-IT Manager principals whose role for new sites is Auditor or
            // SiteAdmin and which lack the site. The method returns early without saving when
            // there are none.
            var shouldAddSiteToAuthorizationPrincipalInAuthorizationXml = authorizationData.AuthorizationPrincipals.Where(item => ShouldAddSiteToAuthorizationPrincipalInXml(item, centralManagementAgentID)).ToList();
            if (!shouldAddSiteToAuthorizationPrincipalInAuthorizationXml.Any()) {
                return;
            }

            // Group membership of the uploader is looked up once with IntPtr.Zero instead of a
            // user token, and the result is reused for every candidate.
            var authorizedUserGroupsWhereUserIsMember = GetAuthorizedUserGroupsWhereUserIsMember(userWhichUploaded, IntPtr.Zero, authorizationData);

            foreach (AuthorizationPrincipal authorizationPrincipal in shouldAddSiteToAuthorizationPrincipalInAuthorizationXml) {
                if (ShouldAddSiteToAuthorizationPrincipalInXml(authorizationPrincipal, centralManagementAgentID)) {
                    var roleForNewSite = this.GetRoleForNewSite(authorizationPrincipal, userWhichUploaded, authorizedUserGroupsWhereUserIsMember);
                    Site site = new Site {
                        CentralManagementAgentID = centralManagementAgentID,
                        Role = roleForNewSite
                    };

                    // The site is added to the loaded entry in place, and all additions are
                    // written by the single Save that follows.
                    authorizationPrincipal.Sites.Add(site);

                    Log.InfoFormat("Account '{0}' of type '{1}' received '{2}' role for site '{3}'.", authorizationPrincipal.Name, authorizationPrincipal.AuthType, authorizationPrincipal.RoleForNewSites, centralManagementAgentID);
                    numberAddedUsers++;
                }
            }

            // One save covers all principals updated in this call.
            store.Save(authorizationData);
            Log.DebugFormat("<< Updated {0} users with the site {1}.", numberAddedUsers, centralManagementAgentID);
        }

        public bool UserIsMemberOfGroupWhichIsITManager(string username, IntPtr userAccessToken) {
            // Only groups flagged as IT Manager are checked. User entries with the flag do not
            // count here.
            var it_username_groups = GetAuthorizationPrincipals().Where(p => p.AuthType == AuthorizationPrincipalType.Group.ToString() && p.IsITManager).Select(item => item.Name).ToList();
            return this.userGroupMembership.GetUserGroupsWhereUserIsMember(userAccessToken, username, it_username_groups).Any();
        }
        
        private string GetRoleForNewSite(AuthorizationPrincipal authorizationPrincipal, string userWhichUploaded, List<string> authorizedUserGroupsWhereUserIsMember) {
            // A principal that can register sites gets SiteAdmin on the new site when it is the
            // uploader's own user entry or a group the uploader belongs to. Any other principal
            // gets its RoleForNewSites.
            if (!authorizationPrincipal.IsITManager && authorizationPrincipal.CanRegisterNewSites) {
                if (authorizationPrincipalService.IsAuthorizationPrincipalOfUser(authorizationPrincipal, userWhichUploaded) || this.IsUserMemberOfAuthorizationPrincipalForGroup(authorizationPrincipal, authorizedUserGroupsWhereUserIsMember)) {
                    return AuthorizationRole.SiteAdmin.ToString();
                }
            }

            return authorizationPrincipal.RoleForNewSites;
        }

        private bool IsUserMemberOfAuthorizationPrincipalForGroup(AuthorizationPrincipal authorizationPrincipal, List<string> authorizedUserGroupsWhereUserIsMember) {
            // Group names are compared case-insensitively against the membership list.
            return authorizationPrincipal.AuthType == AuthorizationPrincipalType.Group.ToString() && authorizedUserGroupsWhereUserIsMember.Contains(authorizationPrincipal.Name, StringComparer.InvariantCultureIgnoreCase);
        }
        
        private bool ShouldAddSiteToAuthorizationPrincipalInXml(AuthorizationPrincipal authorizationPrincipal, int centralManagementAgentID) {
            // IT Managers are excluded because their role covers every site without per-site
            // entries.
            var returnValue = !authorizationPrincipal.IsITManager && (authorizationPrincipal.RoleForNewSites == AuthorizationRole.Auditor.ToString() || authorizationPrincipal.RoleForNewSites == AuthorizationRole.SiteAdmin.ToString());
            var sitesContainsSiteToAdd = authorizationPrincipal.Sites.Exists(site => site.CentralManagementAgentID == centralManagementAgentID);

            return returnValue && !sitesContainsSiteToAdd;
        }

        private bool CurrentUserHasLowerRights(AuthorizationPrincipal authItem, int targetCentralManagementAgentID) {
            // Get the list of roles for the current user for the specific site
            return authItem.Sites.Where(s => s.CentralManagementAgentID == targetCentralManagementAgentID && s.Role != AuthorizationRole.SiteAdmin.ToString()).ToList().Count > 0;
        }

        private string GetCentralManagementAgentIdsForLogging(List<Site> sites) {
            return this.GetItemsForLogging(sites.Select(item => item.CentralManagementAgentID).ToList(), MAXIMUM_COUNT_ITEMS_TO_LOG);
        }

        private string GetItemsForLogging<T>(List<T> items, int maximumCountOfItemsToLog = MAXIMUM_COUNT_ITEMS_TO_LOG) {
            // Only the first items up to the limit are joined with ", ". For example, 25 IDs log
            // as the first 20.
            return string.Join(", ", items.Take(maximumCountOfItemsToLog));
        }

        private List<AuthorizationPrincipal> GetAuthorizationPrincipalsForUserGroupsWhereUserIsMember(string username, IntPtr userAccessToken, AuthorizationData authorizationData) {
            var userGroups = authorizationData.AuthorizationPrincipals.Where(x => x.AuthType == AuthorizationPrincipalType.Group.ToString());
            var authorizedUserGroupsWhereUserIsMember = this.GetAuthorizedUserGroupsWhereUserIsMember(username, userAccessToken, authorizationData);
            // Configured group entries are kept when their name is in the membership list, using
            // exact, case-sensitive string matching.
            return userGroups.Where(group => authorizedUserGroupsWhereUserIsMember.Contains(group.Name)).ToList();
        }

        private List<string> GetAuthorizedUserGroupsWhereUserIsMember(string username, IntPtr userAccessToken, AuthorizationData authorizationData) {
            var userGroups = authorizationData.AuthorizationPrincipals.Where(x => x.AuthType == AuthorizationPrincipalType.Group.ToString()).Select(group => group.Name).ToList();

            // Only names of configured groups are passed in, so the lookup can return only a
            // subset of the groups in the authorization configuration.
            return this.userGroupMembership.GetUserGroupsWhereUserIsMember(userAccessToken, username, userGroups);
        }
    }
}
