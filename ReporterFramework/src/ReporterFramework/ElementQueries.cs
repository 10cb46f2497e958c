namespace ReporterFramework
{
    /// <summary>
    /// The category fields of a clicked report element, read by LinkClickedManager to select the
    /// element in its analyze page; {0} is the element's numeric row ID (ElementDBData.TableFieldValue).
    /// The product's schema is not in this code: table and column names follow the scan tables the
    /// data centralization part names, the columns are guesses.
    /// </summary>
    internal static class ElementQueries
    {
        // [0] vulnerability ID
        public const string QRY_CAT_Vulns = "SELECT [VulnerabilityID] FROM [VulnerabilityToScan] WHERE [ID] = {0}";
        // [0] bulletin ID, [1] title, [2] patch type (9 for a service pack)
        public const string QRY_CAT_Missing = "SELECT [BulletinID], [Title], [PatchType] FROM [PatchToScan] WHERE [ID] = {0}";
        public const string QRY_CAT_Installed = QRY_CAT_Missing;
        // [0] port number, [1] protocol (0 for TCP)
        public const string QRY_CAT_Ports = "SELECT [Port], [Protocol] FROM [PortToScan] WHERE [ID] = {0}";
        // [0] the element's name
        public const string QRY_CAT_Shares = "SELECT [Name] FROM [Shares] WHERE [ID] = {0}";
        public const string QRY_CAT_Users = "SELECT [Name] FROM [UserToScan] WHERE [ID] = {0}";
        public const string QRY_CAT_Groups = "SELECT [Name] FROM [GroupToScan] WHERE [ID] = {0}";
        public const string QRY_CAT_LoggedOnUsers = "SELECT [Name] FROM [LoggedOnUsers] WHERE [ID] = {0}";
        public const string QRY_CAT_Drives = "SELECT [Name] FROM [Drives] WHERE [ID] = {0}";
        public const string QRY_CAT_Services = "SELECT [Name] FROM [ServiceToScan] WHERE [ID] = {0}";
        public const string QRY_CAT_Sessions = "SELECT [Name] FROM [Session] WHERE [ID] = {0}";
        public const string QRY_CAT_Processes = "SELECT [Name] FROM [ProcessToScan] WHERE [ID] = {0}";
    }
}
