using System;
using System.DirectoryServices.AccountManagement;
using Logging;

namespace ADAndSecurityPrincipal
{
    public static class PrincipalContextGetter
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PrincipalContextGetter));

        /// <summary>
        /// "localhost" gives this machine's SAM, any other name that domain; null when the context
        /// cannot be made.
        /// </summary>
        public static PrincipalContext TryGetPrincipalContext(string domainName)
        {
            try
            {
                return string.Equals(domainName, "localhost", StringComparison.InvariantCultureIgnoreCase)
                    ? new PrincipalContext(ContextType.Machine)
                    : new PrincipalContext(ContextType.Domain, domainName);
            }
            catch (Exception e)
            {
                Log.Error($"domain '{domainName}'", e);
                return null;
            }
        }
    }
}
