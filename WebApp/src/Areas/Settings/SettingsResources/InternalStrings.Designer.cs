namespace WebApp.Areas.Settings.SettingsResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class InternalStrings {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.Areas.Settings.SettingsResources.InternalStrings", typeof(InternalStrings).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string SQL_CentralManagementAgent_Insert => ResourceManager.GetString("SQL_CentralManagementAgent_Insert", Culture);
        internal static string SQL_CountRegisteredSites => ResourceManager.GetString("SQL_CountRegisteredSites", Culture);
        internal static string SQL_GetCentralManagementAgent => ResourceManager.GetString("SQL_GetCentralManagementAgent", Culture);
        internal static string SQL_UpdateTimeOfLastRequest => ResourceManager.GetString("SQL_UpdateTimeOfLastRequest", Culture);
    }
}
