namespace ScanResultsDatabase {
    /// <summary>
    ///   A strongly-typed resource class for the SQL text in DiskEncryptionLocationTableResources.resx.
    /// </summary>
    internal class DiskEncryptionLocationTableResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ScanResultsDatabase.DiskEncryptionLocationTableResources", typeof(DiskEncryptionLocationTableResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string QRY_GetDiskEncryptionLocations {
            get {
                return ResourceManager.GetString("QRY_GetDiskEncryptionLocations");
            }
        }
    }
}
