/*
 * Works out which groups from a caller-supplied list a user belongs to, combining a token-based
 * check, local machine lookups and Active Directory queries. Callers enter through
 * GetUserGroupsWhereUserIsMember, which uses the token check when a token is given and adds
 * directory lookups when needed. A local process account without a configured credential is looked
 * up on the machine only. Otherwise the domain is queried, and local machine groups that contain
 * one of the user's AD groups are added. ADUserAndPasswordCredential is the only shared state, and
 * it changes both the domain used and how the AD context binds.
 */
using ADAndSecurityPrincipal;
using Logging;
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using UnmanagedLibraries;

using PrincipalContextType = System.DirectoryServices.AccountManagement.ContextType;

namespace AuthenticationAndAuthorizationOP
{
    /// <summary>
    /// Holder for the user name and password used to bind Active Directory queries.
    /// </summary>
    public class UserAndPasswordCredential
    {
        public string User;
        public string Password;
    }

    public class UserGroupMembership
    {
        /// <summary>
        /// When null, lookups run as the process identity in its own domain; when set, its User
        /// supplies the domain name and both fields bind the AD context.
        /// </summary>
        public UserAndPasswordCredential ADUserAndPasswordCredential;

        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// IntPtr.Zero means no token, so only the directory lookup runs; otherwise its results are
        /// merged in when the filter names any Administrators group or the token check found
        /// nothing. Union drops exact, case-sensitive duplicates.
        /// </summary>
        public List<string> GetUserGroupsWhereUserIsMember(IntPtr userToken, string userName, List<string> userGroupsFilter)
        {
            if (IntPtr.Zero == userToken)
            {
                return GetUserGroupsWhereUserIsMember_UsingLocalhostOrAD(userName, userGroupsFilter);
            }

            List<string> userGroups = GetUserGroupsWhereUserIsMember_UsingAccessCheck(userToken, userGroupsFilter);

            // local administrators will not show up when using AccessCheck
            if (UserGroupsContainLocalAdministratorsUserGroup(userGroupsFilter) || userGroups.Count == 0)
            {
                List<string> userGroupsLocalhost = GetUserGroupsWhereUserIsMember_UsingLocalhostOrAD(userName, userGroupsFilter);
                userGroups = userGroups.Union(userGroupsLocalhost).ToList();
            }

            return userGroups;
        }

        public List<string> GetUserGroupsWhereUserIsMember_UsingAccessCheck(IntPtr userToken, List<string> userGroups)
        {
            List<string> userGroupsWhereUserIsMember = new List<string>();

            foreach (string userGroup in userGroups)
            {
                // Each filter entry is tested on its own against the token and is kept exactly as
                // spelled in the filter.
                if (DorvalixInstSqlLibrary.IsUserMemberOfUserGroup(userToken, string.Empty, string.Empty, userGroup))
                {
                    userGroupsWhereUserIsMember.Add(userGroup);
                }
            }

            return userGroupsWhereUserIsMember;
        }

        public List<string> GetUserGroupsWhereUserIsMember_UsingLocalhostOrAD(string userName, List<string> userGroupsFilter)
        {
            // The test looks at the process's own account, not at userName; a local process
            // account with no credential is resolved on the machine only.
            if (IsCurrentUserFromLocalhost() && ADUserAndPasswordCredential == null)
            {
                return GetUserGroupsWhereUserIsMember_UsingLocalhost(userName, userGroupsFilter);
            }

            string netbionsDomainName = ADUserAndPasswordCredential == null ? Environment.UserDomainName : GetNetbiosDomainNameFromNtlmLegacyAuthenticationFormat(ADUserAndPasswordCredential.User);
            return GetUserGroupsWhereUserIsMember_UsingADPlusLocalhost(netbionsDomainName, userName, userGroupsFilter);
        }

        public List<string> GetUserGroupsWhereUserIsMember_UsingLocalhost(string userName, List<string> userGroups)
        {
            List<string> userGroupsWhereUserIsMember = new List<string>();

            // A process domain equal to the machine name means a local account, so a Machine
            // context is used; otherwise a Domain context.
            PrincipalContextType principalContextType = string.Equals(Environment.UserDomainName, Environment.MachineName, StringComparison.InvariantCultureIgnoreCase) ? PrincipalContextType.Machine : PrincipalContextType.Domain;
            using (var context = new PrincipalContext(principalContextType, Environment.UserDomainName))
            {
                var adUser = new UserPrincipal(context);
                adUser.SamAccountName = userName;

                using (var searcher = new PrincipalSearcher(adUser))
                {
                    using (UserPrincipal userPrincipal = searcher.FindOne() as UserPrincipal)
                    {
                        if (userPrincipal == null)
                        {
                            // An unknown user yields an empty list, not an error.
                            return userGroupsWhereUserIsMember;
                        }

                        foreach (string groupName in userGroups)
                        {
                            try
                            {
                                // Each filter entry is checked by SAM account name; one naming no
                                // existing group throws NoMatchingPrincipalException, which is
                                // logged so the remaining entries are still checked.
                                if (userPrincipal.IsMemberOf(context, IdentityType.SamAccountName, groupName))
                                {
                                    userGroupsWhereUserIsMember.Add(groupName);
                                }
                            }
                            catch (NoMatchingPrincipalException e)
                            {
                                Log.Error(string.Format("Possible reason '{0}' is not a valid group name.", groupName), e);
                            }
                        }

                        return userGroupsWhereUserIsMember;
                    }
                }
            }
        }

