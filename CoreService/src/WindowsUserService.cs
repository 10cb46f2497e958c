using AuthenticationAndAuthorizationOP;
using Configuration;
using Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Reflection;

namespace CoreService
{
    /// <summary>
    /// Provides Windows users and groups for LanGuard. Windows here means any SAM/NTLM/NTLMv2, local or domain joined. This is not intended as an Active Directory authenticator.
    /// </summary>
    public class WindowsUserService : IWindowsUserService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int IDN_MillisecondsInSecond = 1000;

        private readonly string localhostNetbiosName;
        private readonly IConfigurationStore<WindowsUserCache> windowsUserCacheStore;
        private CacheTimer cacheTimer;

        public WindowsUserService()
        {
            localhostNetbiosName = MoveToTheCorrectClass_GetLocalhostNetbiosName();
            LoadCacheTimer();
            windowsUserCacheStore = ConfigurationXmlStore<WindowsUserCache>.Make();
        }

        public List<string> GetGroups(string beginningOfName, int maximumItemCount)
        {
            RefreshCacheIfOld();
            WindowsUserCache cache = windowsUserCacheStore.Load();
            return Filter(cache.Groups, beginningOfName, maximumItemCount);
        }

        public List<string> GetUsers(string beginningOfName, int maximumItemCount)
        {
            RefreshCacheIfOld();
            WindowsUserCache cache = windowsUserCacheStore.Load();
            return Filter(cache.Users, beginningOfName, maximumItemCount);
        }

        /// <summary>
        /// Loads the cache timer settings.
        /// </summary>
        public void LoadCacheTimer()
        {
            IConfigurationStore<CacheTimer> cacheTimerStore = ConfigurationXmlStore<CacheTimer>.Make();
            cacheTimer = cacheTimerStore.Load();
        }

        /// <summary>
        /// Fetches windows users and groups from the local host and the local domain and stores them in the cache.
        /// </summary>
        public void RefreshCache()
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            List<string> users = GetUsersFromLocalhost().ToList();
            users.AddRange(GetUsersFromLocalDomain());

            List<string> groups = GetGroupsFromLocalhost().ToList();
            groups.AddRange(GetGroupsFromLocalDomain());

            stopwatch.Stop();

            WindowsUserCache cache = new WindowsUserCache
            {
                Users = users.Take(2000).ToList(),
                Groups = groups.Take(2000).ToList(),
                MillisecondsItTookToRefresh = (int)stopwatch.ElapsedMilliseconds
            };
            windowsUserCacheStore.Save(cache);
            Log.Debug("<<");
        }

        private string MoveToTheCorrectClass_GetLocalhostNetbiosName()
        {
            return Environment.MachineName;
        }

        private string ConvertPrincipalToNetworkEntity(Principal principal, string netbiosDomainName)
        {
            return string.Format("{0}\\{1}", netbiosDomainName, principal.SamAccountName);
        }

        private List<string> Filter(List<string> list, string beginningOfItem, int maximumItemCount)
        {
            List<string> result = list;
            if (!string.IsNullOrEmpty(beginningOfItem))
            {
                beginningOfItem = beginningOfItem.ToLower();
                result = result.Where(x => x.ToLower().StartsWith(beginningOfItem) || GetLowercaseNameAfterBackslash(x).StartsWith(beginningOfItem)).ToList();
            }
            return result.Take(maximumItemCount).ToList();
        }

        private List<string> GetGroupsFromLocalDomain()
        {
            List<string> groups = new List<string>();
            Log.Debug(">>");
            try
            {
                ADUsersAndGroupsWithInMemoryCache adUsersAndGroupsWithInMemoryCache = ADUsersAndGroupsWithInMemoryCache.CreateInstance();
                List<Principal> groupsFromLocalDomain = adUsersAndGroupsWithInMemoryCache.GetGroupsFromLocalDomain();
                Log.InfoFormat("{0} user groups found.", groupsFromLocalDomain.Count());
                groups = PrincipalsListToNtlmLegacyAuthenticationFormatList(
                    groupsFromLocalDomain,
                    adUsersAndGroupsWithInMemoryCache.LocalDomainNetbiosName).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return groups;
        }

        private List<string> GetGroupsFromLocalhost()
        {
            List<string> groups = new List<string>();
            Log.Debug(">>");
            try
            {
                List<Principal> groupsFromLocalDomain = ADUsersAndGroupsWithInMemoryCache.CreateInstance().GetGroupsFromLocalhost();
                Log.InfoFormat("{0} user groups found.", groupsFromLocalDomain.Count());
                groups = PrincipalsListToNtlmLegacyAuthenticationFormatList(groupsFromLocalDomain, localhostNetbiosName).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return groups;
        }

        private string GetLowercaseNameAfterBackslash(string fullName)
        {
            string loginName = string.Empty;
            if (fullName.Contains("\\"))
            {
                loginName = fullName.Split('\\')[1];
            }
            return loginName.ToLower();
        }

        private List<string> GetUsersFromLocalDomain()
        {
            List<string> users = new List<string>();
            Log.Debug(">>");
            try
            {
                ADUsersAndGroupsWithInMemoryCache adUsersAndGroupsWithInMemoryCache = ADUsersAndGroupsWithInMemoryCache.CreateInstance();
                List<Principal> usersFromLocalDomain = adUsersAndGroupsWithInMemoryCache.GetUsersFromLocalDomain();
                Log.InfoFormat("{0} users found.", usersFromLocalDomain.Count());
                users = PrincipalsListToNtlmLegacyAuthenticationFormatList(usersFromLocalDomain, adUsersAndGroupsWithInMemoryCache.LocalDomainNetbiosName).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return users;
        }

        private List<string> GetUsersFromLocalhost()
        {
            List<string> users = new List<string>();
            Log.Debug(">>");
            try
            {
                List<Principal> usersFrLocalhost = ADUsersAndGroupsWithInMemoryCache.CreateInstance().GetUsersFromLocalhost();
                Log.InfoFormat("{0} users found.", usersFrLocalhost.Count());
                users = PrincipalsListToNtlmLegacyAuthenticationFormatList(usersFrLocalhost, localhostNetbiosName).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return users;
        }

        private List<string> PrincipalsListToNtlmLegacyAuthenticationFormatList(List<Principal> principals, string netbiosDomainName)
        {
            return principals.Select(p => ConvertPrincipalToNetworkEntity(p, netbiosDomainName)).ToList();
        }

        private void RefreshCacheIfOld()
        {
            WindowsUserCache cache = windowsUserCacheStore.Load();
            if (cache != null && cache.MillisecondsItTookToRefresh < cacheTimer.WindowsUserCacheThreshold * IDN_MillisecondsInSecond)
            {
                RefreshCache();
            }
        }
    }
}
