/*
 * Classifies the requesting client by case-insensitive substring tests on the current request's
 * User-Agent header. The header is read once, when the object is created, so an instance belongs
 * to the request it was made in. A missing header becomes an empty string, for which every test
 * returns false.
 */
using System.Web;

namespace WebApp.Helpers
{
    public class ClientDetection
    {
        // https://msdn.microsoft.com/en-us/library/ms537503(v=vs.85).aspx
        private string userAgent = System.Web.HttpContext.Current.Request.UserAgent ?? string.Empty;

        /// <summary>
        /// True if any of darwin, macintosh or mac os appears anywhere in the lower-cased agent
        /// string.
        /// </summary>
        public bool IsClientComputerMacintosh()
        {
            // https://developer.apple.com/library/ios/documentation/AppleApplications/Reference/SafariWebContent/OptimizingforSafarioniPhone/OptimizingforSafarioniPhone.html
            // https://www.facebook.com/help/iphone-app/104455781100943?locale=en_GB
            // https://googlewebmastercentral.blogspot.co.uk/2011/03/mo-better-better-mobile-with-google.html
            return (userAgent.ToLower().Contains("darwin"))
                || (userAgent.ToLower().Contains("macintosh"))
                || (userAgent.ToLower().Contains("mac os"));
        }

        public bool IsClientComputerLinux()
        {
            return (userAgent.ToLower().Contains("linux"));
        }

        public bool IsClientBrowserFirefox()
        {
            return (userAgent.ToLower().Contains("firefox"));
        }
    }
}
