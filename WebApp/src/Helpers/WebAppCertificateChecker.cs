/*
 * Decides whether the IIS site named after the product serves HTTPS with the default certificate.
 * It loads localhost.pfx from the configuration folder, takes its hash, finds the site through
 * ServerManager and looks for an https binding with the same hash. A missing site gives false.
 */
using Branding;
using Logging;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Administration;

namespace WebApp.Helpers
{
    public class WebAppCertificateChecker
    {
        #region Variables
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private const string IDS_local_pfx = "localhost.pfx";
        #endregion

        public bool IsWebAppUsingDefaultCertificate()
        {
            IBranding branding = BrandingFactory.Make();
            string siteName = branding.GetString(BrandingID.ProductNameU);
            string databaseComputerConfigurationPath = branding.GetString(BrandingID.DatabaseComputerConfigurationPath);

            // The file name is appended to the configuration path with no separator, so that path
            // must end with one; the pfx is opened with an empty password.
            byte[] defaultCACertHash = new X509Certificate2($"{databaseComputerConfigurationPath}{IDS_local_pfx}", string.Empty,
                                          X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet)
                                       .GetCertHash();
            return IsWebAppUsingDefaultCertificate(siteName, defaultCACertHash);
        }


        private bool IsWebAppUsingDefaultCertificate(string siteName, byte[] certHash)
        {
            bool isDefaultSelfSigned = false;

            // check if exists site with the provided name
            Site ourSite = GetSite(siteName);

            if (ourSite != null)
            {
                isDefaultSelfSigned = DoesSiteUseCertificate(ourSite, certHash);
            }

            Log.DebugFormat("<< {0}", isDefaultSelfSigned);

            return isDefaultSelfSigned;
        }

        private Site GetSite(string siteName)
        {
            Site site = null;

            // Names are compared case-sensitively; the first match wins, and null means no site
            // has that name.
            using (var serverManager = new ServerManager())
            {
                foreach (var siteElem in serverManager.Sites)
                {
                    if (siteElem.Name == siteName)
                    {
                        site = siteElem;
                        break;
                    }
                }
            }
            return site;
        }
        private bool DoesSiteUseCertificate(Site site, byte[] certHash)
        {
            // The protocol is checked first, so hashes of non-https bindings are never compared.
            bool hashInTheCollection = site.Bindings.Any( bindElem => bindElem.Protocol == "https" 
                                            && bindElem.CertificateHash.SequenceEqual(certHash));
            Log.DebugFormat("<< {0}", hashInTheCollection);
            return hashInTheCollection;
        }

        /// <summary>
        /// Static shortcut for callers without an instance; it runs the same check.
        /// </summary>
        public static bool IsWebAppUsingDownloadableCertificate()
        {
            var webAppCertificateChecker = new WebAppCertificateChecker();
            return webAppCertificateChecker.IsWebAppUsingDefaultCertificate(); 
        }
    }
}
