/*
 * Builds an application-relative link under ~/api/files/ to the root CA certificate file, looking
 * up the file name again on every read of Url.
 */
using WebApp.Helpers;

namespace WebApp.Areas.Settings.Models
{
    public class HttpsCertificateModel
    {
        public string Url
        {
            get
            {
                var caCertificateFile = new CACertificateFile();
                var caRootFileName = caCertificateFile.GetRootCertificateFileName();
                return string.Format("~/api/files/{0}", caRootFileName);
            }
        }
    }
}
