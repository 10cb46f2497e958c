/*
 * Registers the Dashboard MVC area with one default route, which maps
 * Dashboard/{controller}/{action}/{id} URLs to controllers in that area.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Diagnostics.CodeAnalysis;

namespace WebApp.Areas.Dashboard
{
    [ExcludeFromCodeCoverage]
    public class DashboardAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "Dashboard";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // Missing segments default to Dashboard and Index, so a bare Dashboard/ URL reaches
            // the Index action of the Dashboard controller with no id.
            context.MapRoute("Dashboard_default", "Dashboard/{controller}/{action}/{id}", new { area = "Dashboard", controller="Dashboard", action = "Index", id = System.Web.Mvc.UrlParameter.Optional });
        }
    }
}
