namespace ScanResultsDatabase {
    /// <summary>
    ///   A strongly-typed resource class for the SQL text in CurrentSelectionTableResources.resx.
    /// </summary>
    internal class CurrentSelectionTableResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ScanResultsDatabase.CurrentSelectionTableResources", typeof(CurrentSelectionTableResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string SQL_PopulateCurrentSelection {
            get {
                return ResourceManager.GetString("SQL_PopulateCurrentSelection");
            }
        }
    }
}
