/*
 * Decorator that checks the site answers after the inner site starts, by sending a request with
 * default network credentials to the site URL joined with the probe path. The returned task faults
 * if the request fails, which turns the launch into an error. For HTTPS, a certificate is accepted
 * when validation reports no errors or when its hash equals a certificate hash on one of the IIS
 * site's bindings.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Administration;

namespace SellaliaLauncher
{
    class WebsiteProbe : IWebsite
    {
        private IWebsite site;
        private string probePath;

        public WebsiteProbe(IWebsite actualSite, string probePath)
        {
            site = actualSite;
            this.probePath = probePath;
        }

        public string Name { get { return site.Name; } }
        public string Url { get { return site.Url; } }

        public async Task Start()
        {
            await site.Start();
            await Probe();
        }

        private async Task Probe()
        {
            var req = (HttpWebRequest)WebRequest.Create(FormatProbeUrl());
            req.Credentials = CredentialCache.DefaultNetworkCredentials;
            req.ServerCertificateValidationCallback +=
                (sender, certificate, chain, sslPolicyErrors) =>
                    sslPolicyErrors == SslPolicyErrors.None || IsSiteCertificate(certificate);
            // The OR adds TLS 1.0, 1.1 and 1.2 to whatever protocols are already enabled.
            // ServicePointManager is process-wide, so this setting affects every later request as
            // well.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls
                                                    | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            await req.GetResponseAsync();
        }

        private bool IsSiteCertificate(X509Certificate certificate)
        {
            if (certificate == null)
                return false;
            var hash = certificate.GetCertHash();
            using (var manager = new ServerManager())
            {
                // Looks the site up by the exact Name reported by the inner site, unlike the
                // substring search used to find it originally.
                var registered = manager.Sites[Name];
                return registered != null && registered.Bindings.Any(b =>
                    b.CertificateHash != null && b.CertificateHash.SequenceEqual(hash));
            }
        }

        private string FormatProbeUrl()
        {
            return string.Format("{0}/{1}", Url, probePath);
        }
    }
}
