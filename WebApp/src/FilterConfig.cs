using System.Web.Mvc;

namespace WebApp
{
    /// <summary>
    /// Class which is being treated as Filter configuration for the application
    /// </summary>
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            // This applies to every MVC action, so an unhandled exception renders the Error view
            // when custom errors are on.
            filters.Add(new HandleErrorAttribute());
        }
    }
}
