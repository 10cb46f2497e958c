namespace ScanResultsDatabase {
    /// <summary>
    ///   A strongly-typed resource class for the SQL text in AntispywareRecentlyDetectedThreatTableResources.resx.
    /// </summary>
    internal class AntispywareRecentlyDetectedThreatTableResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ScanResultsDatabase.AntispywareRecentlyDetectedThreatTableResources", typeof(AntispywareRecentlyDetectedThreatTableResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string QRY_GetAntispywareRecentlyDetectedThreat {
            get {
                return ResourceManager.GetString("QRY_GetAntispywareRecentlyDetectedThreat");
            }
        }
    }
}
