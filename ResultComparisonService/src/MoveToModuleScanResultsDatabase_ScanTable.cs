using HubBetweenProducts.Interfaces;

namespace ResultComparisonService
{
    public class MoveToModuleScanResultsDatabase_ScanTable
    {
        private readonly IGenericDbConnection genericDbConnection;
        
        public MoveToModuleScanResultsDatabase_ScanTable(IGenericDbConnection genericDbConnection)
        {
            this.genericDbConnection = genericDbConnection;
        }

        public long GetComputerID(long scanID)
        {
            string sqlQuery = string.Format("SELECT [ComputerID] FROM [Scan] WHERE [ScanID]={0}",
                scanID);

            long computerID = genericDbConnection.GetField<long>(sqlQuery);

            return computerID;
        }

        public void GetPreviousAndFollowingScanID(long scanID, out long previousScanID, out long followingScanID)
        {
            long computerID = GetComputerID(scanID);

            string sqlQuery = "SELECT TOP 1 [ScanID] FROM [Scan]\r\nINNER JOIN [Scans] ON [Scans].[ScansID]=[Scan].[ScansID]\r\nWHERE [Scan].[ComputerID]={0} AND [Scan].[ScanEnded]=1\r\nAND [Scans].[CreatedOn] {1} (SELECT [CreatedOn] FROM [Scans] INNER JOIN [Scan] ON [Scans].[ScansID]=[Scan].[ScansID] WHERE [Scan].[ScanID]={2})\r\nORDER BY [Scans].[CreatedOn] {3}";

            string prepared_SqlQuery = string.Format(sqlQuery,
                computerID,
                "<",
                scanID,
                "DESC");
            previousScanID = genericDbConnection.GetField<long?>(prepared_SqlQuery) ?? 0;

            prepared_SqlQuery = string.Format(sqlQuery,
                computerID,
                ">",
                scanID,
                "ASC");
            followingScanID = genericDbConnection.GetField<long?>(prepared_SqlQuery) ?? 0;
        }
    }
}
