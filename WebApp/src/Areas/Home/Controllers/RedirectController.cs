using System;
using System.Web;
using System.Web.Mvc;
using WebApp.Helpers;
using WebApp.Areas.Dashboard;


namespace WebApp.Areas.Home.Controllers
{
    /// <summary>
    /// This Controller is used to redirect users to the Home Page from external support pages
    /// </summary>
    public class RedirectController : Dashboard.Controllers.BaseController
    {
        /// <summary>
        /// Redirects site to Home Page
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            // A temporary redirect is not cached by browsers, so later requests still reach this
            // controller.
            return RedirectToAction("Index", new { controller = "Home", area = "Home" });
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // Base initialization must run first, because the Session accessed below comes from
            // the request context.
            base.Initialize(requestContext);

            // If Session is lost and user is redirected  with RedirectToAction to Home/Index, then he will lost "your session expired message" and redirected to login.
            // But Home/Index can know about  this situation but Redirect can not know.
            // So we are setting IsSessionReloaded to true here so IsSessionReloaded function of HelperMethods Class become catchable inside Home/Index
            requestContext.HttpContext.Session["IsSessionReloaded"] = true;
        }
    }
}
