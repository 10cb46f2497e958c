namespace ResultComparisonService.Properties
{
    /// <summary>
    /// SQL texts of this library; {n} are filled in by string.Format at the call sites.
    /// </summary>
    internal static class InternalStrings
    {
        internal const string SQL_GetMaxComparesID = "SELECT MAX([ComparesID]) AS [ComparesID] FROM [Compares]";

        /// <summary>{0}: "AND [ApplicationUserSessionID] ..." filter.</summary>
        internal const string SQL_GetCurrentSelectionIDs = "SELECT [ComputerID] FROM [CurrentSelection] WHERE [IsSelected] = 1 {0}";

        /// <summary>{0}: scheduled selection session ID, quotes already doubled.</summary>
        internal const string SQL_GetSelectionIDs = "SELECT [ComputerID] FROM [Selection] WHERE [SessionID] = '{0}'";

        /// <summary>{0}: computer ID, {1}: ResultsCategoryName.</summary>
        internal const string SQL_GetScanIDofActualResults = "SELECT [ScanIDOfActualResults] FROM [OverviewCategory] WHERE [ComputerID] = {0} AND [ResultsCategoryName] = '{1}' AND [MessageName] = 'SuccessfullyCollectedResultsCategory'";
    }
}
