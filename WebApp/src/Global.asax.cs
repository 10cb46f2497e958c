using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using DevExpress.Web;
using DevExpress.Web.Mvc;
using Elmah;
using Logging;
using WcfServiceReference.UserSessionManagementServiceReference;

namespace WebApp
{
    /// <summary>
    /// Class wich is an event container for the web application
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        #region Members

        	/// <summary>
        	/// Session time imitation before it expires
        	/// </summary>
        private static readonly int SessionTimeout = 1440;     // minutes - 24h
            #endregion


            #region Methods
            /// <summary>
            /// Attach the function binding to the Session end event
            /// </summary>
        public void Session_OnEnd()
        {
            // ASP.NET raises this event only in InProc session mode, and the try keeps a failing
            // service call from escaping the event.
            try
            {
                // The counter is lowered only when the service call returns true.
                if (new UserSessionManagementServiceClient().DeleteUserSession(Session.SessionID))
                {
                    // This relies on the entry created in Application_Start, because a missing
                    // entry makes the unboxing throw, which the catch below then logs.
                    Application["SessionsCount"] = (int)Application["SessionsCount"] - 1;
                    Log.InfoFormat("Closed user session : {0}. There are {1} sessions opened.", Session.SessionID, (int)Application["SessionsCount"]);
                }
            }
            catch (Exception exc)
            {
                // The failure is logged and swallowed, and the counter is left as it was.
                Log.Error(string.Format("Closing user session {0} failed.", Session.SessionID), exc);
            }
        }

        /// <summary>
        /// Method triggered when the application is about to start
        /// </summary>
        protected void Application_Start()
        {
            // Logging is set up first so that anything logged during the rest of startup is
            // captured.
            new SellaliaLog4NetInitializer().Initialize("lgcmcwebapp");
            HubBetweenProducts.IocContainer.Register<HubBetweenProducts.Interfaces.IGenericDbConnection, ProductSpecificHubPlug.Implementation.GenericDbConnection>();
            HubBetweenProducts.IocContainer.Register<HubBetweenProducts.Interfaces.IScheduledReportAccessor, ProductSpecificHubPlug.Implementation.ScheduledReportAccessor>();
            HubBetweenProducts.IocContainer.Register<HubBetweenProducts.Interfaces.IScheduledReportsAccessor, ProductSpecificHubPlug.Implementation.ScheduledReportsAccessor>();
            HubBetweenProducts.IocContainer.Register<HubBetweenProducts.Interfaces.IReportActivityLog, ProductSpecificHubPlug.Implementation.ReportActivityLog>();
            
            // These are extra folders searched for partials by bare name, where {0} is the view
            // name; for example, "Grid" is first tried as
            // "~/Areas/Settings/Views/Database/Grid.cshtml".
            string[] areaViews = new string[]
                                 {
                                     "~/Areas/Settings/Views/Database/{0}.cshtml",
                                     "~/Areas/Settings/Views/Settings/{0}.cshtml",
                                     "~/Areas/Settings/Views/Shared/{0}.cshtml",
                                     "~/Areas/Reports/Views/Reports/{0}.cshtml",
                                     "~/Areas/Reports/Views/Reports/ReportSettings/{0}.cshtml",
                                     "~/Areas/Reports/Views/Reports/ReportSettings/Customization/{0}.cshtml",
                                     "~/Areas/Reports/Views/Reports/ReportSettings/Customization/Grouping/{0}.cshtml"
                                 };
            // First() throws if no Razor engine is registered, and the default engine list
            // includes one.
            var viewEngine = ViewEngines.Engines.OfType<RazorViewEngine>().First();
            // The new formats are appended, so the built-in locations are still searched before
            // these.
            viewEngine.PartialViewLocationFormats = viewEngine.PartialViewLocationFormats.Concat(areaViews).ToArray();
            // The formats are also added to the area list so partials requested from inside an
            // area resolve the same way.
            viewEngine.AreaPartialViewLocationFormats = viewEngine.AreaPartialViewLocationFormats.Concat(areaViews).ToArray();

            // Areas are registered before the global routes so area routes are matched first.
            AreaRegistration.RegisterAllAreas();
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(System.Web.Optimization.BundleTable.Bundles);

            // This replaces the default binder so that DevExpress editor values bind to action
            // parameters.
            ModelBinders.Binders.DefaultBinder = new DevExpressEditorsBinder();

            /*create an entry for the sessions counter variable*/
            Application["SessionsCount"] = 0;
        }

        /// <summary>
        /// Binding function attached to the error logging event
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// /// <param name="e">ErrorLoggedEventArgs e</param>
        protected void ErrorLog_Logged(object sender, ErrorLoggedEventArgs e)
        {
            // Forwards each error ELMAH records to this application's log as well.
            Log.Error("Unhandled exception.", e.Entry.Error.Exception);
	    }
        
        /// <summary>
        /// Event attached to the beggining of the application request
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs e</param>
        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
            // This runs on every request, before the URL check, so static files get the setting
            // too.
            ASPxWebControl.SetIECompatibilityModeEdge();

            HttpContext context = (sender as HttpApplication).Context;
            string url = context.Request.RawUrl;
            
            // Static file requests are not logged here, although Application_EndRequest still logs
            // them.
            if (ShouldLogBeginRequest(url))
            {
                Log.InfoFormat("Requested '{0}'.", context.Request.Url);
            }
        }

        /// <summary>
        /// Event attached to the end of the application request
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs e</param>
        protected void Application_EndRequest(Object sender, EventArgs e)
        {
            HttpContext context = (sender as HttpApplication).Context;
            // This logs every request, including the static files that the begin-request log
            // skips.
            Log.InfoFormat("Served '{0}' with status code {1}.", context.Request.Url, context.Response.StatusCode);
        }

        /// <summary>
        /// Check if the url contains js, css, png, gif, ico suffixes
        /// </summary>
        /// <param name="url">String url</param>
        /// <returns>Return true if the target URL contains the mentioned suffixes</returns>
        private bool ShouldLogBeginRequest(string url)
        {
            // The checks are case-sensitive and see the raw URL with its query string, so
            // "app.js?v=2" or "LOGO.PNG" is still logged.
            if (url.EndsWith(".js") ||
                url.EndsWith(".css") ||
                url.EndsWith(".png") ||
                url.EndsWith(".gif") ||
                url.EndsWith(".ico"))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// / Method attached to the session start event and sets the Session timeout
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs e</param>
        private void Session_Start(object sender, EventArgs e)
        {
            // 1440 minutes is 24 hours, set on each session as it starts and overriding the
            // configured timeout.
            Session.Timeout = SessionTimeout;
        }
        #endregion
    }
}
