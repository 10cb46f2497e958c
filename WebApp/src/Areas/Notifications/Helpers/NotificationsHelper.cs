/*
 * Static helpers for the notifications views: triggering the generator that checks the Windows
 * services, building the DevExpress grid column definitions for the notification list, and loading
 * the current user's notifications without a controller. GetNotificationsModel resolves the
 * authorization principal from the current request on every call, with no caching. The column list
 * it builds lines up with the Level, Timestamp, Message and CssClass values of the Notification
 * model shown in that grid.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using NotificationOP;
using Logging;
using WebApp.Helpers;
using DevExpress.Utils;
using DevExpress.Web.Mvc;
using Configuration;
using WebApp.Areas.Notifications.NotificationsResources;

namespace WebApp.Areas.Notifications.Helpers
{
    public static class NotificationsHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void CheckIfWindowsServicesAreRunning()
        {
            // A new generator is created on each call; Generate does the work and nothing is
            // returned to the caller.
            new WindowsServiceNotificationGenerator().Generate();
        }

        public static List<MVCxGridViewColumn> GenerateNotificationsListGridViewColumns()
        {
            List<MVCxGridViewColumn> columns = new List<MVCxGridViewColumn>();

            // Bound to the CssClass property with a blank caption, so the column shows an icon
            // style rather than text; it is 40 px wide and cannot shrink below 32 px.
            MVCxGridViewColumn imageColumn = new MVCxGridViewColumn("CssClass", " ", MVCxGridViewColumnType.TextBox);
            imageColumn.Width = 40;
            imageColumn.MinWidth = 32;
            imageColumn.Name = "colScheduledReportsListImage";
            columns.Add(imageColumn);

            // The remaining columns appear in this order, Level, Timestamp and Message, with
            // widths of 60, 200 and 400 px; only the timestamp is centred.
            columns.Add(GridViewItemGenerationHelper.CreateGridColumn("Level", NotificationsResources.NotificationsResources.IDS_Type, 60, System.Web.UI.WebControls.HorizontalAlign.Left, MVCxGridViewColumnType.Default, true, DefaultBoolean.False));
            columns.Add(GridViewItemGenerationHelper.CreateGridColumn("Timestamp", NotificationsResources.NotificationsResources.IDS_DateTime, 200, System.Web.UI.WebControls.HorizontalAlign.Center, MVCxGridViewColumnType.Default, true, DefaultBoolean.False));
            columns.Add(GridViewItemGenerationHelper.CreateGridColumn("Message", NotificationsResources.NotificationsResources.IDS_Message, 400, System.Web.UI.WebControls.HorizontalAlign.Left, MVCxGridViewColumnType.Default, true, DefaultBoolean.False));

            return columns;
        }

        public static List<Notification> GetNotificationsModel()
        {
            string userName = HttpContext.Current.Request.LogonUserIdentity.Name;
            // Needs a live HttpContext; the name and token come from the same LogonUserIdentity
            // that the controller reads.
            AuthorizationPrincipal authorizationPrincipal = AuthorizationHelper.GetAuthorizationPrincipalForUser(userName, HttpContext.Current.Request.LogonUserIdentity.Token);

            return new NotificationService().GetNotificationsList(userName, authorizationPrincipal);
        }
    }
}
