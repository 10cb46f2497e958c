namespace WebApp.Areas.Notifications.NotificationsResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class NotificationsResources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.Areas.Notifications.NotificationsResources.NotificationsResources", typeof(NotificationsResources).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string IDS_DateTime => ResourceManager.GetString("IDS_DateTime", Culture);
        internal static string IDS_Message => ResourceManager.GetString("IDS_Message", Culture);
        internal static string IDS_Type => ResourceManager.GetString("IDS_Type", Culture);
    }
}
