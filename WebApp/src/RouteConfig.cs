/*
 * Registers MVC routes: .axd handler requests are skipped, attribute routes come first, then two
 * convention routes tried in order.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace WebApp
{
    /// <summary>
    /// Class wich is being treated as Route configuration for the application
    /// </summary>
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.MapMvcAttributeRoutes();

            routes.MapRoute(
                name: "Default1",
                url: "{controller}/{action}/{id}",
                defaults: new { action = "Index", id = UrlParameter.Optional }
            );

            // Default1 takes any one to three segments first, so of these two only the root URL
            // and four-segment URLs reach here; the root goes to Redirect/Index in area Home.
            routes.MapRoute(
                name: "Default",
                url: "{area}/{controller}/{action}/{id}",
                defaults: new { area = "Home", controller = "Redirect", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
