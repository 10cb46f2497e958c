namespace CoreService
{
    /// <summary>
    /// SQL texts of the user-session service.
    /// </summary>
    internal static class InternalStrings
    {
        internal const string SQL_GetApplicationUserSessionID = "SELECT [ApplicationUserSessionID] FROM [ApplicationUserSession] WHERE [SessionCookie] = @paramSessionCookie";

        /// <summary>The session's selection rows go first, then the session row.</summary>
        internal const string SQL_DeleteUserSession = @"DELETE FROM [CurrentSelection] WHERE [ApplicationUserSessionID] = @paramApplicationUserSessionID;
DELETE FROM [ApplicationUserSession] WHERE [ApplicationUserSessionID] = @paramApplicationUserSessionID";

        /// <summary>Adds the computer, unselected, to every session's selection that lacks it.</summary>
        internal const string SQL_AddComputerToCurrentSelection = @"INSERT INTO [CurrentSelection] ([ApplicationUserSessionID], [ComputerID], [IsSelected], [IsFilteredOut])
SELECT [ApplicationUserSessionID], @paramComputerID, 0, 0 FROM [ApplicationUserSession]
WHERE NOT EXISTS (SELECT 1 FROM [CurrentSelection] WHERE [CurrentSelection].[ApplicationUserSessionID] = [ApplicationUserSession].[ApplicationUserSessionID] AND [ComputerID] = @paramComputerID2)";
    }
}
