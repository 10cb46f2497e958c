/*
 * Notification record shared by the generators and the broadcaster. CssClass and HintClass are
 * computed from Level through NotificationUtils.
 */
using System;
using Configuration;

namespace NotificationOP
{
    public class Notification
    {
        public long CmsNotificationID { get; set; }
        /// <summary>
        /// A public field, not a property. When it is 0, the broadcaster sends the notification to
        /// IT managers instead of site users.
        /// </summary>
        public int CentralManagementAgentID;
        public string SiteName { get; set; }
        public string Message { get; set; }
        public NotificationLevel Level { get; set; }
        public NotificationType Type { get; set; }
        public DateTime Timestamp { get; set; }
        public bool WasFixed { get; set; }
        public bool CanBeDeleted { get; set; }
        public bool HasAction { get; set; }
        public string Username { get; set; }
        public string ImageUrl { get; set; }

        /// <summary>
        /// Virtual so that subclasses can change the styling. The base version passes only Level
        /// and an empty string.
        /// </summary>
        public virtual string CssClass
        {
            get { return NotificationUtils.GetNotificationItemListCssClass(Level, ""); }
        }

        public virtual string HintClass
        {
            get { return NotificationUtils.GetHint(Level); }
        }
    }
}