        public List<string> GetUserGroupsWhereUserIsMember_UsingAD(string domainName, string userName, List<string> userGroupsFilter = null)
        {
            List<string> userGroupsWhereUserIsMember = new List<string>();

            // Binds with the configured credential when one is set, otherwise as the current
            // identity.
            using (PrincipalContext context = ADUserAndPasswordCredential == null
                ? new PrincipalContext(PrincipalContextType.Domain, domainName): new PrincipalContext(PrincipalContextType.Domain, domainName, ADUserAndPasswordCredential.User, ADUserAndPasswordCredential.Password))
            {
                using (UserPrincipal principal = UserPrincipal.FindByIdentity(context, userName))
                {
                    if (principal == null)
                    {
                        return userGroupsWhereUserIsMember;
                    }

                    // GetAuthorizationGroups returns security groups including nested memberships;
                    // non-group results are dropped below.
                    using (PrincipalSearchResult<Principal> groups = principal.GetAuthorizationGroups())
                    {
                        if (groups == null)
                        {
                            return userGroupsWhereUserIsMember;
                        }

                        List<GroupPrincipal> foundGroups = groups.Where(group => group is GroupPrincipal).Cast<GroupPrincipal>().ToList();

                        List<string> groupNames = GroupPrincipalListToNetbiosNameList(domainName, foundGroups);
                        if (userGroupsFilter != null)
                        {
                            return FilterUserGroups(groupNames, userGroupsFilter);
                        }

                        return groupNames;
                    }
                }
            }
        }

        private bool UserGroupsContainLocalAdministratorsUserGroup(List<string> userGroups)
        {
            foreach (string userGroup in userGroups)
            {
                // Matches any prefix, such as "HOST\Administrators"; this suffix test is
                // case-sensitive.
                if (userGroup.EndsWith(@"\Administrators"))
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsCurrentUserFromLocalhost()
        {
            return string.Equals(Environment.UserDomainName, Environment.MachineName, StringComparison.InvariantCultureIgnoreCase);
        }

        private List<string> FilterUserGroups(List<string> groupNames, List<string> userGroupsFilter)
        {
            // Intersect yields from the filter, so results keep the filter's spelling and order,
            // without duplicates, while matching ignores case.
            return userGroupsFilter.Intersect(groupNames, StringComparer.InvariantCultureIgnoreCase).ToList();
        }

        private List<string> GroupPrincipalListToNetbiosNameList(string domainName, List<GroupPrincipal> groups)
        {
            string uppercaseDomainName = domainName.ToUpper();
            // Builds names as upper-cased domain, backslash and SAM name: domain "corp" with group
            // "Sales" gives "CORP\Sales".
            return groups.Select(item => uppercaseDomainName + @"\" + item.SamAccountName).ToList();
        }

        private string GetNetbiosDomainNameFromNtlmLegacyAuthenticationFormat(string ntlmLegacyAuthenticationFormat)
        {
            return ADNaming.CrackLegacyAuthenticationFormatOrUserPrincipalName(ntlmLegacyAuthenticationFormat).DomainName;
        }

        private List<string> GetUserGroupsWhereUserIsMember_UsingADPlusLocalhost(string domainName, string userName, List<string> userGroupsFilter)
        {
            // The first call returns only filter-matching AD groups; the second fetches every AD
            // group so that local groups containing any of them can be found.
            List<string> matchingAndNonMatchingADUserGroups = GetUserGroupsWhereUserIsMember_UsingAD(domainName, userName, userGroupsFilter);

            List<string> allADGroupsWhichContainUser = GetUserGroupsWhereUserIsMember_UsingAD(domainName, userName, null);
            List<string> matchingLocalUserGroups = GetLocalUserGroupsWhereADUserIsMember(allADGroupsWhichContainUser, userGroupsFilter);

            return matchingAndNonMatchingADUserGroups.Union(matchingLocalUserGroups).ToList();
        }

        private List<string> GetLocalUserGroupsWhereADUserIsMember(List<string> allADGroupsWhichContainUser, List<string> userGroupsFilter)
        {
            List<string> localGroupsWhereADUserIsMember = new List<string>();

            List<string> localUserGroups = GetLocalUserGroupsFromList(userGroupsFilter);
            var principalContextService = new PrincipalContextService();

            foreach (string userGroup in localUserGroups)
            {
                // A local filter group counts when one of its members equals one of the user's AD
                // group names; Intersect compares case-sensitively, so both sides must use the
                // same form.
                List<string> groupsWhichContainUser = principalContextService.GetGroupsInLocalGroup(userGroup).Intersect(allADGroupsWhichContainUser).ToList();
                if (groupsWhichContainUser.Any())
                {
                    localGroupsWhereADUserIsMember.Add(userGroup);
                }
            }

            return localGroupsWhereADUserIsMember;
        }

        private List<string> GetLocalUserGroupsFromList(List<string> userGroups)
        {
            string machineNamePlusBackslash = Environment.MachineName + @"\";
            // With machine "HOST", "HOST\Users" is kept but "host\Users" is not, because
            // StartsWith here is case-sensitive.
            return userGroups.Where(item => item.StartsWith(machineNamePlusBackslash)).ToList();
        }
    }
}
