/*
 * Registers the "Settings" MVC area and its single default route, so Settings/ URLs resolve to
 * area controllers and fall back to SettingsController.Index with an optional id.
 */
using System.Web.Mvc;

namespace WebApp.Areas.Settings
{
    public class SettingsAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                // The same name begins the URL template mapped in RegisterArea.
                return "Settings";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "Settings_default",
                "Settings/{controller}/{action}/{id}",
                new { controller = "Settings", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
