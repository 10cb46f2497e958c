/*
 * Mirrors the authorization XML's user and group principals, plus the user names in the
 * alerting-backend per-user email settings, into the CMS user tables: domains, groups, users and
 * user-to-group links. Each principal name is parsed into a domain and an account name. The domain
 * row is resolved first so that its id can be stored on the user or group row. Domain ids are
 * cached in a NetbiosName-to-id dictionary that lives as long as the instance and is topped up
 * from the table by the group and user creation methods. Membership links are built from whatever
 * user and group rows already exist, so group and user creation should run before
 * CreateAllCmsUserToCmsUserGroupRows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AuthenticationAndAuthorizationOP;
using Configuration;
using Dependency;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;
using UnmanagedLibraries;


namespace NotificationOP
{
    public class AuthorizationXmlAndDBSync
    {
        /// <summary>
        /// Each inserter writes one entity type through the shared gateway, receives a list of
        /// column names with each row, and returns a long that the callers treat as the row's id.
        /// </summary>
        private readonly MssqlInsertUniqueOrUpdate<CmsUserDomain> inserterInCmsUserDomain;
        private readonly MssqlInsertUniqueOrUpdate<CmsUserGroup> inserterInCmsUserGroup;
        private readonly MssqlInsertUniqueOrUpdate<CmsUser> inserterInCmsUser;
        private readonly MssqlInsertUniqueOrUpdate<CmsUserToCmsUserGroup> inserterInCmsUserToCmsUserGroup;
        private readonly EntityFrameworkCommands entityFrameworkCommands;
        private readonly UserNameParser userNameParser;
        /// <summary>
        /// Loaded once here, so later edits to the authorization XML are not seen by this instance,
        /// unlike the alerting-backend file, which is reread on every call.
        /// </summary>
        private readonly AuthorizationData authorizationData;
        /// <summary>
        /// Maps NetbiosName to CmsUserDomainID. Existing entries are never overwritten, so an id
        /// cached early wins over a later table read of the same name.
        /// </summary>
        private Dictionary<string, long> existingCmsUserDomains = new Dictionary<string, long>();
        private readonly UserGroupMembership userGroupMembership = new UserGroupMembership();

        public AuthorizationXmlAndDBSync(ISqlGateway sqlGateway)
        {
            this.inserterInCmsUserDomain = new MssqlInsertUniqueOrUpdate<CmsUserDomain>(sqlGateway);
            this.inserterInCmsUserGroup = new MssqlInsertUniqueOrUpdate<CmsUserGroup>(sqlGateway);
            this.inserterInCmsUser = new MssqlInsertUniqueOrUpdate<CmsUser>(sqlGateway);
            this.inserterInCmsUserToCmsUserGroup = new MssqlInsertUniqueOrUpdate<CmsUserToCmsUserGroup>(sqlGateway);
            this.entityFrameworkCommands = new EntityFrameworkCommands(sqlGateway);
            this.userNameParser = new UserNameParser();

            var storeAuthorization = ConfigurationXmlStore<AuthorizationData>.Make();
            this.authorizationData = storeAuthorization.Load();

        }

        public void CreateAllUserGroupRows()
        {
            // AuthType is held as a string, so it is compared with the enum member's name rather
            // than the enum value.
            var authorizationPrincipals = authorizationData.AuthorizationPrincipals.FindAll(x => x.AuthType == AuthorizationPrincipalType.Group.ToString());

            entityFrameworkCommands.GetAll<CmsUserDomain>().ForEach(row =>
            {
                // If the table holds two rows with the same NetbiosName, the first one read keeps
                // its id.
                if (!existingCmsUserDomains.ContainsKey(row.NetbiosName))
                {
                    existingCmsUserDomains[row.NetbiosName] = row.CmsUserDomainID;
                }
            });

            foreach (AuthorizationPrincipal authorizationPrincipal in authorizationPrincipals)
            {
                var cmsUserDomainId = this.AddIfNeeededDomainFromPrincipalName(authorizationPrincipal.Name);
                this.AddIfNeededUserGroup(authorizationPrincipal.Name, cmsUserDomainId);
            }

        }

        public void CreateAllUserRows()
        {
            var authorizationPrincipals = authorizationData.AuthorizationPrincipals.FindAll(x => x.AuthType == AuthorizationPrincipalType.User.ToString());

            entityFrameworkCommands.GetAll<CmsUserDomain>().ForEach(row =>
            {
                if (!existingCmsUserDomains.ContainsKey(row.NetbiosName))
                {
                    existingCmsUserDomains[row.NetbiosName] = row.CmsUserDomainID;
                }
            });

            // Only the names are needed from here on.
            var stringAuthorizationPrincipals = authorizationPrincipals.Select(item => item.Name).ToList();

            List<string> alertingBackendsUsernames = GetUsersWhichConnectedToWebUIAndHaveEmailSettings();

            // Union removes exact duplicates with the default case-sensitive string comparison.
            // For example, XML users [a, b] and email-settings users [b, c] give three names [a,
            // b, c], and each is inserted once.
            foreach (string principalName in stringAuthorizationPrincipals.Union(alertingBackendsUsernames).ToList())
            {
                var cmsUserDomainId = this.AddIfNeeededDomainFromPrincipalName(principalName);
                this.AddIfNeededUser(principalName, cmsUserDomainId);
            }

        }

        /// <summary>
        /// Returns the user's id. It uses the domain cache as it stands and does not reload the
        /// domain table first.
        /// </summary>
        public long AddIfNeededUserDomainAndUser(string username)
        {
            var cmsUserDomainId = AddIfNeeededDomainFromPrincipalName(username);
            return AddIfNeededUser(username, cmsUserDomainId);
        }

        public long AddIfNeeededDomainFromPrincipalName(string principalName)
        {
            var userIdentifiers = userNameParser.ParsePrincipalName(principalName);

            // A cache hit avoids any database write for a domain that is already known.
            if (existingCmsUserDomains.ContainsKey(userIdentifiers.Domain))
            {
                return existingCmsUserDomains[userIdentifiers.Domain];
            }

            CmsUserDomain userDomain = new CmsUserDomain()
            {
                CmsUserDomainID = DorvalixInstSqlLibrary.GenerateAlwaysUniqueIntegerHash(),
                DisplayName = userIdentifiers.Domain,
                NetbiosName = userIdentifiers.Domain,
            };

            // DisplayName and NetbiosName both take the parsed domain, and DisplayName is the
            // column name passed to the inserter.
            var result = inserterInCmsUserDomain.InsertUniqueOrUpdateRow(userDomain, new List<string>() { "DisplayName" });
            // The value returned by the inserter, not the freshly generated CmsUserDomainID, is
            // what gets cached and returned.
            existingCmsUserDomains[userIdentifiers.Domain] = result;
            return result;
        }

        internal void PutUserInGroups(long cmsUserID, List<long> list)
        {
            return;
        }

        private List<string> GetUsersWhichConnectedToWebUIAndHaveEmailSettings()
        {
            //read contents of alertingBackend xml one more time in case file has changed since beginning of the program execution.
            var storeAlertingBackend = ConfigurationXmlStore<AlertingBackend>.Make();
            // Reloaded on every call, so users added to the alerting-backend XML during the run
            // are included.
            var alertingBackendData = storeAlertingBackend.Load();
            List<string> alertingBackendsUsernames = alertingBackendData.PerUserEmailSettings.Select(item => item.UserName).ToList();
            return alertingBackendsUsernames;
        }

        private long AddIfNeededUserGroup(string principalName, long cmsUserDomainID)
        {
            var userGroupNameParsed = userNameParser.ParsePrincipalName(principalName);

            // Name keeps the full principal string and ShortName only the parsed account part. A
            // new unique id is generated on every call, even when the group may already exist.
            var cmsUserGroup = new CmsUserGroup()
            {
                CmsUserGroupID = DorvalixInstSqlLibrary.GenerateAlwaysUniqueIntegerHash(),
                CmsUserDomainID = cmsUserDomainID,
                Name = principalName,
                ShortName = userGroupNameParsed.AccountName,
            };

            return this.inserterInCmsUserGroup.InsertUniqueOrUpdateRow(cmsUserGroup, new List<string>() { "Name" });
        }

        /// <summary>
        /// Same shape as AddIfNeededUserGroup, but for CmsUser rows. Its return value is the id
        /// handed back by AddIfNeededUserDomainAndUser.
        /// </summary>
        private long AddIfNeededUser(string principalName, long cmsUserDomainID)
        {
            var userNameParsed = userNameParser.ParsePrincipalName(principalName);

            var cmsUser = new CmsUser()
            {
                CmsUserID = DorvalixInstSqlLibrary.GenerateAlwaysUniqueIntegerHash(),
                CmsUserDomainID = cmsUserDomainID,
                Name = principalName,
                ShortName = userNameParsed.AccountName,
            };

            return this.inserterInCmsUser.InsertUniqueOrUpdateRow(cmsUser, new List<string>() { "Name" });
        }

        public void CreateAllCmsUserToCmsUserGroupRows()
        {
            var tableCmsUser = entityFrameworkCommands.GetAll<CmsUser>();
            var tableCmsUserGroups = entityFrameworkCommands.GetAll<CmsUserGroup>();

            // With no users or no groups there can be no membership links, so no lookups are made.
            if (tableCmsUser.Count == 0 || tableCmsUserGroups.Count == 0)
            {
                return;
            }

            // find name of all user in all groups.
            foreach (CmsUser cmsUser in tableCmsUser)
            {
                // Every group name in the table is offered as a candidate for each user.
                List<string> cmsUserGroupNames = tableCmsUserGroups.Select(item => item.Name).ToList();
                // Only the subset of candidate group names that the lookup reports for this user's
                // full name comes back.
                List<string> namesOfUserGroupsWhereUserIsMember = userGroupMembership.GetUserGroupsWhereUserIsMember(IntPtr.Zero, cmsUser.Name, cmsUserGroupNames);
                // Matches each returned name to its group row by exact Name equality to obtain the
                // group id.
                this.UpdateForeignKeyValue(cmsUser, tableCmsUserGroups, namesOfUserGroupsWhereUserIsMember);
            }
        }

        private void UpdateForeignKeyValue(CmsUser cmsUser, List<CmsUserGroup> cmsUserGroups, List<string> namesOfUserGroupsWhereUserIsMember)
        {
            foreach (var userGroupName in namesOfUserGroupsWhereUserIsMember)
            {
                // find what cms group is this name.
                var cmsUserGroup = cmsUserGroups.Find(item => item.Name == userGroupName);

                // add foreign key into table        
                var newCmsUserToCmsUserGroup = new CmsUserToCmsUserGroup()
                {
                    CmsUserGroupID = cmsUserGroup.CmsUserGroupID,
                    CmsUserID = cmsUser.CmsUserID,
                };

                // Both id columns are passed together, so the pair of ids identifies the link row.
                inserterInCmsUserToCmsUserGroup.InsertUniqueOrUpdateRow(newCmsUserToCmsUserGroup, new List<string>() { "CmsUserGroupID", "CmsUserID" });
            }
        }
    }
}
