/*
 * Stores, de-duplicates, lists and clears notifications held in the CmsNotification table, and
 * links them to users through CmsNotificationToCmsUser. AddNotification is the entry point for
 * incoming events. It treats the notification's Type plus its agent ID as the notification's
 * identity. It inserts a row the first time an unfixed event appears and deletes the matching rows
 * once a fixed event arrives for a stored one. New rows are broadcast and can be emailed to users
 * linked to them. The read methods resolve the caller's user ID through the broadcaster before
 * filtering by it. Every table helper shares the one SQL gateway made in the constructor.
 */
namespace NotificationOP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using AuthenticationAndAuthorizationOP;

    using Configuration;

    using CoreService;

    using DataContracts;

    using Dependency;

    using HubBetweenProducts;

    using Logging;

    using ScanResultsDatabase;
    using ScanResultsDatabase.EntityFramework;
    using ScanResultsDatabase.Queries;

    using UnmanagedLibraries;

    using NetFrameworkExtension;

    public class NotificationService
    {
        /// <summary>
        /// Shared by every helper this class creates, including the broadcasters built on each
        /// call.
        /// </summary>
        readonly ISqlGateway sqlGateway;
        readonly EntityFrameworkCommands entityFrameworkCommands;
        readonly CmsNotificationToCmsUserTable cmsNotificationToCmsUserTable;

        static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public NotificationService()
        {
            this.sqlGateway = SqlGatewayManager.CreateSqlGateway();
            this.entityFrameworkCommands = new EntityFrameworkCommands(this.sqlGateway);
            this.cmsNotificationToCmsUserTable = new CmsNotificationToCmsUserTable(this.sqlGateway);
        }

        public void AddNotification(Notification notification, bool canSendEmail)
        {
            // The log line renders the whole notification object; the matching exit line logs only
            // site name and message.
            Log.DebugFormat(">> {0} {1}", ObjectToString.ToString(notification, true, new string[0]), canSendEmail);

            // Any failure in the steps below, including the duplicate-row exception from
            // ExistsNotification, is logged and swallowed, so callers never see it.
            try
            {
                // Four cases: absent and not fixed inserts; present and fixed deletes; absent and
                // fixed, or present and not fixed, leaves the table unchanged. Repeated reports of
                // an open problem therefore keep a single row.
                bool notificationExists = this.ExistsNotification(notification);

                if (!notificationExists && !notification.WasFixed)
                {
                    this.OnFirstAppearanceOfNotFixedNotification(notification, canSendEmail);
                }

                if (notificationExists && notification.WasFixed)
                {
                    this.OnFirstAppearanceOfFixedNotification(notification);
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.DebugFormat("<< {0} {1}", notification.SiteName, notification.Message);
        }

        public void MarkAsSeen(string userName)
        {
            // Resolves the user's row by exact name, then flags every link row of that user as
            // read in one update.
            long cmsUserID = this.entityFrameworkCommands.GetFirst<CmsUser>(
                row => row.Name == userName).CmsUserID;

            // WasRead is stored as an int, so true is written as 1.
            this.entityFrameworkCommands.UpdateWhere<CmsNotificationToCmsUser>(
                row => row.CmsUserID == cmsUserID,
                row => new CmsNotificationToCmsUser { WasRead = Convert.ToInt32(true) });
        }

        public void DeleteOlderThan(int numberOfDays)
        {
            // Example: with 30 days, rows stamped more than 30 days before the current local time
            // are deleted; the comparison is strict.
            DateTime oldestTimestampAllowed = DateTime.Now.AddDays(-1 * numberOfDays);
            this.entityFrameworkCommands.DeleteWhere<CmsNotification>(row => row.Timestamp < oldestTimestampAllowed);
        }

        public void SendNotificationByEmail(Notification notification)
        {
            AlertingBackend alertingBackend = ConfigurationXmlStore<AlertingBackend>.Make().Load();
            // Without an SMTP server name or a sender address, no mail is attempted and nothing is
            // logged.
            if (
                string.IsNullOrEmpty(alertingBackend.SmtpServer.ServerName)
                || string.IsNullOrEmpty(alertingBackend.SmtpSourceAddress))
            {
                return;
            }

            // Skips the whole step unless at least one per-user email setting allows receiving
            // mail.
            if (alertingBackend.PerUserEmailSettings.Where(item => item.CanReceiveEmail).Any())
            {
                AlertingSettingsService alertingSettingsServive = AlertingSettingsService_Service.MakeFromAlertingBackend(alertingBackend);
                // Recipients are the user names linked to this notification's ID, so the
                // notification must already be stored and carry that ID.
                List<string> usersToBeNotified =
                    this.cmsNotificationToCmsUserTable.GetUsersForNotification(notification.CmsNotificationID)
                    .Select(item => item.Name)
                    .ToList();
                // Iterates over a copy because EnabledForUser is modified inside the loop.
                // Example: enabled {"alpha","beta"} with linked {"BETA"} leaves only "beta", since
                // the match ignores case.
                foreach (string userName in alertingSettingsServive.EnabledForUser.ToList())
                {
                    if (!usersToBeNotified.Contains(userName, StringComparer.InvariantCultureIgnoreCase))
                    {
                        alertingSettingsServive.EnabledForUser.Remove(userName);
                    }
                }

                // The same text, such as "Error: <message>", is used as both subject and body.
                string message = string.Format("{0}: {1}", notification.Level, notification.Message);
                SmtpService smtpService = new SmtpService();
                if (alertingSettingsServive.EmailAddress.Count > 0)
                {
                    smtpService.SendEmail(alertingSettingsServive, message, message);
                }

                Log.DebugFormat("<< {0}", message);
            }
        }

        public void DeleteNotification(long cmsNotificationID)
        {
            // Deletes by key alone, using an entity that carries only the ID.
            this.entityFrameworkCommands.Delete(new CmsNotification(){ CmsNotificationID = cmsNotificationID });
        }

        public List<Notification> GetNotificationsList(
            string userName, AuthorizationPrincipal authorizationPrincipal)
        {
            Log.DebugFormat(">> {0}", userName);

            // The broadcast step runs on every list request and yields the caller's user ID used
            // to select rows.
            long cmsUserID = this.Broadcast_GetCmsUserID(
                userName, authorizationPrincipal);

            CmsNotificationTable cmsNotificationTable = new CmsNotificationTable(
                this.sqlGateway);
            List<CmsNotification> cmsNotifications =
                cmsNotificationTable.GetNotificationsByUser(cmsUserID);

            NotificationPermissions notificationPermissions = new NotificationPermissions(
                userName, authorizationPrincipal);
            List<Notification> notificationsList = cmsNotifications
                .Select(item => new Notification()
                {
                    CmsNotificationID = item.CmsNotificationID,
                    Level = (NotificationLevel)(item.Level ?? 0),
                    Message = item.Message,
                    Username = userName,
                    Timestamp = item.Timestamp ?? DateTime.MinValue,
                    CanBeDeleted = notificationPermissions.GetCanBeDeleted(item.CentralManagementAgentID),
                    HasAction = (item.CentralManagementAgentID == null || item.CentralManagementAgentID == 0) ? false : true

                })
                .OrderByDescending(item => item.Timestamp)
                .ToList();

            return notificationsList;
        }

        public int GetNotReadNotificationsCount(string userName, AuthorizationPrincipal authorizationPrincipal)
        {
            long cmsUserID = this.Broadcast_GetCmsUserID(userName, authorizationPrincipal);
            // WasRead is an int column, so unread means 0.
            int falseAsInt = Convert.ToInt32(false);

            int count = this.entityFrameworkCommands.GetCount<CmsNotificationToCmsUser>(
                row => row.CmsUserID == cmsUserID && row.WasRead == falseAsInt);

            Log.DebugFormat("<< {0} {1}", userName, count);
            return count;
        }

        public void DeleteAll()
        {
            this.entityFrameworkCommands.DeleteAll<CmsNotification>();
        }

        private void OnFirstAppearanceOfFixedNotification(Notification notification)
        {
            // Agent ID 0 means no agent and is matched as a database null, which is how such rows
            // are stored at insert; this keeps the key identical to ExistsNotification.
            int? centralManagementAgentID = notification.CentralManagementAgentID != 0 ? (int?) notification.CentralManagementAgentID : null;

            this.entityFrameworkCommands.DeleteWhere<CmsNotification>(
                row =>
                row.Type == (int)notification.Type &&
                row.CentralManagementAgentID == centralManagementAgentID);
        }

        private void OnFirstAppearanceOfNotFixedNotification(Notification notification, bool canSendEmail)
        {
            // Order matters: the agent ID is resolved from the site name before the name is
            // resolved from the ID, and both happen before the row is built so the stored agent ID
            // matches the de-duplication key.
            notification = this.EmplaceDateTime(notification);
            notification = this.EmplaceCentralManagementAgentID(notification);
            notification = this.EmplaceCentralManagementAgentName(notification);

            var cmsNotification = new CmsNotification()
            {
                CmsNotificationID = DorvalixInstSqlLibrary.GenerateAlwaysUniqueIntegerHash(),
                Message = notification.Message,
                Level = (int)notification.Level,
                Type = (int)notification.Type,
                Timestamp = notification.Timestamp
            };

            // Left null for 0 so that the null-based matching in ExistsNotification and the delete
            // path finds this row.
            if (notification.CentralManagementAgentID != 0)
            {
                cmsNotification.CentralManagementAgentID = notification.CentralManagementAgentID;
            }

            this.entityFrameworkCommands.Add(cmsNotification);
            // Copied back so that the broadcast and the email lookup of linked users can use the
            // new row's ID.
            notification.CmsNotificationID = cmsNotification.CmsNotificationID;

            NotificationBroadcaster broadcaster = new NotificationBroadcaster(this.sqlGateway);
            broadcaster.BroadcastNotification(notification);

            // Email runs after the row is added and broadcast, because its recipient list is read
            // by this notification's ID.
            if (canSendEmail)
            {
                this.SendNotificationByEmail(notification);
            }
        }

        private Notification EmplaceCentralManagementAgentName(Notification notification)
        {
            // Only fills a missing site name, and only when an agent ID is known; an unknown ID
            // leaves the name empty.
            if (!string.IsNullOrEmpty(notification.SiteName))
            {
                return notification;
            }

            if (notification.CentralManagementAgentID == 0)
            {
                return notification;
            }

            var centralManagementAgent = this.entityFrameworkCommands.GetFirst<CentralManagementAgent>(
                row => row.CentralManagementAgentID == notification.CentralManagementAgentID);

            if (centralManagementAgent != null)
            {
                notification.SiteName = centralManagementAgent.Name;
            }

            return notification;
        }

        private bool ExistsNotification(Notification notification)
        {
            int? centralManagementAgentID = notification.CentralManagementAgentID != 0 ? (int?)notification.CentralManagementAgentID : null;

            int notificationCount = this.entityFrameworkCommands.GetCount<CmsNotification>(
                row =>
                row.Type == (int)notification.Type &&
                row.CentralManagementAgentID == centralManagementAgentID);

            // More than one row for one key breaks the one-row-per-notification rule kept by
            // AddNotification, so this throws instead of answering.
            if (notificationCount > 1)
            {
                throw new Exception("Table CmsNotification contains more rows for the same notification.");
            }

            return notificationCount == 1;
        }

        private long Broadcast_GetCmsUserID(string userName, AuthorizationPrincipal authorizationPrincipal)
        {
            NotificationBroadcaster broadcaster = new NotificationBroadcaster(this.sqlGateway);
            // The IT manager flag and the site list are both handed to the broadcaster, which
            // returns the user's ID.
            bool isItManager = authorizationPrincipal.IsITManager;
            AuthorizationPrincipalService authorizationPrincipalService = new AuthorizationPrincipalService();
            // Only sites where the user holds at least the Auditor role are passed to the
            // broadcast.
            List<int> sites =
                authorizationPrincipalService
                .GetSitesWithRoleGreaterOrEqual(authorizationPrincipal, AuthorizationRole.Auditor)
                .Select(site => site.CentralManagementAgentID)
                .ToList();

            return broadcaster.BroadcastForUser(userName, isItManager, sites);
        }

        private Notification EmplaceDateTime(Notification notification)
        {
            // An unset timestamp (DateTime.MinValue) or any value before the fixed cutoff is
            // replaced with the current local time.
            if (notification.Timestamp < new DateTime(2010, 1, 1))
            {
                notification.Timestamp = DateTime.Now;
            }

            return notification;
        }

        private Notification EmplaceCentralManagementAgentID(Notification notification)
        {
            // A known agent ID wins; otherwise the ID is looked up by exact site name, and stays 0
            // if no agent matches.
            if (notification.CentralManagementAgentID != 0)
            {
                return notification;
            }

            if (string.IsNullOrEmpty(notification.SiteName))
            {
                return notification;
            }

            var centralManagementAgent = this.entityFrameworkCommands.GetFirst<CentralManagementAgent>(row => row.Name == notification.SiteName);

            if (centralManagementAgent != null)
            {
                notification.CentralManagementAgentID = centralManagementAgent.CentralManagementAgentID;
            }

            return notification;
        }
    }

    /// <summary>
    /// Stored in CmsNotification.Level as the int value, 0 to 2, and used in email text through its
    /// name.
    /// </summary>
    public enum NotificationLevel
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// Stored as an int in the Type column and, together with the agent ID, identifies a
    /// notification for de-duplication.
    /// </summary>
    public enum NotificationType
    {
        NA = 0,
        NEW_CENTRAL_MANAGEMENT_AGENT = 1,
        DATABASE_CONNECTIVITY = 2,
        WINDOWS_SERVICE_STOPPED = 3,
        UPDATE_WINDOWS_SERVICE_STOPPED = 4,
        DATA_CENTRALIZATION_OLDER_THAN_DAYS = 5
    }

    class NotificationUtils
    {
        /// <summary>
        /// Maps a level to an icon class string; a level outside the three cases keeps the initial
        /// class.
        /// </summary>
        internal static string GetNotificationItemListCssClass(NotificationLevel Type, string severity = "")
        {
            string cssClass = "icon icon-pictos-637 vulnerability-firewall";
            switch (Type)
            {
                case NotificationLevel.Info:
                    cssClass = "icon icon-pictos-637 vulnerability-severity-level-potential";
                    break;
                case NotificationLevel.Warning:
                    cssClass = "icon icon-pictos-637 vulnerability-severity-level-medium";
                    break;
                case NotificationLevel.Error:
                    cssClass = "icon icon-pictos-637 vulnerability-severity-level-high";
                    break;
            }
            return cssClass;
        }

        /// <summary>
        /// Returns the level's name, or an empty string for a value outside the three cases.
        /// </summary>
        internal static string GetHint(NotificationLevel Type)
        {
            string hint = string.Empty;
            switch (Type)
            {
                case NotificationLevel.Info:
                    hint = NotificationLevel.Info.ToString();
                    break;
                case NotificationLevel.Warning:
                    hint = NotificationLevel.Warning.ToString();
                    break;
                case NotificationLevel.Error:
                    hint = NotificationLevel.Error.ToString();
                    break;
            }
            return hint;
        }
    }
}
