namespace CoreService
{
    using Logging;
    using ScanResultsDatabase.Queries;
    using HubBetweenProducts.Interfaces;
    using System.Data.OleDb;
    using System.Reflection;
    using Dependency;
    using HubBetweenProducts;

    public class UserSessionManagementService : IUserSessionManagementService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ApplicationUserSessionTable applicationUserSessionTable;
        private readonly CurrentSelectionTable currentSelectionTable;

        public UserSessionManagementService()
        {
            ISqlGateway sqlGateway = SqlGatewayManager.CreateSqlGateway();
            applicationUserSessionTable = new ApplicationUserSessionTable(sqlGateway);
            currentSelectionTable = new CurrentSelectionTable(sqlGateway);
        }

        public int CreateUserSession(string sessionId)
        {
            Log.DebugFormat(">> {0}", sessionId);
            int returnValue = applicationUserSessionTable.Add(sessionId);
            currentSelectionTable.AddApplicationUserSession(returnValue);
            Log.DebugFormat("<< Created session with DB ID {0}.", returnValue);
            return returnValue;
        }

        public bool DeleteUserSession(string sessionId)
        {
            IGenericDbConnection genericDbConnection = IocContainer.Resolve<IGenericDbConnection>();

            object getApplicationUserSessionIDResult = genericDbConnection.ExecuteScalar(
                InternalStrings.SQL_GetApplicationUserSessionID,
                new OleDbParameter("@paramSessionCookie", sessionId));

            bool removedSomething = genericDbConnection.ExecuteNonQuery(
                InternalStrings.SQL_DeleteUserSession,
                new OleDbParameter("@paramApplicationUserSessionID", getApplicationUserSessionIDResult)) > 0;

            if (removedSomething)
            {
                Log.InfoFormat("Removed from database record with applicationUserSessionID {0}.", getApplicationUserSessionIDResult);
            }
            else
            {
                Log.Info("There are no sessions to remove from database.");
            }

            return removedSomething;
        }

        public bool UpdateSessionsForNewComputer(long computerID)
        {
            Log.DebugFormat(">> {0}", computerID);

            IGenericDbConnection genericDbConnection = IocContainer.Resolve<IGenericDbConnection>();

            genericDbConnection.ExecuteScalar(
                InternalStrings.SQL_AddComputerToCurrentSelection,
                new OleDbParameter("@paramComputerID", computerID),
                new OleDbParameter("@paramComputerID2", computerID));

            return true;
        }
    }
}
