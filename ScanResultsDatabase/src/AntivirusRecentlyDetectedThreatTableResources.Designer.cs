namespace ScanResultsDatabase {
    /// <summary>
    ///   A strongly-typed resource class for the SQL text in AntivirusRecentlyDetectedThreatTableResources.resx.
    /// </summary>
    internal class AntivirusRecentlyDetectedThreatTableResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ScanResultsDatabase.AntivirusRecentlyDetectedThreatTableResources", typeof(AntivirusRecentlyDetectedThreatTableResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string QRY_GetAntivirusRecentlyDetectedThreat {
            get {
                return ResourceManager.GetString("QRY_GetAntivirusRecentlyDetectedThreat");
            }
        }
    }
}
