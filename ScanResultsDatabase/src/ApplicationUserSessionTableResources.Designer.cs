namespace ScanResultsDatabase {
    /// <summary>
    ///   A strongly-typed resource class for the SQL text in ApplicationUserSessionTableResources.resx.
    /// </summary>
    internal class ApplicationUserSessionTableResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ScanResultsDatabase.ApplicationUserSessionTableResources", typeof(ApplicationUserSessionTableResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string SQL_InsertApplicationUserSession {
            get {
                return ResourceManager.GetString("SQL_InsertApplicationUserSession");
            }
        }
    }
}
