/*
 * Picks the web proxy for an outgoing request from GeneralConfig settings. It then probes the
 * target once through that proxy, and on a 407 reply it retries with the saved proxy login or, for
 * UI callers, asks the user in a dialog. GetProxy decides between null and a WebProxy, stores the
 * choice on the request and hands the request to TestConnection, which may put credentials on that
 * same proxy object. Host exclusion matches the host name, or any of its DNS addresses, against a
 * semicolon-separated list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using CrmiModuleLib;
using PlatformServicesLib;

namespace CentralManagementHttpClient
{
    /// <summary>
    /// Service to get proper Web proxy. 
    /// </summary>
    public static class ProxyService
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static bool IsHostFoundInOverrideString(string host, string proxyOverride)
        {
            if (string.IsNullOrEmpty(proxyOverride))
            {
                return false;
            }
            var overrideHosts = new List<string>(proxyOverride.Split(';'));
            string hostInOverrideString = overrideHosts.Where(item => item == host).FirstOrDefault();
            // An empty host never counts, even when the list holds empty entries such as those
            // from ";;", because an empty match reads as not found.
            if (!string.IsNullOrEmpty(hostInOverrideString))
            {
                return true;
            }
            return false;
        }

        private static bool IsHostExcludedFromProxyUsage(string host, string proxyOverride)
        {
            if (IsHostFoundInOverrideString(host, proxyOverride))
            {
                return true;
            }

            IPHostEntry hostEntry;
            try
            {
                // A name that is not listed still has its resolved addresses checked, so a list
                // naming only IP addresses can exclude a host name.
                hostEntry = Dns.GetHostEntry(host);
            }
            catch (SocketException)
            {
                // A name that fails to resolve is not excluded, so the proxy is still used.
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }

            try
            {
                // First throws InvalidOperationException when no address matches, and the catch
                // turns that into false.
                hostEntry.AddressList.Where(ipAddress => IsHostFoundInOverrideString(ipAddress.ToString(), proxyOverride)).First();
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Get proper web proxy (could be null)
        /// </summary>
        /// <param name="webRequest"></param>
        /// <param name="isRequestFromUI"></param>
        /// <returns></returns>
        public static IWebProxy GetProxy(WebRequest webRequest, bool isRequestFromUI = false)
        {
            IWebProxy proxy = null;
            GeneralConfig generalConfig = new GeneralConfig();
            // Check for localhost
            if (new WindowsSocketService().IsLocalhost(webRequest.RequestUri.Host))
            {
                // Hosts that WindowsSocketService reports as local always go direct.
                proxy = null;
            }
            else
            {
                string manuallySetProxy = generalConfig.ManuallySetProxy;
                string proxyEnabled = generalConfig.ProxyEnabled;
                string enableProxyChecking = generalConfig.EnableProxyChecking;
                // With ManuallySetProxy "0", a proxy is used only if EnableProxyChecking is "1",
                // ProxyEnabled is not "0" and the host is not excluded. Any other ManuallySetProxy
                // value ignores both the checking flag and the override list.
                if (manuallySetProxy == "0")
                {
                    if ((enableProxyChecking == "1") && (proxyEnabled != "0") && (!IsHostExcludedFromProxyUsage(webRequest.RequestUri.Host, generalConfig.ProxyOverride)))
                    {
                        proxy = GetProxy(generalConfig);
                    }
                    else
                    {
                        proxy = null;
                    }
                }
                else
                {
                    if (proxyEnabled != "0")
                    {
                        proxy = GetProxy(generalConfig);
                    }
                    else
                    {
                        proxy = null;
                    }
                }
            }
            // The proxy, possibly null, is set before the test so the probe goes through it.
            // TestConnection may add credentials to that same object, so the returned proxy
            // carries them.
            webRequest.Proxy = proxy;
            TestConnection(webRequest, isRequestFromUI, generalConfig);

            return proxy;
        }

        /// <summary>
        /// Based on configuration gets correct proxy.
        /// </summary>
        /// <param name="generalConfig">The general configuration.</param>
        /// <returns></returns>
        private static WebProxy GetProxy(GeneralConfig generalConfig)
        {
            WebProxy proxy = new WebProxy();
            string proxyServerValue = generalConfig.ProxyServer;
            UriBuilder proxyUrl = new UriBuilder();
            // ProxyServer is split at its first colon: "proxy.local:8080" gives host proxy.local
            // and port 8080.
            proxyUrl.Host = proxyServerValue.Substring(0, proxyServerValue.IndexOf(":"));
            proxyUrl.Port = Convert.ToInt32(proxyServerValue.Substring(proxyServerValue.IndexOf(":") + 1, proxyServerValue.Length - proxyServerValue.IndexOf(":") - 1));
            proxy.Address = proxyUrl.Uri;
            string userName = generalConfig.ProxyUser;
            if (!String.IsNullOrEmpty(userName))
            {
                //Get the password from registry
                string password;
                generalConfig.GetData1("7C5B7940-3BC4-4888-A8E4-F948A163BD20", out password);
                proxy.Credentials = new NetworkCredential(userName, password);
            }
            return proxy;
        }

        /// <summary>
        /// Gets the connection status code.
        /// </summary>
        /// <param name="webRequest">The web request.</param>
        /// <returns></returns>
        public static HttpStatusCode GetConnectionStatusCode(WebRequest webRequest)
        {
            // Returns OK unless the probe fails with a protocol error whose response is 407.
            // Timeouts, name failures and any other HTTP error still return OK.
            var statusCode = HttpStatusCode.OK;
            try
            {
                // A fresh request copies only the URI, credentials and proxy, so the caller's own
                // request is not sent here.
                WebRequest connectionRequest = WebRequest.Create(webRequest.RequestUri);
                connectionRequest.Credentials = webRequest.Credentials;
                connectionRequest.Proxy = webRequest.Proxy;
                connectionRequest.GetResponse().Close();
            }
            catch (WebException ex)
            {
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse httpWebResponse = ex.Response as HttpWebResponse;
                    if (httpWebResponse != null)
                    {
                        if (httpWebResponse.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                        {
                            statusCode = HttpStatusCode.ProxyAuthenticationRequired;
                            httpWebResponse.Close();
                        }
                    }
                }
            }

            return statusCode;
        }

        /// <summary>
        /// Gets the proxy for request from the UI. Allows prompting the user for proxy credentials.
        /// </summary>
        /// <param name="url">The User Interface URL.</param>
        /// <param name="networkCredential">The network credential.</param>
        /// <returns></returns>
        public static IWebProxy GetProxyForUI(string url, ICredentials networkCredential)
        {
            // The request only carries the URL and credentials into GetProxy; passing true is what
            // lets TestConnection show the credential dialog.
            WebRequest webRequest = WebRequest.Create(url);
            webRequest.Credentials = networkCredential;
            return GetProxy(webRequest, true);
        }

        private static void TestConnection(WebRequest webRequest, bool isRequestFromUi, GeneralConfig generalConfig)
        {
            var connectionStatusCode = GetConnectionStatusCode(webRequest);
            Log.DebugFormat("TestConnection>> connectionStatusCode {0}", connectionStatusCode);
            // The first retry uses the saved proxy login, and only when a proxy user is
            // configured. The result of that second probe decides whether the dialog is needed.
            if (connectionStatusCode == HttpStatusCode.ProxyAuthenticationRequired && (!String.IsNullOrEmpty(generalConfig.ProxyUser)))
            {
                string savedPassword;
                generalConfig.GetData1("7C5B7940-3BC4-4888-A8E4-F948A163BD20", out savedPassword);
                webRequest.Proxy.Credentials = new NetworkCredential(generalConfig.ProxyUser, savedPassword);
                connectionStatusCode = GetConnectionStatusCode(webRequest);
            }
            // Callers that are not from the UI stop here even if the proxy still answers 407, so
            // they never see a dialog.
            if (connectionStatusCode == HttpStatusCode.ProxyAuthenticationRequired && isRequestFromUi)
            {
                GetProxyCredentials dlg = new GetProxyCredentials(webRequest);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // On OK the entered login goes onto the proxy and is saved for later calls.
                    // ProxyEnabled becomes "2", which is not "0", so the ProxyEnabled checks in
                    // GetProxy pass afterwards. A cancelled dialog changes nothing.
                    webRequest.Proxy.Credentials = new NetworkCredential(dlg.User, dlg.Password);
                    generalConfig.ProxyUser = dlg.User;
                    generalConfig.SetData1("7C5B7940-3BC4-4888-A8E4-F948A163BD20", dlg.Password);
                    generalConfig.ProxyEnabled = "2";
                }
            }
        }
    }
}
