namespace ReporterOP
{
    /// <summary>
    /// SQL of the reporting back end. The QRY_TRG_ inserts fill the [Selection] table for one
    /// report session: they take the session ID and timestamp as the two parameters (?) and end in
    /// a WHERE clause, so a filter " AND (...)" can be appended. [%InstallID%] is replaced by
    /// QAndFUtils.InsertInstallIDInQuery. [Computer].[Type] 2 is a mobile device.
    /// </summary>
    internal static class QueriesStrings
    {
        private const string InsertSelection = "INSERT INTO [Selection] ([ComputerID], [SessionID], [Timestamp]) SELECT DISTINCT [Computer].[ComputerID], ?, ? FROM ";
        private const string NotYetSelected = "[Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [Selection] WHERE {1}) ";
        private const string InGroup = "[Computer] INNER JOIN [ComputerToGroup] ON [ComputerToGroup].[ComputerID] = [Computer].[ComputerID] WHERE ";

        /// <summary>{0}: the session condition.</summary>
        public const string QRY_TRG_AddEntireNetwork = InsertSelection + "[Computer] WHERE ISNULL([Computer].[Type], 0) <> 2 AND [Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [Selection] WHERE {0}) ";
        /// <summary>{0}: the user's site IDs, comma separated; {1}: the session condition.</summary>
        public const string QRY_TRG_AddEntireNetworkPerUser = InsertSelection + "[Computer] INNER JOIN [ComputerToCentralManagementAgent] ON [ComputerToCentralManagementAgent].[ComputerID] = [Computer].[ComputerID] WHERE [ComputerToCentralManagementAgent].[CentralManagementAgentID] IN ({0}) AND ISNULL([Computer].[Type], 0) <> 2 AND " + NotYetSelected;
        /// <summary>{0}: the computers as an OR of [Computer].[ComputerID] conditions; {1}: the session condition.</summary>
        public const string QRY_TRG_AddComputer = InsertSelection + "[Computer] WHERE ({0}) AND " + NotYetSelected;
        /// <summary>{0}: the group ID; {1}: the session condition.</summary>
        public const string QRY_TRG_AddGroup = InsertSelection + InGroup + "[ComputerToGroup].[ComputerGroupID] = {0} AND " + NotYetSelected;
        /// <summary>{0}: the site (central management agent) ID; {1}: the session condition.</summary>
        public const string QRY_TRG_AddSite = InsertSelection + "[Computer] INNER JOIN [ComputerToCentralManagementAgent] ON [ComputerToCentralManagementAgent].[ComputerID] = [Computer].[ComputerID] WHERE [ComputerToCentralManagementAgent].[CentralManagementAgentID] = {0} AND " + NotYetSelected;
        /// <summary>{0}: the group ID; {1}: the site ID; {2}: the session condition.</summary>
        public const string QRY_TRG_AddGroupInSite = InsertSelection + "([Computer] INNER JOIN [ComputerToGroup] ON [ComputerToGroup].[ComputerID] = [Computer].[ComputerID]) INNER JOIN [ComputerToCentralManagementAgent] ON [ComputerToCentralManagementAgent].[ComputerID] = [Computer].[ComputerID] WHERE [ComputerToGroup].[ComputerGroupID] = {0} AND [ComputerToCentralManagementAgent].[CentralManagementAgentID] = {1} AND [Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [Selection] WHERE {2}) ";
        /// <summary>{0}: the session condition. Computers in no group.</summary>
        public const string QRY_TRG_OtherComputers = InsertSelection + "[Computer] WHERE ISNULL([Computer].[Type], 0) <> 2 AND [Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [ComputerToGroup] WHERE [ComputerID] IS NOT NULL) AND [Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [Selection] WHERE {0}) ";
        /// <summary>{0}: the session condition.</summary>
        public const string QRY_TRG_AddAllMobileDevices = InsertSelection + "[Computer] WHERE [Computer].[Type] = 2 AND [Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [Selection] WHERE {0}) ";
        /// <summary>{0}: the session condition. Mobile devices in no group.</summary>
        public const string QRY_TRG_OtherMobileDevices = InsertSelection + "[Computer] WHERE [Computer].[Type] = 2 AND [Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [ComputerToGroup] WHERE [ComputerID] IS NOT NULL) AND [Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [Selection] WHERE {0}) ";
        /// <summary>{0}: the session condition; {1}, {2}: the first and last address as numbers; {3}: the filter.</summary>
        public const string QRY_TRG_SQL_AddIPRange = InsertSelection + "[Computer] WHERE PARSENAME([Computer].[IP], 4) IS NOT NULL AND CAST(PARSENAME([Computer].[IP], 4) AS BIGINT) * 16777216 + CAST(PARSENAME([Computer].[IP], 3) AS BIGINT) * 65536 + CAST(PARSENAME([Computer].[IP], 2) AS BIGINT) * 256 + CAST(PARSENAME([Computer].[IP], 1) AS BIGINT) BETWEEN {1} AND {2} AND [Computer].[ComputerID] NOT IN (SELECT [ComputerID] FROM [Selection] WHERE {0}){3}";
        /// <summary>The session ID is the only parameter.</summary>
        public const string QRY_TRG_CountComputersInSelection = "SELECT COUNT(*) FROM [Selection] WHERE [SessionID] = ?";
        /// <summary>{0}: the basic filter condition on [ComputerLatestData] (DashFiltersValue.GetQueries).</summary>
        public const string QRY_TRG_BasicFilter = "SELECT [ComputerID] FROM [ComputerLatestData] WHERE {0}";
        /// <summary>{0}: the selection table; {1}: the install ID; {2}: the session ID.</summary>
        public const string QRY_TRG_CleanUp = "DELETE FROM {0} WHERE [SessionID] = '{2}'";

        public const string QRY_GetGroups = "SELECT [ComputerGroupID], [Name] FROM [ComputerGroup] ORDER BY [Name]";
        public const string QRY_CompsList = "SELECT [ComputerID], [Name], [IP] FROM [Computer] ORDER BY [Name]";
        public const string QRY_AccessSelectionProducts = "SELECT DISTINCT [AppInstalled].[AppName] FROM ([AppInstalled] INNER JOIN [AppInstalledToScan] ON [AppInstalledToScan].[AppInstalledID] = [AppInstalled].[AppInstalledID]) INNER JOIN [CurrentSelection] ON [CurrentSelection].[ComputerID] = [AppInstalledToScan].[ComputerID] ORDER BY [AppInstalled].[AppName]";
        public const string QRY_SQLSelectionProducts = QRY_AccessSelectionProducts;

        private const string ScansEntry = "SELECT TOP 1 [ScansID], [ScanTarget], [Profile], [CreatedOn] FROM [Scans] ";
        public const string QRY_GetLastScansEntry = ScansEntry + "ORDER BY [CreatedOn] DESC";
        /// <summary>{0}: the scans ID, a number.</summary>
        public const string QRY_GetSpecificScansEntry = ScansEntry + "WHERE [ScansID] = {0}";
        public const string QRY_GetLastScansScansID = "SELECT TOP 1 [ScansID] FROM [Scans] ORDER BY [CreatedOn] DESC";
        /// <summary>{0}: the scans ID, quotes doubled.</summary>
        public const string QRY_GetScansIDDetails = "SELECT * FROM [Scans] WHERE [ScansID] = '{0}'";
    }
}
