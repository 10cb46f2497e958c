namespace WebApp.Areas.Settings.SettingsResources.Sites {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class SitesQueries {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.Areas.Settings.SettingsResources.Sites.SitesQueries", typeof(SitesQueries).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string SQL_Editable_Fields => ResourceManager.GetString("SQL_Editable_Fields", Culture);
        internal static string SQL_GetSites => ResourceManager.GetString("SQL_GetSites", Culture);
    }
}
