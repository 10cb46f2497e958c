/*
 * Registers the "Home" MVC area and maps URLs shaped "Home/{controller}/{action}/{id}" to its
 * controllers, with the action defaulting to Index and the id optional.
 */
using System.Web.Mvc;

namespace WebApp.Areas.Home
{
    public class HomeAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "Home";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "Home_default",
                "Home/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
