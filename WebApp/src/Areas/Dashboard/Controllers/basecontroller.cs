/*
 * Shared base for dashboard controllers. Before each action it checks, once per controller
 * instance, that the SQL gateway can query the Computer table; if that fails it redirects to the
 * Error controller with an ErrorModel in TempData. For a newly created session it sends AJAX and
 * partial-view requests to the Timeout page. Derived controllers use the SqlGateway built in the
 * constructor and can render a partial view to a string.
 */
namespace WebApp.Areas.Dashboard.Controllers
{
    using System;
    using System.Data.OleDb;
    using System.IO;
    using System.Reflection;
    using System.Web;
    using System.Web.Mvc;
    using HubBetweenProducts;
    using Dependency;
    using Logging;
    using Models;

    /// <summary>
    /// Base controller from which all the controllers are derived
    /// </summary>
    public class BaseController : Controller
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Created once per controller instance and used both by derived controllers and by the
        /// connectivity check.
        /// </summary>
        protected readonly ISqlGateway SqlGateway;
        /// <summary>
        /// Together with resultOfCanConnectToDB this caches the probe so it runs at most once per
        /// controller instance rather than on every action.
        /// </summary>
        private bool wereThePrerequisitesVerified;
        private SucceededAndException resultOfCanConnectToDB;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseController" /> class
        /// </summary>
        public BaseController()
        {
            SqlGateway = SqlGatewayManager.CreateSqlGateway();
        }

        /// <summary>
        /// Called before the action method is invoked
        /// </summary>
        /// <param name="filterContext"> Information about the current request and action invoked</param>
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var session = filterContext.HttpContext.Session;
            if (this.wereThePrerequisitesVerified == false)
            {
                // The result is stored before the flag is set, so resultOfCanConnectToDB is never
                // read while still null.
                this.resultOfCanConnectToDB = this.CanConnectToDB();
                this.wereThePrerequisitesVerified = true;
            }

            if (this.resultOfCanConnectToDB.Succeeded == false)
            {
                var model = new WebApp.Models.ErrorModel
                            {
                                Title = "Prerequisites",
                                Actionable_Message = "Cannot connect to Microsoft SQL Server database. Possible reasons: the SQL Server is not running.",
                                Exception = this.resultOfCanConnectToDB.Exception
                            };
                // TempData carries the model across the redirect so the Error controller can show
                // it on the next request.
                this.TempData["ErrorModel"] = model;
                filterContext.Result = this.RedirectToAction("Index", "Error", new { area = string.Empty });
            }

            if (session != null && session.IsNewSession)
            {
                Log.Info("IsNewSession!");
                // A missing IsSessionReloaded marker on a new session is treated as an expired
                // session; otherwise the marker is reset to false.
                if (Session["IsSessionReloaded"] == null)
                {
                    var actionName = filterContext.ActionDescriptor.ActionName;
                    var controllerName = filterContext.ActionDescriptor.ControllerDescriptor.ControllerName;

                    // AJAX callers cannot follow a server redirect into a full page, so they get a
                    // JavaScript snippet that navigates the browser instead.
                    if (filterContext.HttpContext.Request.IsAjaxRequest())
                    {
                        if (actionName == "Index" && controllerName == "Database")
                        {
                            // The database settings may be requested right after a Web Server restart, so no timeout page is shown here.
                            Log.Info("The page will not show timeout page because database/settings was requested that might be after Web Server restart.");
                        }
                        else
                        {
                            filterContext.Result = this.JavaScript("window.location = '" + Url.Action("Index", "Timeout", new { area = "Home", redirectURL = "Home" }) + "'");
                            // The 400 status lets client-side handlers see that the call did not
                            // produce normal content.
                            filterContext.HttpContext.Response.StatusCode = 400;
                        }
                    }
                    else if (actionName.Contains("Partial"))
                    {
                        filterContext.Result = this.RedirectToAction("Index", "Timeout", new { area = "Home", redirectURL = "Home" });
                    }
                }
                else
                {
                    Session["IsSessionReloaded"] = false;
                }
            }

            base.OnActionExecuting(filterContext);
        }

        /// <summary>
        /// Create the string representation of a view
        /// </summary>
        /// <param name="viewName">The string identifying an action</param>
        /// <returns>A string representing the view</returns>
        protected string RenderRazorViewToString(string viewName)
        {
            using (var sw = new StringWriter())
            {
                // Only partial views are searched, so no layout is applied to the rendered output.
                var viewResult = ViewEngines.Engines.FindPartialView(this.ControllerContext, viewName);

                var viewContext = new ViewContext(this.ControllerContext,
                                                  viewResult.View, ViewData, this.TempData, sw);
                viewResult.View.Render(viewContext, sw);
                // The view is released back to its engine once rendering has written to the
                // StringWriter.
                viewResult.ViewEngine.ReleaseView(this.ControllerContext, viewResult.View);
                return sw.GetStringBuilder().ToString();
            }
        }

        /// <summary>
        /// Runs a trivial COUNT query and reports success, or the caught exception after logging
        /// it, instead of letting the exception propagate.
        /// </summary>
        private SucceededAndException CanConnectToDB()
        {
            try
            {
                // Use this query to verify that we are actually connecting
                SqlGateway.GetField<int>("SELECT COUNT(1) FROM [Computer]", string.Empty, new OleDbParameter[0]);
            }
            catch(Exception ex)
            {
                Log.Error(ex);
                return new SucceededAndException { Succeeded =  false, Exception = ex};
            }

            return new SucceededAndException { Succeeded = true};
        }
    }
}
