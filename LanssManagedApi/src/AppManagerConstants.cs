namespace LanssManagedApi
{
    /// <summary>
    /// Application Manager component names and keys within the Isull database
    /// </summary>
    public static class AppManagerConstants
    {

        /// <summary>
        /// The 'component' name for component information within the SimpleConfig database
        /// </summary>
        public static string CFG_ATTSERVICE_SERVICEABILITY = "Serviceability";

        /// <summary>
        /// The component that holds the service's start time in SimpleConfig
        /// </summary>
        public static string CFG_ATTSERVICE_START_TS = "ServiceStartTimestamp";

    }
}
