using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Mvc;
using System.Web.Routing;
using Configuration;
using WebApp;
using WebApp.Controllers;
using WebApp.Helpers;
using Xunit;

namespace Tests.WebApp
{
    /// <summary>The web console served from its site folder (bin/WebApp) by the host that stands in for IIS.</summary>
    public sealed class WebConsole : IDisposable
    {
        /// <summary>
        /// Site's bin folder beside the test assembly; the certificates go here and the files API
        /// serves them from here.
        /// </summary>
        public readonly string SiteBin;
        public readonly string Url;
        public readonly Process Host;
        private readonly string[] placed;

        public WebConsole()
        {
            // The trailing separator lets WebHost.exe be appended straight onto this path when the
            // host is started.
            string bin = Path.GetDirectoryName(typeof(WebConsole).Assembly.Location) + Path.DirectorySeparatorChar;
            SiteBin = Path.Combine(bin, "WebApp", "bin");
            // The site's certificate and the root certificates, where the files API reads them.
            string work = Path.Combine(Path.GetTempPath(), "webconsole-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            // A self-signed localhost certificate valid for two days; the next line packs it with
            // its key into localhost.pfx with an empty password.
            OpenSsl(work, "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 2 -subj /CN=localhost");
            OpenSsl(work, "pkcs12 -export -in cert.pem -inkey key.pem -out localhost.pfx -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            // A separate root certificate, kept both as PEM and, on the next line, as DER
            // root.cer, so the files API has both forms to choose between.
            OpenSsl(work, "req -x509 -newkey rsa:2048 -nodes -keyout rootkey.pem -out root.pem -days 2 -subj /CN=root");
            OpenSsl(work, "x509 -in root.pem -outform der -out root.cer");
            // Order matters: placed[0] is the pfx passed to the host, and Dispose deletes every
            // entry.
            placed = new[] { "localhost.pfx", "root.cer", "root.pem" }.Select(name => Path.Combine(SiteBin, name)).ToArray();
            foreach (string file in placed)
            {
                // Overwrite is on, so files left by an earlier run are replaced.
                File.Copy(Path.Combine(work, Path.GetFileName(file)), file, true);
            }

            // Two separate free ports, one for HTTP and one for HTTPS; Url uses only the HTTP one.
            int port = FreePort(), httpsPort = FreePort();
            Url = "http://127.0.0.1:" + port;
            // Host arguments, in order: site folder, HTTP port, the word Security, HTTPS port, and
            // the pfx path.
            Host = Process.Start(new ProcessStartInfo("mono", $"\"{bin}WebHost.exe\" \"{Path.Combine(bin, "WebApp")}\" {port} Security {httpsPort} \"{placed[0]}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Startup is judged by the host's first output line: it must arrive within 60 seconds
            // and start with "Serving".
            var started = Host.StandardOutput.ReadLineAsync();
            Assert.True(started.Wait(TimeSpan.FromSeconds(60)) && started.Result.StartsWith("Serving"), "the host did not start");
            // Output is drained in the background, so a full stdout pipe does not stall the host
            // while tests run.
            Host.StandardOutput.ReadToEndAsync();
        }

        public HttpClient Client(bool followRedirects = true, string userAgent = null)
        {
            // Each client gets its own cookie container, so separate clients hold separate
            // sessions, and one client keeps its session across requests.
            var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = followRedirects, CookieContainer = new CookieContainer() })
            {
                BaseAddress = new Uri(Url),
                Timeout = TimeSpan.FromSeconds(120),
            };
            if (userAgent != null)
            {
                client.DefaultRequestHeaders.UserAgent.ParseAdd(userAgent);
            }
            return client;
        }

        /// <summary>
        /// Reads the bytes the fixture placed, so a test can compare them with what the files API
        /// returns.
        /// </summary>
        public byte[] Placed(string name) => File.ReadAllBytes(Path.Combine(SiteBin, name));

        public void Dispose()
        {
            // The host is stopped before the placed files are deleted, so the site is no longer
            // serving them.
            Host.Kill();
            Host.WaitForExit();
            foreach (string file in placed)
            {
                File.Delete(file);
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port; the listener is stopped again, which
            // frees that port for the host.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static void OpenSsl(string folder, string arguments)
        {
            var openssl = Process.Start(new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read to its end before waiting, so a chatty openssl cannot block
            // on a full pipe.
            openssl.StandardError.ReadToEnd();
            openssl.WaitForExit();
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one WebConsole for all tests in this class and dispose it
    /// after the last one.
    /// </summary>
    public class WebConsoleTests : IClassFixture<WebConsole>
    {
        private readonly WebConsole console;

        public WebConsoleTests(WebConsole console)
        {
            this.console = console;
        }

        [Fact]
        public void TheConsoleStartsAndADashboardPageWithoutItsDatabaseEndsOnTheErrorPage()
        {
            // Redirects are followed, so RequestUri on the response is the final address after the
            // error redirect.
            HttpResponseMessage response = console.Client().GetAsync("/Dashboard/Dashboard/Index").Result;

            Assert.Equal((HttpStatusCode.OK, "/Error"), (response.StatusCode, response.RequestMessage.RequestUri.AbsolutePath));
            Assert.Contains("Cannot connect to Microsoft SQL Server database", response.Content.ReadAsStringAsync().Result);
            // Application_Start set up the log first.
            Assert.True(File.Exists(Path.Combine(console.SiteBin, $"security_v12_lgcmcwebapp_{console.Host.Id}.csv")));
        }

        [Fact]
        public void AnExpiredSessionsAjaxCallIsSentToTheTimeoutPageWhichShowsOnce()
        {
            // Redirects are off so the 400 body and, later, the 302 Location can be read directly.
            HttpClient client = console.Client(followRedirects: false);
            var ajax = new HttpRequestMessage(HttpMethod.Get, "/Dashboard/Dashboard/Index");
            // This header marks the call as AJAX, which is why the expired session gets a script
            // body instead of a redirect.
            ajax.Headers.Add("X-Requested-With", "XMLHttpRequest");

            HttpResponseMessage response = client.SendAsync(ajax).Result;
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Equal("window.location = '/Home/Timeout?redirectURL=Home'", response.Content.ReadAsStringAsync().Result);

            // Same client and cookie container as the AJAX call, so both timeout requests belong
            // to one session.
            HttpResponseMessage timeout = client.GetAsync("/Home/Timeout?redirectURL=Home").Result;
            Assert.Equal(HttpStatusCode.OK, timeout.StatusCode);
            Assert.Contains("Your session has expired.", timeout.Content.ReadAsStringAsync().Result);

            // The same session asking again goes on to the home page.
            HttpResponseMessage again = client.GetAsync("/Home/Timeout?redirectURL=Home").Result;
            Assert.Equal((HttpStatusCode.Found, "/Home/Home"), (again.StatusCode, again.Headers.Location.OriginalString));
        }

        [Fact]
        public void TheFilesApiServesTheRootCertificateForTheClientsSystemAndNothingElse()
        {
            // A Windows user agent receives the DER root.cer unchanged.
            HttpResponseMessage windows = console.Client(userAgent: "Mozilla/5.0 (Windows NT 10.0; Win64; x64)").GetAsync("/api/files/root.cer").Result;
            Assert.Equal(HttpStatusCode.OK, windows.StatusCode);
            Assert.Equal(console.Placed("root.cer"), windows.Content.ReadAsByteArrayAsync().Result);

            // Linux and Firefox clients get the PEM file, whichever of the three names they ask for.
            HttpResponseMessage linux = console.Client(userAgent: "Mozilla/5.0 (X11; Linux x86_64)").GetAsync("/api/files/root.cer").Result;
            Assert.Equal(console.Placed("root.pem"), linux.Content.ReadAsByteArrayAsync().Result);

            // A name outside the served set gives 404 even though the file exists in the site.
            Assert.Equal(HttpStatusCode.NotFound, console.Client().GetAsync("/api/files/Web.config").Result.StatusCode);
        }
    }

    /// <summary>
    /// Runs without the host, constructing controllers, filters and request contexts directly.
    /// </summary>
    public class WebConsoleRuleTests
    {
        [Fact]
        public void TheAreaRoutesMapUrlsToTheirControllersAndActions()
        {
            var routes = new RouteCollection();
            // Every AreaRegistration subclass in the web assembly registers into one collection,
            // and Default1 is added after them; RouteCollection returns the first match, so area
            // routes win over the fallback.
            foreach (Type type in typeof(MvcApplication).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(AreaRegistration))))
            {
                var area = (AreaRegistration)Activator.CreateInstance(type);
                area.RegisterArea(new AreaRegistrationContext(area.AreaName, routes));
            }
            routes.MapRoute("Default1", "{controller}/{action}/{id}", new { action = "Index", id = UrlParameter.Optional });

            Assert.Equal(("Dashboard", "Dashboard", "Index"), Route(routes, "~/Dashboard"));
            Assert.Equal(("Settings", "Database", "Index"), Route(routes, "~/Settings/Database"));
            Assert.Equal(("Reports", "ScheduledReports", "Edit"), Route(routes, "~/Reports/ScheduledReports/Edit/5"));
            Assert.Equal(("Home", "Timeout", "Index"), Route(routes, "~/Home/Timeout"));
            Assert.Equal(("Notifications", "Notifications", "Index"), Route(routes, "~/Notifications/Notifications"));
            // The Home area names no default controller: its bare name is the Home controller outside the areas.
            Assert.Equal((null, "Home", "Index"), Route(routes, "~/Home"));
            // Outside the areas: the error page's controller, found in any namespace.
            Assert.Equal((null, "Error", "Index"), Route(routes, "~/Error"));
        }

        private static (string, string, string) Route(RouteCollection routes, string url)
        {
            // GetRouteData returns null when no route matches, which would make the next line
            // throw instead of failing an assertion.
            RouteData data = routes.GetRouteData(new Context(url));
            // DataTokens hold the area only for area routes, so non-area matches yield null, as
            // the last two asserts expect.
            return (data.DataTokens["area"] as string, (string)data.Values["controller"], (string)data.Values["action"]);
        }

        [Fact]
        public void AuthorizationAttributesRefuseAUserWithoutARoleAndKeepThePrincipalOfOneWithIt()
        {
            string user = WindowsIdentity.GetCurrent().Name;
            // The default authorization store is shared machine state; its bytes are kept so
            // finally can restore them, or delete the file if it did not exist.
            string file = ConfigurationXmlStore<AuthorizationData>.GetDefaultStorageFilename();
            var kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                // An empty AuthorizationData grants no one, so the filter must answer with the
                // NotAuthorized view and leave the session principal unset.
                ConfigurationXmlStore<AuthorizationData>.Make().Save(new AuthorizationData());
                var refused = Authorize(out Context context);
                Assert.Equal("NotAuthorized", ((ViewResult)refused.Result).ViewName);
                Assert.Null(context.Session["CurrentUserAuthorizationPrincipal"]);

                var data = new AuthorizationData();
                // Adding the current Windows user, which Request.LogonUserIdentity returns, as IT
                // manager lets the filter pass: Result stays null and the principal lands in the
                // session.
                data.AuthorizationPrincipals.Add(new AuthorizationPrincipal { Name = user, AuthType = AuthorizationPrincipalType.User.ToString(), IsITManager = true });
                ConfigurationXmlStore<AuthorizationData>.Make().Save(data);
                var allowed = Authorize(out context);
                Assert.Null(allowed.Result);
                Assert.Equal(user, ((AuthorizationPrincipal)context.Session["CurrentUserAuthorizationPrincipal"]).Name);
            }
            finally
            {
                if (kept == null) File.Delete(file); else File.WriteAllBytes(file, kept);
            }
        }

        private static AuthorizationContext Authorize(out Context context)
        {
            // A new Context each call gives a fresh session, so the second check cannot see the
            // first one's session value.
            context = new Context("~/ComputerTree/Index");
            var controller = new ReflectedControllerDescriptor(typeof(ComputerTreeController));
            // ErrorController only fills the controller slot of ControllerContext; the action
            // checked is the first canonical action of ComputerTreeController.
            var filterContext = new AuthorizationContext(new ControllerContext(context, new RouteData(), new ErrorController()),
                controller.GetCanonicalActions().First());
            new AuthorizationAttributes().OnAuthorization(filterContext);
            return filterContext;
        }

        [Fact]
        public void TheUploadTakesMultipartContentOnly()
        {
            var filter = new ValidateMimeMultipartContentFilter();
            var form = new MultipartFormDataContent { { new ByteArrayContent(new byte[] { 1, 2 }), "file", "data.zip" } };

            // Multipart content passes without throwing; plain StringContent must throw
            // HttpResponseException carrying 415.
            filter.OnActionExecuting(Action(form));
            var refused = Assert.Throws<HttpResponseException>(() => filter.OnActionExecuting(Action(new StringContent("data"))));
            Assert.Equal(HttpStatusCode.UnsupportedMediaType, refused.Response.StatusCode);
        }

        private static HttpActionContext Action(HttpContent content) =>
            new HttpActionContext { ControllerContext = new HttpControllerContext { Request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1/api/upload/files") { Content = content } } };

        /// <summary>A request as routing and the authorization filter read it.</summary>
        private class Context : HttpContextBase
        {
            /// <summary>
            /// Only the members routing and the authorization filter read are overridden; any other
            /// member of the base class throws NotImplementedException.
            /// </summary>
            private readonly Request request;
            private readonly Session session = new Session();
            private readonly Response response = new Response();
            public Context(string url) { request = new Request(url); }
            public override HttpRequestBase Request => request;
            public override HttpResponseBase Response => response;
            public override HttpSessionStateBase Session => session;
            public override System.Collections.IDictionary Items { get; } = new Dictionary<object, object>();
            /// <summary>
            /// A generic principal with no roles; the Windows identity the filter checks comes from
            /// the request instead.
            /// </summary>
            public override IPrincipal User { get; set; } = new GenericPrincipal(new GenericIdentity("user"), null);
        }

        private class Request : HttpRequestBase
        {
            private readonly string url;
            public Request(string url) { this.url = url; }
            /// <summary>
            /// Routing matches this app-relative path, which is why test URLs start with "~/".
            /// </summary>
            public override string AppRelativeCurrentExecutionFilePath => url;
            public override string PathInfo => string.Empty;
            public override WindowsIdentity LogonUserIdentity => WindowsIdentity.GetCurrent();
        }

        private class Response : HttpResponseBase
        {
            public override HttpCachePolicyBase Cache { get; } = new CachePolicy();
        }

        private class CachePolicy : HttpCachePolicyBase
        {
            /// <summary>
            /// Both methods do nothing, so a filter that sets cache rules does not reach the base
            /// class, which throws.
            /// </summary>
            public override void SetProxyMaxAge(TimeSpan delta) { }
            public override void AddValidationCallback(HttpCacheValidateHandler handler, object data) { }
        }

        private class Session : HttpSessionStateBase
        {
            private readonly Dictionary<string, object> values = new Dictionary<string, object>();
            /// <summary>
            /// A missing key gives null rather than throwing, so the tests can assert that no
            /// principal was stored.
            /// </summary>
            public override object this[string name] { get => values.TryGetValue(name, out object value) ? value : null; set => values[name] = value; }
        }
    }
}
