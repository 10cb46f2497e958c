using System;
using System.Management;
using System.Reflection;
using Configuration;
using Logging;

namespace CentralManagementHost
{
    /// <summary>
    /// We need to know which user has launched lanss. We cannot predict what credentials will be pushed to the remote computers.
    /// Windows has a lot of ways to represent a username, we need to find them all in one spot for the machine to understand (ex. user, DOMAIN\user, user@domain, .\user).
    /// Machine names also have different variation .com and other extensions, so again taking care of that in one place.
    /// </summary>
    public class LanssUser
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public string GetLanssWindowsServiceUsername()
        {
            var serviceQuery = new SelectQuery(string.Format("SELECT name, startname FROM Win32_Service WHERE name = '{0}'", "landetro_lanss12_attservice"));
            string result = string.Empty;
            using (var search = new ManagementObjectSearcher(serviceQuery))
            {
                foreach (ManagementObject managementObject in search.Get())
                {
                    result = managementObject["startname"].ToString();
                    break;
                }
            }
            Log.DebugFormat("<< {0}", result);
            return result;
        }
        
        public string GetUserName()
        {
            string result = string.Empty;

            CentralManagement centralManagement = ConfigurationXmlStore<CentralManagement>.Make().Load();
            string domainAndUserNameInAnyFormat = centralManagement.Server.User;
            if( string.IsNullOrEmpty(domainAndUserNameInAnyFormat))
            {
                domainAndUserNameInAnyFormat = this.GetLanssWindowsServiceUsername();
            }

            if( !string.IsNullOrEmpty(domainAndUserNameInAnyFormat))
            {
                result = this.ConvertDomainAndUserNameInAnyFormatToDomainBackslashUser(domainAndUserNameInAnyFormat, Environment.UserDomainName);
                Log.DebugFormat("domainAndUserNameInAnyFormat {0} currentUserDomainName {1} result {2}", domainAndUserNameInAnyFormat, Environment.UserDomainName, result);
            }

            Log.DebugFormat("<< {0}", result);
            return result;
        }

        public string ConvertDomainAndUserNameInAnyFormatToDomainBackslashUser(string domainAndUserNameInAnyFormat, string currentUserDomainName)
        {
            if (!domainAndUserNameInAnyFormat.Contains(@"\") &&
                !domainAndUserNameInAnyFormat.Contains("@"))
            {
                return currentUserDomainName + @"\" + domainAndUserNameInAnyFormat;
            }
            
            if (domainAndUserNameInAnyFormat.Contains("@"))
            {
                string[] splittedArray = domainAndUserNameInAnyFormat.Split('@');
                string userName = splittedArray[0];
                return splittedArray[1] + @"\" + userName;
            }

            if (domainAndUserNameInAnyFormat.Contains(@"\"))
            {
                string[] splittedArray = domainAndUserNameInAnyFormat.Split('\\');
                string prefixText       = splittedArray[0];
                string userName         = splittedArray[1];
                if( @"." == prefixText )
                {
                    return currentUserDomainName + @"\" + userName;
                }
            }

            return domainAndUserNameInAnyFormat;
        }
    }
}
