using System.Net;

namespace CentralManagementHttpClient
{
    static class SecurityProtocols
    {
        /// <summary>
        /// Adds every TLS version to the protocols the process may use, keeping those already set.
        /// </summary>
        public static void EnsureAllSet()
        {
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }
    }
}
