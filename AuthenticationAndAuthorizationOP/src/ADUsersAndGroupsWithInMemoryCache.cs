/*
 * Answers user, group and group-membership queries through
 * System.DirectoryServices.AccountManagement, aimed either at the name "localhost" or at the DNS
 * name of the domain this machine is joined to. Each non-empty answer is kept in the process-wide
 * MemoryCache.Default for two minutes. Public methods pick the target and call private search
 * methods. Each of those builds a key with GenerateKey, returns a hit through GetFromCache, or
 * queries the directory and then stores the result. Group membership is expanded recursively into
 * one flat list of users with no duplicates. The single static instance is shared by all callers,
 * and so are the local domain names it fills in lazily.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.IO;
using Logging;
using System.Reflection;
using System.Runtime.Caching;
using System.Linq;
using ADAndSecurityPrincipal;

namespace AuthenticationAndAuthorizationOP
{
    public class ADUsersAndGroupsWithInMemoryCache
    {
        /// <summary>
        /// Created during type initialization, and CreateInstance hands out this same object, so
        /// LocalDomainDnsName and LocalDomainNetbiosName are shared by every caller.
        /// </summary>
        private static readonly ADUsersAndGroupsWithInMemoryCache instance = new ADUsersAndGroupsWithInMemoryCache();
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// MemoryCache.Default is one cache for the whole process, so these entries sit beside any
        /// other code's entries, and the CacheType prefix in every key keeps this class's entry
        /// kinds apart.
        /// </summary>
        private ObjectCache objectCache = MemoryCache.Default;
        /// <summary>
        /// Absolute lifetime of every entry added here: an entry added at time t is gone at t plus
        /// two minutes, whether or not it was read in between.
        /// </summary>
        private static TimeSpan normalCacheTime = new TimeSpan(0, 2, 0);
        /// <summary>
        /// Filled lazily by GetUsersFromLocalDomain or GetGroupsFromLocalDomain the first time
        /// either finds it empty, then reused by later domain searches.
        /// </summary>
        private string LocalDomainDnsName;
        public string LocalDomainNetbiosName { get; private set; }
        /// <summary>
        /// First part of each cache key, so a User lookup and a Group lookup of the same name in
        /// the same domain get different keys.
        /// </summary>
        private enum CacheType
        {
            Group,
            User,
            Groups,
            Users,
            UsersInGroup
        }
        public static ADUsersAndGroupsWithInMemoryCache CreateInstance()
        {
            return instance;
        }
        public List<Principal> GetUsersFromLocalhost()
        {
            return SearchUsersInSingleDomainNoThrow("*", "localhost");
        }
        public List<Principal> GetUsersFromLocalDomain()
        {
            // The join check calls DsGetDcName on every call, not just the first, and an error
            // other than no-such-domain surfaces here as a Win32Exception because this method has
            // no try block.
            if (!LocalActiveDirectoryDomain_IsLocalhostJoinedToAnADDomain())
                return new List<Principal>();

            // Both names are fetched together only while the DNS name is unset, so later calls
            // skip those two lookups.
            if (string.IsNullOrEmpty(LocalDomainDnsName))
            {
                LocalDomainDnsName = LocalActiveDirectoryDomain_GetDnsName_Nothrow();
                LocalDomainNetbiosName = LocalActiveDirectoryDomain_GetNetbiosName_Nothrow();
            }

            // "*" is a wildcard on SamAccountName, so this asks for every user the domain search
            // returns.
            return SearchUsersInSingleDomainNoThrow("*", LocalDomainDnsName);
        }
        public List<Principal> GetGroupsFromLocalhost()
        {
            return SearchGroupsInSingleDomainNoThrow("*", "localhost");
        }
        public List<Principal> GetGroupsFromLocalDomain()
        {
            if (!LocalActiveDirectoryDomain_IsLocalhostJoinedToAnADDomain())
                return new List<Principal>();

            if (string.IsNullOrEmpty(LocalDomainDnsName))
            {
                LocalDomainDnsName = LocalActiveDirectoryDomain_GetDnsName_Nothrow();
                LocalDomainNetbiosName = LocalActiveDirectoryDomain_GetNetbiosName_Nothrow();
            }

            return SearchGroupsInSingleDomainNoThrow("*", LocalDomainDnsName);
        }
        public List<Principal> GetUsersInGroupFromLocalhost(string groupName)
        {
            var users = new List<Principal>();
            // This method has no try block, unlike the domain variant, so an exception from the
            // group lookup reaches the caller.
            var result = SearchUsersInGroupInSingleDomain(groupName, "localhost");
            if (result != null)
            {
                users = result;
            }
            return users;
        }
        /// <summary>
        /// domainName is used exactly as given, and the cached LocalDomainDnsName is not consulted.
        /// </summary>
        public List<Principal> GetUsersInGroupFromLocalDomain(string groupName, string domainName)
        {
            var users = new List<Principal>();
            try
            {
                var result = SearchUsersInGroupInSingleDomain(groupName, domainName);
                if (result != null)
                {
                    users = result;
                }
            }
            catch (Exception e)
            {
                // Errors are logged and an empty list is returned, so a failed lookup looks the
                // same to the caller as a group with no users.
                Log.Error($"group {groupName}", e);
            }
            return users;
        }
        /// <summary>
        /// Checks the cache first, then calls FindByIdentity by SAM account name. A null result is
        /// not cached, so an unknown name queries the directory on each call.
        /// </summary>
        public UserPrincipal SearchUserInSingleDomain(string samName, string domainName)
        {
            var key = GenerateKey(CacheType.User, domainName, samName);
            var result = GetFromCache<UserPrincipal>(key);
            if (result == null)
            {
                var domainContext = PrincipalContextGetter.TryGetPrincipalContext(domainName);
                if (domainContext != null)
                {
                    result = UserPrincipal.FindByIdentity(domainContext, IdentityType.SamAccountName, samName);
                    if (result != null)
                    {
                        // MemoryCache.Add does not replace an existing key, so if two callers miss
                        // at once, the first stored principal stays and the later one is only
                        // returned.
                        objectCache.Add(key, result, new DateTimeOffset(DateTime.Now.Add(normalCacheTime)));
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// The found principals are copied into a new list, and that list object is what goes into
        /// the cache, so every caller that gets a cache hit receives the same list instance.
        /// </summary>
        private List<Principal> SearchUsersInSingleDomain(string nameFilter, string domainName)
        {
            var key = GenerateKey(CacheType.Users, domainName, nameFilter);
            var result = GetFromCache<List<Principal>>(key);
            if (result != null)
                return result;

            //结果不一定只返回一个值，但可以返回空
            result = new List<Principal>();

            // A null context yields an empty list, which is returned without being cached.
            using (var domainContext = PrincipalContextGetter.TryGetPrincipalContext(domainName))
            {
                if (domainContext == null)
                    return result;

                using (var queryFilter = new UserPrincipal(domainContext))
                {
                    //模糊查找
                    queryFilter.SamAccountName = nameFilter;

                    using (var searchResult = new PrincipalSearcher(queryFilter))
                    {
                        result.AddRange(searchResult.FindAll());
                        // Empty results are never cached, so a filter that matches nothing is
                        // searched again on every call.
                        if (result.Count() > 0)
                        {
                            objectCache.Add(key, result, new DateTimeOffset(DateTime.Now.Add(normalCacheTime)));
                        }
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// A group that is not found gives a null principal, which SearchUsersInGroup turns into an
        /// empty list.
        /// </summary>
        private List<Principal> SearchUsersInGroupInSingleDomain(string groupName, string domainName)
        {
            var groupPrincipal = SearchGroupInSingleDomain(groupName, domainName);
            return SearchUsersInGroup(groupPrincipal);
        }
        private List<Principal> SearchUsersInGroup(GroupPrincipal groupPrincipal)
        {
            if (groupPrincipal == null)
                return new List<Principal>();

            // Keyed by SID with an empty domain part, that is "UsersInGroup__" followed by the
            // SID, so one group reached through different domain names shares one entry.
            var key = GenerateKey(CacheType.UsersInGroup, string.Empty, groupPrincipal.Sid.ToString());
            var result = GetFromCache<List<Principal>>(key);
            if (result != null)
            {
                return result;
            }

            result = new List<Principal>();
            // An enumeration error is logged inside this call, and any users gathered before it
            // are still cached below when the list is non-empty.
            SearchUsersInGroup(groupPrincipal, result);
            if (result.Count() > 0)
            {
                objectCache.Add(key, result, new DateTimeOffset(DateTime.Now.Add(normalCacheTime)));
            }
            return result;
        }
        /// <summary>
        /// Starts the walk with a fresh visited set, so each top-level expansion goes through every
        /// reachable group once.
        /// </summary>
        private void SearchUsersInGroup(GroupPrincipal groupPrincipal, List<Principal> users)
        {
            SearchUsersInGroup(groupPrincipal, users, new HashSet<string>());
        }
        private void SearchUsersInGroup(GroupPrincipal groupPrincipal, List<Principal> users, HashSet<string> visitedGroups)
        {
            if (groupPrincipal == null || users == null)
                return;

            try
            {
                if (!visitedGroups.Add(groupPrincipal.Sid.ToString()))
                    return;
                foreach (var member in groupPrincipal.GetMembers())
                {
                    if (member is UserPrincipal)
                    {
                        // Removes duplicates by SamAccountName with a linear scan, so a user found
                        // through two nested groups is listed once. The cost of the scan grows
                        // with the list for each member.
                        if (users.FirstOrDefault(u => u.SamAccountName == member.SamAccountName) == null)
                            users.Add(member);
                    }
                    else if (member is GroupPrincipal)
                    {
                        // Recursion shares one list, so users from nested groups accumulate into
                        // the caller's result; visited groups are tracked by SID, so each group
                        // is enumerated once and a group cycle ends.
                        SearchUsersInGroup(member as GroupPrincipal, users, visitedGroups);
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged and swallowed. The walk of this group stops, but the outer
                // groups go on with their remaining members.
                Log.Error($"group principal '{groupPrincipal.Name}'", e);
            }
        }
        /// <summary>
        /// Uses the same cache-then-FindByIdentity steps as SearchUserInSingleDomain, but with
        /// GroupPrincipal and the Group key prefix.
        /// </summary>
        private GroupPrincipal SearchGroupInSingleDomain(string samName, string domainName)
        {
            var key = GenerateKey(CacheType.Group, domainName, samName);
            var result = GetFromCache<GroupPrincipal>(key);
            if (result == null)
            {
                var domainContext = PrincipalContextGetter.TryGetPrincipalContext(domainName);
                if (domainContext != null)
                {
                    result = GroupPrincipal.FindByIdentity(domainContext, IdentityType.SamAccountName, samName);
                    if (result != null)
                    {
                        objectCache.Add(key, result, new DateTimeOffset(DateTime.Now.Add(normalCacheTime)));
                    }
                }
            }
            return result;
        }
        private string GenerateKey(CacheType type, string domain, string name)
        {
            // Example: (Users, "localhost", "*") gives "Users_localhost_*".
            return $"{type}_{domain}_{name}";
        }
        private T GetFromCache<T>(string key) where T : class
        {
            try
            {
                // A missing key gives null, which casts to null. An entry of another type raises
                // InvalidCastException, caught below, so both cases count as a miss.
                return (T)objectCache[key];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Turns any exception from the search into a log entry and an empty list.
        /// </summary>
        private List<Principal> SearchGroupsInSingleDomainNoThrow(string nameFilter, string domainName)
        {
            try
            {
                return SearchGroupsInSingleDomain(nameFilter, domainName);
            }
            catch (FileNotFoundException e)
            {
                // For the full localhost listing this exception gets an extra Info line, and the
                // Error line below is written for every FileNotFoundException.
                if (nameFilter == "*" && domainName == "localhost")
                {
                    //如果本机没有AD域，每次查询都会抛System.IO.FileNotFoundException
                    Log.Info($"Domain '{domainName}' name filter '{nameFilter}' threw System.IO.FileNotFoundException.");
                }
                Log.Error($"domain {domainName} name filter {nameFilter}.", e);
            }
            catch (Exception e)
            {
                Log.Error($"domain {domainName} name filter {nameFilter}.", e);
            }
            return new List<Principal>();
        }
        private bool LocalActiveDirectoryDomain_IsLocalhostJoinedToAnADDomain()
        {
            // Passing null targets the computer's own domain. A null answer means no-such-domain
            // even after the forced retry, while other errors throw.
            return ActiveDirectoryPrimitive.GetDnsDomainName(null) != null;
        }
        private string LocalActiveDirectoryDomain_GetDnsName_Nothrow()
        {
            return ActiveDirectoryPrimitive.GetDnsDomainName(null);
        }
        private string LocalActiveDirectoryDomain_GetNetbiosName_Nothrow()
        {
            return ActiveDirectoryPrimitive.GetNetbiosDomainName(null);
        }
        private List<Principal> SearchGroupsInSingleDomain(string nameFilter, string domainName)
        {
            var key = GenerateKey(CacheType.Groups, domainName, nameFilter);
            var result = GetFromCache<List<Principal>>(key);
            if (result != null)
                return result;

            //结果不一定只返回一个值，但可以返回空
            result = new List<Principal>();

            using (var domainContext = PrincipalContextGetter.TryGetPrincipalContext(domainName))
            {
                if (domainContext == null)
                    return result;

                using (var queryFilter = new GroupPrincipal(domainContext))
                {
                    //模糊查找
                    queryFilter.SamAccountName = nameFilter;

                    using (var searchResult = new PrincipalSearcher(queryFilter))
                    {
                        result.AddRange(searchResult.FindAll());
                        if (result.Count() > 0)
                        {
                            objectCache.Add(key, result, new DateTimeOffset(DateTime.Now.Add(normalCacheTime)));
                        }
                    }
                }
            }

            return result;
        }
        private List<Principal> SearchUsersInSingleDomainNoThrow(string nameFilter, string domainName)
        {
            try
            {
                return SearchUsersInSingleDomain(nameFilter, domainName);
            }
            catch (FileNotFoundException e)
            {
                if (nameFilter == "*" && domainName == "localhost")
                {
                    //如果本机没有AD域，每次查询都会抛System.IO.FileNotFoundException
                    Log.Info($"Domain '{domainName}' name filter '{nameFilter}' threw System.IO.FileNotFoundException.");
                }
                Log.Error($"domain {domainName} name filter {nameFilter}.", e);
            }
            catch (Exception e)
            {
                Log.Error($"Domain '{domainName}' name filter '{nameFilter}'.", e);
            }
            return new List<Principal>();
        }
    }
}
