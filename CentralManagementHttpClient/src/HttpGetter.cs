using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Branding;
using IisAndCertificate;
using CentralManagementHttpClient;

namespace CentralManagementHttpClient
{
    public class HttpGetter
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public virtual IEnumerable<T> GetAll<T>(string url, AuthData authData)
        {
            IEnumerable<T> retval = new List<T>();

            // ASYNC CALL
            HttpResponseMessage response = GetAsyncResponse(url, authData.User, authData.Password, authData.Domain, authData.UseServiceCredentials);
            if (!response.IsSuccessStatusCode)
            {
                Log.ErrorFormat("HTTPS GET '{0}' failed. Status {1} headers '{2}' status code {3}.", url, response.StatusCode, response.Headers, response.StatusCode);
            }
            else
            {
                // by calling .Result you are performing a synchronous call
                retval = response.Content.ReadAsAsync<IEnumerable<T>>().Result;
            }
            return retval;
        }

        public ResultOfGetString GetStringIgnoringCertificate(string url, AuthData authData)
        {
            // The certificate is ignored for this request alone, not for the whole process.
            ResultOfGetString result = GetString(url, authData, (request, certificate, chain, sslPolicyErrors) => { return true; });

            Log.DebugFormat("<< {0}", result);
            return result;
        }

        /// <summary>
        /// Calls the URL and returns the response as a string.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public ResultOfGetString GetString(string url, AuthData authData, Func<HttpRequestMessage, X509Certificate2, X509Chain, SslPolicyErrors, bool> certificateValidation = null)
        {
            var results = new ResultOfGetString();
            // ASYNC CALL
            HttpResponseMessage response = GetAsyncResponse(url, authData.User, authData.Password, authData.Domain, authData.UseServiceCredentials, certificateValidation);

            if (!response.IsSuccessStatusCode)
            {
                Log.ErrorFormat("HTTPS GET '{0}' failed. Status {1} headers '{2}' status code {3}.", url, response.StatusCode, response.Headers, response.StatusCode);
            }
            else
            {
                // by calling .Result you are performing a synchronous call
                results.Content = response.Content.ReadAsAsync<string>().Result;
                results.Successful = true;
            }

            results.ErrorMessage = response.ReasonPhrase;
            results.StatusCode = response.StatusCode;

            IEnumerable<string> stringValues;
            if (response.Headers.TryGetValues("Install-Language-ID", out stringValues))
            {
                results.InstallLanguageID = stringValues.FirstOrDefault();
            }

            Log.DebugFormat("<< {0}", results);
            return results;
        }

        /// <summary>
        /// Calls the URL and returns the response as a string.
        /// Will respond with web request https status codes.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public ResultOfGetString TryGetString(string url, AuthData authData)
        {
            var results = new ResultOfGetString();
            HttpResponseMessage response = null;
            try
            {
                response = GetAsyncResponse(url, authData.User, authData.Password, authData.Domain, authData.UseServiceCredentials);

            }
            catch (Exception)
            {
            }

            if (response != null)
            {
                if (!response.IsSuccessStatusCode)
                {
                    Log.ErrorFormat("HTTPS GET '{0}' failed. Status {1} headers '{2}' status code {3}.", url, response.StatusCode, response.Headers, response.StatusCode);
                }
                else
                {
                    // by calling .Result you are performing a synchronous call
                    results.Content = response.Content.ReadAsAsync<string>().Result;
                    results.Successful = true;
                }

                results.ErrorMessage = response.ReasonPhrase;
                results.StatusCode = response.StatusCode;
            }

            Log.DebugFormat("<< {0}", results);
            return results;
        }

        /// <summary>
        /// Download the certificate and store in cache directory
        /// The leaf filename is hard coded
        /// </summary>
        /// <returns></returns>
        public void GetLeafCertificate(string url, AuthData authData)
        {
            GetString(url, authData, LeafCertificateDownloadCallback);
        }

        /// <summary>
        /// Downloads a file to to local disk.
        /// </summary>
        /// <param name="url">The url to download.</param>
        /// <param name="filename">The filename to download it to.</param>
        /// <param name="ignoreHttpsCertificateIssues">If true, will ignore https certificate issues.</param>
        public void DownloadFile(string url, AuthData authData, string filename, bool ignoreHttpsCertificateIssues)
        {
            try
            {
                Func<HttpRequestMessage, X509Certificate2, X509Chain, SslPolicyErrors, bool> certificateValidation = null;
                if (ignoreHttpsCertificateIssues)
                {
                    certificateValidation = (request, certificate, chain, sslPolicyErrors) => { return true; };
                }

                HttpResponseMessage response = GetAsyncResponse(url, authData.User, authData.Password, authData.Domain, authData.UseServiceCredentials, certificateValidation);

                if (!response.IsSuccessStatusCode)
                {
                    Log.ErrorFormat("HTTPS GET '{0}' failed. Status {1} headers '{2}' status code {3}.", url, response.StatusCode, response.Headers, response.StatusCode);
                }
                else
                {
                    var bytes = response.Content.ReadAsByteArrayAsync().Result;
                    System.IO.File.WriteAllBytes(filename, bytes);
                }
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}", url), ex);
            }
        }

        /// <summary>
        /// Base method for getting a ASYNC response message (we get all webclient calls back async)
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private HttpResponseMessage GetAsyncResponse(string url, string user = "", string password = "", string domain = "", bool useServiceAuth = false,
            Func<HttpRequestMessage, X509Certificate2, X509Chain, SslPolicyErrors, bool> certificateValidation = null)
        {
            Uri uri = new Uri(url);
            string url_base = uri.GetLeftPart(UriPartial.Authority) + "/";

            HttpClientHandler handler = new HttpClientHandler();
            if (!string.IsNullOrEmpty(user) && !useServiceAuth)
            {
                handler.UseDefaultCredentials = false;
                handler.PreAuthenticate = true;
                handler.Credentials = new NetworkCredential(user, password, domain);
            }
            else
            {
                handler.Credentials = CredentialCache.DefaultCredentials;
            }
            if (certificateValidation != null)
            {
                handler.ServerCertificateCustomValidationCallback = certificateValidation;
            }
            handler.Proxy = ProxyService.GetProxyForUI(url, handler.Credentials);
            if (handler.Proxy != null)
            {
                handler.UseProxy = true;
            }
            else
            {
                handler.UseProxy = false;
            }

            Log.DebugFormat("GetAsyncResponse>> handler.UseProxy {0}", handler.UseProxy);
            HttpClient client = new HttpClient(handler)
            {
                BaseAddress = new Uri(url_base)
            };
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // by calling .Result you are performing a synchronous call
            string uri_without_prefix = uri.PathAndQuery.TrimStart('/');

            // Enabling all SecurityProtocols allows the client to communicate wtih a SSL certificate
            // requiring a cipher strength of 128.
            SecurityProtocols.EnsureAllSet();
            return client.GetAsync(uri_without_prefix).Result;
        }

        private bool LeafCertificateDownloadCallback(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors
            )
        {
            try
            {
                IBranding branding = BrandingFactory.Make();
                string filename = String.Format("{0}Cache\\leaf.cer", branding.GetString(BrandingID.CacheLeafCer));
                X509Certificate2AndFile.SaveCertificateToFile_Cer(new X509Certificate2(certificate), filename);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // Swallow exceptions as it's better to try again - it's keep the app running.
            }
            // The certificate is kept, but the request (and its credentials) goes on only to a trusted server.
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
