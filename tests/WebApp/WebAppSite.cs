using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;

namespace Tests.WebApp
{
    /// <summary>
    /// The web console's site folder (Global.asax, Web.config, Views, bin) run as IIS runs it: an ASP.NET
    /// application domain on a copy of the folder, where MvcApplication has started and the views compile
    /// through the site's Razor build provider. Test code runs inside that domain: a lambda that captures
    /// nothing crosses it, and strings come back.
    /// </summary>
    public class WebAppSite : MarshalByRefObject
    {
        static WebAppSite site;

        /// <summary>The site folder the build writes; WEBAPP_SITE names another.</summary>
        static string SiteFolder => Environment.GetEnvironmentVariable("WEBAPP_SITE")
            ?? Path.Combine(Path.GetDirectoryName(typeof(WebAppSite).Assembly.Location), "WebApp");

        public static T Run<T>(Func<T> job)
        {
            lock (typeof(WebAppSite))
            {
                if (site == null)
                {
                    // The site runs on a copy that also holds this test assembly, which the domain loads the jobs from.
                    // One copy per test process; copies of processes that have ended are removed.
                    foreach (var old in Directory.GetDirectories(Path.GetTempPath(), "webapp-site-*"))
                        if (int.TryParse(Path.GetFileName(old).Substring(12), out int pid) && !System.Diagnostics.Process.GetProcesses().Any(p => p.Id == pid))
                            Directory.Delete(old, true);
                    var copy = Path.Combine(Path.GetTempPath(), "webapp-site-" + System.Diagnostics.Process.GetCurrentProcess().Id);
                    if (Directory.Exists(copy)) Directory.Delete(copy, true);
                    foreach (var file in Directory.GetFiles(SiteFolder, "*", SearchOption.AllDirectories))
                    {
                        var target = copy + file.Substring(SiteFolder.Length);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        File.Copy(file, target);
                    }
                    // In bin/Tests/ (probed by name) rather than bin/, which MVC scans for areas and controllers.
                    var tests = typeof(WebAppSite).Assembly.Location;
                    Directory.CreateDirectory(Path.Combine(copy, "bin", "Tests"));
                    File.Copy(tests, Path.Combine(copy, "bin", "Tests", Path.GetFileName(tests)), true);
                    site = (WebAppSite)ApplicationHost.CreateApplicationHost(typeof(WebAppSite), "/", copy);
                    // A first request starts the application as IIS does (Global.asax, Application_Start).
                    site.Invoke(() => { var start = new Request("Home/Timeout", null, new StringWriter()); HttpRuntime.ProcessRequest(start); return start.Done.WaitOne(60000); });
                }
            }
            return site.Invoke(job);
        }

        public T Invoke<T>(Func<T> job) => job();

        public override object InitializeLifetimeService() => null;

        /// <summary>
        /// Inside the site: a request for <paramref name="url"/> (with an optional body, posted as JSON) with
        /// a new in-process session, routed by the site's routes; the controller is given its context as
        /// MVC gives it, without running its filters. A child action (the layout's menu) is routed by its
        /// own <paramref name="childUrl"/> within that request.
        /// </summary>
        public static TController Controller<TController>(TController controller, string url, string body = null, string childUrl = null) where TController : Controller
        {
            var http = NewRequest(url, body);
            var wrapper = new HttpContextWrapper(http);
            var requestContext = new RequestContext(wrapper, RouteTable.Routes.GetRouteData(wrapper));
            wrapper.Request.RequestContext = requestContext;
            if (childUrl != null)
                requestContext = new RequestContext(wrapper, RouteTable.Routes.GetRouteData(new HttpContextWrapper(new HttpContext(new Request(childUrl, null, TextWriter.Null)))));
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext);
            return controller;
        }

        /// <summary>Inside the site: the current request, for <paramref name="url"/>, with a new in-process session.</summary>
        public static HttpContext NewRequest(string url, string body = null)
        {
            var output = new StringWriter();
            var http = new HttpContext(new Request(url, body, output));
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            http.Items[typeof(StringWriter)] = output;
            return HttpContext.Current = http;
        }

        /// <summary>Inside the site: executes an action's result as MVC does and returns the response body.</summary>
        public static string Render(Controller controller, ActionResult result)
        {
            result.ExecuteResult(controller.ControllerContext);
            HttpContext.Current.Response.Flush();
            return HttpContext.Current.Items[typeof(StringWriter)].ToString();
        }

        /// <summary>Inside the site: renders a view as an action's PartialView(name, model) does, in the controller's request.</summary>
        public static string RenderView(Controller controller, string viewName, object model)
        {
            return Render(controller, new PartialViewResult { ViewName = viewName, ViewData = new ViewDataDictionary(model) });
        }

        class Request : SimpleWorkerRequest
        {
            readonly byte[] body;
            public readonly System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);

            public Request(string url, string body, TextWriter output) : base(url.Split('?')[0], url.Contains('?') ? url.Split('?')[1] : "", output)
            {
                this.body = body == null ? null : Encoding.UTF8.GetBytes(body);
            }

            public override string GetHttpVerbName() => body == null ? "GET" : "POST";
            public override void EndOfRequest() => Done.Set();
            public override byte[] GetPreloadedEntityBody() => body;
            public override bool IsEntireEntityBodyIsPreloaded() => true;

            public override string GetKnownRequestHeader(int index)
            {
                if (body != null && index == HeaderContentLength) return body.Length.ToString();
                if (body != null && index == HeaderContentType) return "application/json";
                return base.GetKnownRequestHeader(index);
            }
        }
    }
}
