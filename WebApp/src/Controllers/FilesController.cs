/*
 * Serves a root certificate file for download through an authorized API route. Only the three root
 * ids get an answer, and only when the web app's HTTPS binding uses the default certificate, as
 * WebAppCertificateChecker decides; otherwise the response stays 404.
 */
using Branding;
using Logging;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Web.Http;
using WebApp.Helpers;

namespace WebApp.Controllers
{
    [RoutePrefix("api/files")]
    [AuthorizationAttributes]
    public class FilesController : ApiController
    {
        #region Variables
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        public HttpResponseMessage Get(string id)
        {
            // Starts as 404, so an unmatched id, a non-default certificate and a caught exception
            // all return not found.
            HttpResponseMessage httpResponseMessage = new HttpResponseMessage(HttpStatusCode.NotFound);

            Log.Info("HttpResponseMessage Get id = " + id);
            try
            {
                if (id == "root.cer" || id == "root.p12" || id == "root.pem")
                {
                    string databaseComputerConfigurationPath = BrandingFactory.Make().GetString(BrandingID.DatabaseComputerConfigurationPath);

                    var webAppCertificateChecker = new WebAppCertificateChecker();
                    if (webAppCertificateChecker.IsWebAppUsingDefaultCertificate())
                    {
                        /* Get the root certificate filename */
                        var caCertificateFile = new CACertificateFile();
                        // All three accepted ids stream the same file, named by CACertificateFile
                        // and read from the configuration folder; the id does not pick a format.
                        string sourceFileName = caCertificateFile.GetRootCertificateFileName();

                        System.IO.FileStream fs = new System.IO.FileStream($"{databaseComputerConfigurationPath}\\{sourceFileName}", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                        
                        httpResponseMessage = new HttpResponseMessage(HttpStatusCode.OK);
                        httpResponseMessage.Content = new StreamContent(fs);
                        // Return Binary responses with this type
                        httpResponseMessage.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the caller gets the response as built so
                // far.
                Log.Error(ex);
            }

            return httpResponseMessage;
        }
    }
}
