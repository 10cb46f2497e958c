using System;
using System.Web;
using System.Web.Mvc;
using WebApp.Helpers;


namespace WebApp.Areas.Home.Controllers
{
    /// <summary>
    /// This Controller shows the session timeout page once and otherwise redirects users to the Home Page
    /// </summary>
    public class TimeoutController : Controller
    {

        public ActionResult Index()
        {
            // The timeout page shows only while the flag is missing. The first visit sets it, so
            // any later visit in the same session goes to Home.
            if (Session["IsSessionReloaded"]== null)
            {
                // Session is timeout and new session will genrate
                // set this session variable as true to avoid redirection here again and again
                Session["IsSessionReloaded"] = true;

                return View();
            }

            return RedirectToAction("Index", "Home", new { area = "Home" });
        }

    }
}
