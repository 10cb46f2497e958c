/*
 * Serves the notifications area: it renders the page and the notification grid partial, deletes
 * single notifications, prunes old ones, reports the unread count as JSON, triggers a service
 * check and marks notifications as seen. The constructor captures the Windows logon name and token
 * of the current request. The authorization principal is resolved from them on first need and then
 * reused for the rest of this controller instance. Listing and counting go through
 * InitializeUsernameAndAuthorizationPrincipal before calling NotificationService, while delete,
 * prune and mark-as-seen pass at most the user name.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using Configuration;
using Logging;
using NotificationOP;
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Areas.Notifications.Helpers;
using WebApp.Areas.Notifications.NotificationsResources;
using WebApp.Helpers;

namespace WebApp.Areas.Notifications.Controllers
{
    public class NotificationsController : BaseController
    {
        private readonly string userName;
        private readonly System.IntPtr userToken;
        private readonly NotificationService notificationService = new NotificationService();
        /// <summary>
        /// Null until InitializeUsernameAndAuthorizationPrincipal first runs; after that it is
        /// reused, so each request resolves it at most once.
        /// </summary>
        private AuthorizationPrincipal authorizationPrincipal;

        public NotificationsController()
        {
            // Reads HttpContext.Current, so building this controller when no request is in
            // progress throws a NullReferenceException here.
            userName = System.Web.HttpContext.Current.Request.LogonUserIdentity.Name;
            userToken = System.Web.HttpContext.Current.Request.LogonUserIdentity.Token;
        }

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult GetNotifications(string selectedNotificationName)
        {
            return PartialView("~/Areas/Notifications/Views/Notifications/NotificationsPartial.cshtml", GetNotificationsModel());
        }

        [HttpPost, ValidateInput(false)]
        public ActionResult NotificationsDeletePartial(long cmsNotificationID)
        {
            // The grid is rebuilt after the delete so the returned partial no longer shows the
            // removed row.
            notificationService.DeleteNotification(cmsNotificationID);

            return PartialView("~/Areas/Notifications/Views/Notifications/NotificationsPartial.cshtml", GetNotificationsModel());
        }

        public ActionResult GetNotificationsCount()
        {
            InitializeUsernameAndAuthorizationPrincipal();

            // The count is scoped by both the name and the resolved principal, matching the list
            // that GetNotificationsModel returns.
            int nrOfNotifications = notificationService.GetNotReadNotificationsCount(userName, authorizationPrincipal);

            return Json(new { status = true, notificationsNumber = nrOfNotifications });
        }
        
        public ActionResult DeleteOlderThan(int numberOfDays)
        {
            // The JSON reply always reports status true; any exception from the service propagates
            // instead.
            notificationService.DeleteOlderThan(numberOfDays);

            return Json(new { status = true });
        }

        public ActionResult CheckIfServiceIsRunning()
        {
            NotificationsHelper.CheckIfWindowsServicesAreRunning();

            return Json(new { status = true });
        }

        public ActionResult MarkNotificationsAsSeen()
        {
            // Only the user name is passed here, so no principal lookup is needed.
            this.notificationService.MarkAsSeen(userName);

            return Json(new { status = true });
        }

        private List<Notification> GetNotificationsModel()
        {
            InitializeUsernameAndAuthorizationPrincipal();

            return notificationService.GetNotificationsList(userName, authorizationPrincipal);
        }

        private void InitializeUsernameAndAuthorizationPrincipal()
        {
            // The null check makes the lookup lazy: an action that neither lists nor counts never
            // resolves the principal.
            if (authorizationPrincipal == null)
            {
                authorizationPrincipal = AuthorizationHelper.GetAuthorizationPrincipalForUser(userName, userToken);
            }
        }
    }
}
