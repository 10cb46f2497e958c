namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("WebApp.App_GlobalResources.Resources", typeof(Resources).Assembly));

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string IDS_Cag => ResourceManager.GetString("IDS_Cag", Culture);
        public static string IDS_Cipa => ResourceManager.GetString("IDS_Cipa", Culture);
        public static string IDS_DailyRecurrencePattern => ResourceManager.GetString("IDS_DailyRecurrencePattern", Culture);
        public static string IDS_Day => ResourceManager.GetString("IDS_Day", Culture);
        public static string IDS_Domain => ResourceManager.GetString("IDS_Domain", Culture);
        public static string IDS_EntireNetwork => ResourceManager.GetString("IDS_EntireNetwork", Culture);
        public static string IDS_Ferpa => ResourceManager.GetString("IDS_Ferpa", Culture);
        public static string IDS_First => ResourceManager.GetString("IDS_First", Culture);
        public static string IDS_Fisma => ResourceManager.GetString("IDS_Fisma", Culture);
        public static string IDS_Fourth => ResourceManager.GetString("IDS_Fourth", Culture);
        public static string IDS_Friday => ResourceManager.GetString("IDS_Friday", Culture);
        public static string IDS_GeneralReports => ResourceManager.GetString("IDS_GeneralReports", Culture);
        public static string IDS_Glba => ResourceManager.GetString("IDS_Glba", Culture);
        public static string IDS_GroupedBy => ResourceManager.GetString("IDS_GroupedBy", Culture);
        public static string IDS_GroupingAttributes => ResourceManager.GetString("IDS_GroupingAttributes", Culture);
        public static string IDS_GroupingComputersDefault => ResourceManager.GetString("IDS_GroupingComputersDefault", Culture);
        public static string IDS_GroupingDeviceModelAttribute => ResourceManager.GetString("IDS_GroupingDeviceModelAttribute", Culture);
        public static string IDS_GroupingNetworkRoleAttribute => ResourceManager.GetString("IDS_GroupingNetworkRoleAttribute", Culture);
        public static string IDS_GroupingOperatingSystemAttribute => ResourceManager.GetString("IDS_GroupingOperatingSystemAttribute", Culture);
        public static string IDS_GroupingRelayToUseAttribute => ResourceManager.GetString("IDS_GroupingRelayToUseAttribute", Culture);
        public static string IDS_GroupingUserAccountAttribute => ResourceManager.GetString("IDS_GroupingUserAccountAttribute", Culture);
        public static string IDS_Hipaa => ResourceManager.GetString("IDS_Hipaa", Culture);
        public static string IDS_Iso => ResourceManager.GetString("IDS_Iso", Culture);
        public static string IDS_Last => ResourceManager.GetString("IDS_Last", Culture);
        public static string IDS_MobileDevices => ResourceManager.GetString("IDS_MobileDevices", Culture);
        public static string IDS_Monday => ResourceManager.GetString("IDS_Monday", Culture);
        public static string IDS_MonthlyRecurrencePattern => ResourceManager.GetString("IDS_MonthlyRecurrencePattern", Culture);
        public static string IDS_Nerc => ResourceManager.GetString("IDS_Nerc", Culture);
        public static string IDS_None => ResourceManager.GetString("IDS_None", Culture);
        public static string IDS_OtherComputers => ResourceManager.GetString("IDS_OtherComputers", Culture);
        public static string IDS_OtherMobileDevices => ResourceManager.GetString("IDS_OtherMobileDevices", Culture);
        public static string IDS_Pcidss => ResourceManager.GetString("IDS_Pcidss", Culture);
        public static string IDS_Psncoco => ResourceManager.GetString("IDS_Psncoco", Culture);
        public static string IDS_RegisteredSitesFileName => ResourceManager.GetString("IDS_RegisteredSitesFileName", Culture);
        public static string IDS_RelayGroupName => ResourceManager.GetString("IDS_RelayGroupName", Culture);
        public static string IDS_RelayGrouping_OCName => ResourceManager.GetString("IDS_RelayGrouping_OCName", Culture);
        public static string IDS_RelayGrouping_RootName => ResourceManager.GetString("IDS_RelayGrouping_RootName", Culture);
        public static string IDS_RunTheReport => ResourceManager.GetString("IDS_RunTheReport", Culture);
        public static string IDS_RunUpdate => ResourceManager.GetString("IDS_RunUpdate", Culture);
        public static string IDS_Saturday => ResourceManager.GetString("IDS_Saturday", Culture);
        public static string IDS_Second => ResourceManager.GetString("IDS_Second", Culture);
        public static string IDS_Site => ResourceManager.GetString("IDS_Site", Culture);
        public static string IDS_Sox => ResourceManager.GetString("IDS_Sox", Culture);
        public static string IDS_StatusComputer => ResourceManager.GetString("IDS_StatusComputer", Culture);
        public static string IDS_StatusComputers => ResourceManager.GetString("IDS_StatusComputers", Culture);
        public static string IDS_StatusDevices => ResourceManager.GetString("IDS_StatusDevices", Culture);
        public static string IDS_StatusMultiple => ResourceManager.GetString("IDS_StatusMultiple", Culture);
        public static string IDS_Sunday => ResourceManager.GetString("IDS_Sunday", Culture);
        public static string IDS_Third => ResourceManager.GetString("IDS_Third", Culture);
        public static string IDS_Thursday => ResourceManager.GetString("IDS_Thursday", Culture);
        public static string IDS_Tuesday => ResourceManager.GetString("IDS_Tuesday", Culture);
        public static string IDS_Wednesday => ResourceManager.GetString("IDS_Wednesday", Culture);
        public static string IDS_Weekday => ResourceManager.GetString("IDS_Weekday", Culture);
        public static string IDS_WeekendDay => ResourceManager.GetString("IDS_WeekendDay", Culture);
        public static string IDS_WeeklyRecurrencePattern => ResourceManager.GetString("IDS_WeeklyRecurrencePattern", Culture);
    }
}
