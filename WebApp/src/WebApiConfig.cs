using System.Web.Http;

namespace WebApp
{
    /// <summary>
    /// /// Class wich is being treated as WebApi configuration for the application
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Attribute routes are registered before the convention route so they take precedence.
            config.MapHttpAttributeRoutes();

            // For example, "api/items/5" maps to ItemsController with id 5, and the id may be left
            // out.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
