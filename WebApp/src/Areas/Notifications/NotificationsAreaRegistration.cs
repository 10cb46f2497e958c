/*
 * Registers the Notifications MVC area and its single route, so that URLs under Notifications/
 * reach this area's controllers.
 */
using System.Web.Mvc;

namespace WebApp.Areas.Notifications
{
    public class NotificationsAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "Notifications";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // No controller default is given, so the URL must name one; action falls back to Index
            // and id may be left out, e.g. Notifications/Notifications runs
            // NotificationsController.Index.
            context.MapRoute(
                "Notifications_default",
                "Notifications/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
