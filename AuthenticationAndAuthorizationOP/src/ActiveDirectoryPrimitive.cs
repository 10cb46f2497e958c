/*
 * Looks up the name of the computer's domain, or of a named domain, through the Windows
 * DsGetDcName call, asking for a directory-service domain controller reachable over IP. Both
 * methods follow one pattern: try once and, on ERROR_NO_SUCH_DOMAIN (1355), retry with forced
 * rediscovery. If the retry fails the same way they return null, any other non-zero code is thrown
 * as a Win32Exception, and on success they return the DomainName field.
 */
using UnmanagedLibraries;

namespace AuthenticationAndAuthorizationOP
{
    public class ActiveDirectoryPrimitive
    {
        private const int ErrorSuccess = 0;
        private const int ErrorNoSuchDomain = 1355;

        public static string GetDnsDomainName(string domainName)
        {
            // With domainName null the call targets the computer's primary domain, and
            // DS_RETURN_DNS_NAME makes DomainName come back in DNS form.
            var result = Netapi32Library.DsGetDcName_Nothrow_Wrapper(null, domainName, 0, null, DSGETDCNAME_FLAGS.DS_DIRECTORY_SERVICE_REQUIRED | DSGETDCNAME_FLAGS.DS_IP_REQUIRED | DSGETDCNAME_FLAGS.DS_RETURN_DNS_NAME);
            var ret = result.Item1;
            if (ret == ErrorNoSuchDomain)
            {
                //如果失败，用强制重新发现(DS_FORCE_REDISCOVERY)再试一次
                result = Netapi32Library.DsGetDcName_Nothrow_Wrapper(null, domainName, 0, null, DSGETDCNAME_FLAGS.DS_DIRECTORY_SERVICE_REQUIRED | DSGETDCNAME_FLAGS.DS_IP_REQUIRED | DSGETDCNAME_FLAGS.DS_RETURN_DNS_NAME | DSGETDCNAME_FLAGS.DS_FORCE_REDISCOVERY);
                ret = result.Item1;
                if (ret == ErrorNoSuchDomain)
                {
                    // A second 1355 is reported as null rather than an exception, which lets
                    // callers read it as "no domain".
                    return null;
                }
            }

            if (ret != ErrorSuccess)
            {
                // Any other failure code, from the first call or the retry, is thrown with its
                // Win32 error code.
                throw new System.ComponentModel.Win32Exception(ret);
            }
            return result.Item2.DomainName;
        }
        public static string GetNetbiosDomainName(string domainName)
        {
            // Same steps as GetDnsDomainName, but DS_RETURN_FLAT_NAME makes DomainName the flat
            // NetBIOS-style name.
            var result = Netapi32Library.DsGetDcName_Nothrow_Wrapper(null, domainName, 0, null, DSGETDCNAME_FLAGS.DS_DIRECTORY_SERVICE_REQUIRED | DSGETDCNAME_FLAGS.DS_IP_REQUIRED | DSGETDCNAME_FLAGS.DS_RETURN_FLAT_NAME);
            var ret = result.Item1;
            if (ret == ErrorNoSuchDomain)
            {
                //如果失败，用强制重新发现(DS_FORCE_REDISCOVERY)再试一次
                result = Netapi32Library.DsGetDcName_Nothrow_Wrapper(null, domainName, 0, null, DSGETDCNAME_FLAGS.DS_DIRECTORY_SERVICE_REQUIRED | DSGETDCNAME_FLAGS.DS_IP_REQUIRED | DSGETDCNAME_FLAGS.DS_RETURN_FLAT_NAME | DSGETDCNAME_FLAGS.DS_FORCE_REDISCOVERY);
                ret = result.Item1;
                if (ret == ErrorNoSuchDomain)
                {
                    return null;
                }
            }

            if (ret != ErrorSuccess)
            {
                throw new System.ComponentModel.Win32Exception(ret);
            }
            return result.Item2.DomainName;
        }
    }
}
