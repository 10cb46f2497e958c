namespace DBPostProcessor
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using Branding;
    using Dependency;
    using HubBetweenProducts;
    using HubBetweenProducts.Interfaces;
    using Logging;
    using ResultComparisonService;

    /// <summary>
    /// Post processor for the DB.
    /// After upgrade we need rows UIDs, computer hash, etc generated. This class contains methods that take care of these.
    /// </summary>
    public class DBPostProcessor
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IGenericDbConnection genericDbConnection;
        private readonly ISqlGateway sqlGateway;
        private readonly HashQuery hashQuery;
        private readonly DBStructure dbStructure;
        private readonly DataCentralizationSentTable_TableManager dataCentralizationSentTable_TableManager;

        public DBPostProcessor()
            : this(string.Empty)
        {
        }

        public DBPostProcessor(string connectionString)
        {
            // The connection comes from the container, so an empty connection string keeps
            // whatever string it already holds; only a non-empty one overrides it.
            this.genericDbConnection = IocContainer.Resolve<IGenericDbConnection>();
            if (!string.IsNullOrEmpty(connectionString))
            {
                this.genericDbConnection.SetString(connectionString);
            }

            // Exceptions are turned on so failing queries surface in the catch blocks of the
            // public methods, which log them and return the query count reached so far.
            this.genericDbConnection.AllowThrowingExceptions = true;
            this.sqlGateway = this.genericDbConnection.GetSqlGateway();

            this.dataCentralizationSentTable_TableManager = new DataCentralizationSentTable_TableManager(this.genericDbConnection);

            // Search for the strucutre.
            string defaultStructureFileName = BrandingFactory.Make().GetString(BrandingID.ApplicationDataPath) + "toolcfg_maintenance.xml";
            // The same maintenance XML file is read twice: once as an XmlDocument for the hash
            // queries and once as raw text for the table structure. A missing or malformed file
            // throws here, from the constructor.
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(defaultStructureFileName);

            this.hashQuery = new HashQuery(xmlDoc);

            // Load the same XML for getting the UID field names and custom rules for table relations.
            this.dbStructure = new DBStructure(File.ReadAllText(defaultStructureFileName));
        }

        /// <summary>
        /// Processes all computers in the DB. Necessary for the migration, the UID, and the hash generation.
        /// </summary>
        public void ProcessComputersAfterUpgrade()
        {
            Log.Debug(">>");

            try
            {
                Stopwatch stopwatch = Stopwatch.StartNew();

                // UIDs are generated before hashes, since the hash pass and the later row
                // identifier placement work on rows that already carry them.
                int queryCount = this.GenerateUids();
                queryCount += this.GenerateHash();

                stopwatch.Stop();
                Log.InfoFormat("Ran {0} queries and took {1} ms.", queryCount, stopwatch.ElapsedMilliseconds);
            }
            catch (Exception ex)
            {
                // Any failure is only logged, so a partial upgrade is not reported to the caller.
                Log.Error(ex);
            }

            Log.Debug("<<");
        }

        /// <summary>
        /// Generates hash for the row based tables. -Uid tables.
        /// Only computer based tables (eg. Drives) won't be processed.
        /// </summary
        /// <param name="scanID">The scan ID.</param>
        /// <returns>The number of queries that were ran.</returns>
        public int GenerateHashForOneComputer(long scanID)
        {
            return this.GenerateHashForOneComputer(scanID, false);
        }

        /// <summary>
        /// Generates hash for the row based tables. -Uid tables.
        /// Only computer based tables (eg. Drives) won't be processed.
        /// </summary
        /// <param name="scanID">The scan ID.</param>
        /// <param name="alsoGenerateRowUid">if set to <c>true</c> [migration].</param>
        /// <returns>The number of queries that were ran.</returns>
        public int GenerateHashForOneComputer(long scanID, bool alsoGenerateRowUid)
        {
            int queryCount = 0;

            try
            {
                Stopwatch stopwatch = Stopwatch.StartNew();

                var builder = new RowHashBuilder(this.genericDbConnection);
                string query = this.hashQuery.GetScanBasedRowContentQuery(scanID);
                // The scan-based query is run with deadlock retry, unlike the computer-based
                // query, because it covers every row of the scan.
                DataSet dataSet = this.genericDbConnection.GetDataSetRetryOnDeadlock(query, new OleDbParameter[0]);

                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        string tableName = row.Field<string>("TableName");
                        string idName = row.Field<string>("IdName");
                        long rowID = row.GetField<long>("RowID");
                        // UidName is returned in brackets; they are stripped here because
                        // UpdateQueryGenerator adds its own brackets around the field name.
                        string uidName = row.Field<string>("UidName").TrimStart('[').TrimEnd(']');
                        string rowContent = row.Field<string>("RowContent");
                        // RowContent2 is appended to RowContent, so the hashed text is the two
                        // columns joined with no separator.
                        rowContent += row.Field<string>("RowContent2");

                        // Some tables add content that is not in the row itself; for Drives this
                        // is the free space bucket, so a change in that bucket changes the hash.
                        if (DBTable.IsSpeciallyProcessedTable(tableName))
                        {
                            rowContent += this.GetExtraRowContentForSpeciallyProcessedTable(tableName, idName, rowID);
                        }

                        builder.AddRow(tableName, idName, rowID, rowContent, uidName);
                    }
                }

                // Tree rows are merged before duplicates are told apart, so duplicate detection
                // sees the merged content.
                builder.MergeTreeRows();
                builder.DistinguishDuplicateRows();

                // When alsoGenerateRowUid is true the row UIDs are saved together with the hashes.
                if (!alsoGenerateRowUid)
                {
                    queryCount = builder.SaveToDB("Hash", false);
                }
                else
                {
                    queryCount = builder.SaveToDB("Hash", true);
                }

                stopwatch.Stop();
                string text = string.Format(
                    "GenerateHashForOneComputer having scanID {0}, using {1} queries, required {2} ms.",
                    scanID,
                    queryCount,
                    stopwatch.ElapsedMilliseconds);

                Log.Info(text);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return queryCount;
        }

        /// <summary>
        /// Generates hash for the computer based tables.
        /// </summary>
        /// <param name="scanID">The scan ID.</param>
        /// <returns>The number of queries that were ran.</returns>
        public int GenerateHashForComputerBasedTables(long scanID)
        {
            int queryCount = 0;

            try
            {
                Stopwatch stopwatch = Stopwatch.StartNew();

                // A missing scan or an empty ComputerID both come back as 0, which is treated as
                // "nothing to do".
                long computerID = this.sqlGateway.GetField<long>(string.Format(Properties.InternalStrings.GetComputerIDForScanID, scanID), string.Empty, new OleDbParameter[0]);

                if (computerID == 0)
                {
                    Log.WarnFormat("Row from table Scan with ScanID={0} does not exist or does not have field ComputerID populated.", scanID);
                    return queryCount;
                }

                var builder = new RowHashBuilder(this.genericDbConnection);
                string query = this.hashQuery.GetComputerBasedRowContentQuery(computerID);

                DataSet dataSet = this.genericDbConnection.GetDataSet(query, new OleDbParameter[0]);
                if (dataSet.HasRows())
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        string tableName = row.Field<string>("TableName");
                        string idName = row.Field<string>("IdName");
                        long rowID = row.GetField<long>("RowID");
                        string rowContent = row.Field<string>("RowContent");
                        rowContent += row.Field<string>("RowContent2");

                        // Computer-wide rows have no UID field, so an empty UID name is passed and
                        // no UID column is written for them.
                        builder.AddRow(tableName, idName, rowID, rowContent, string.Empty);
                    }
                }

                builder.MergeTreeRows();
                builder.DistinguishDuplicateRows();

                // Computer-wide hashes go to ActualHash, while per-scan row hashes go to Hash.
                queryCount = builder.SaveToDB("ActualHash", false);

                // The deleted-record hashes are written under the same column name as the row
                // hashes, so both stay in step for one computer.
                this.GenerateAndWriteHashesForDeletedRecords(computerID, "ActualHash");

                stopwatch.Stop();
                string text = string.Format(
                    "GenerateHashForComputerBasedTables having computerID {0}, using {1} queries, required {2} ms.",
                    computerID,
                    queryCount,
                    stopwatch.ElapsedMilliseconds);

                Log.InfoFormat(text);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return queryCount;
        }

        /// <summary>
        /// Centralized hash uses a new approach. It uses the sent rows to generate hash, there is a nightly SQL job for malintaining this.
        /// However when a record without any russ identifier values gets deleted, the SQL job is unable to reliably remove it from the sent rows.
        /// We `lock` sent rows that does not have any russ identifier value, and never remove them. But we cannot calculate hash this way, because we won't be able to tell if a row was deleted.
        /// This method is necessary for such rows to calculate a hash that will be used before sending. (Eg.: how hash is a deleted ComputerGroup row will be calculated). 
        /// </summary>
        /// <param name="computerID">The computer ID.</param>
        /// <param name="columnName">Name of the column.</param>
        public void GenerateAndWriteHashesForDeletedRecords(long computerID, string columnName)
        {
            // Both hashes are computed before either is written, so a query failure leaves neither
            // table's stored hash changed.
            string hash_ComputerGroup = this.GetHashForDeletedRecords_ForTableComputerGroup(computerID);
            string hash_ComputerSetting = this.GetHashForDeletedRecords_ForTableComputerSetting(computerID);

            this.dataCentralizationSentTable_TableManager.InsertOrUpdateHashForDeletedRecords(computerID, "ComputerGroup", columnName, hash_ComputerGroup);
            this.dataCentralizationSentTable_TableManager.InsertOrUpdateHashForDeletedRecords(computerID, "ComputerSetting", columnName, hash_ComputerSetting);
        }

        /// <summary>
        /// Gets the hash for deleted records. ::lock rows into hash that have no Russ identifier fields. (Select fields are defined in HashQuery.cs.)
        /// Can't hash anything else becuase we won't be able to tell if a field was deleted because of this.
        /// </summary>
        /// <param name="computerID">The computer ID.</param>
        /// <returns>The lock rows into hash.</returns>
        public string GetHashForDeletedRecords_ForTableComputerGroup(long computerID)
        {
            string hash = string.Empty;

            string IntegratedQueryThatCantFindDeletedRowsFromCentralizedHashing = string.Format(
                 @"SELECT [ComputerGroup].[Name],
[ComputerGroup].[ParentGroupID], [ComputerGroup].[IsInvisible], [GroupDetail].*
FROM ([ComputerToGroup] INNER JOIN [ComputerGroup] ON [ComputerGroup].[ComputerGroupID]=[ComputerToGroup].[ComputerGroupID])
INNER JOIN [GroupDetail] ON [ComputerGroup].[ComputerGroupID]=[GroupDetail].[ComputerGroupID]
WHERE [ComputerToGroup].[ComputerID]={0}",
                 computerID);

            DataSet dataSet = this.genericDbConnection.GetDataSet(IntegratedQueryThatCantFindDeletedRowsFromCentralizedHashing, new OleDbParameter[0]);
            // With no rows the table is still present and is hashed; an empty string is returned
            // only when no table comes back at all.
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                var hashFDT = new HashForDataTable();
                hash = hashFDT.GetHash(dataSet.Tables[0]);
            }

            return hash;
        }

        /// <summary>
        /// Gets the hash for deleted records. ::lock rows into hash that have no Russ identifier fields. (Select fields are defined in HashQuery.cs.)
        /// Can't hash anything else becuase we won't be able to tell if a field was deleted because of this.
        /// </summary>
        /// <param name="computerID">The computer ID.</param>
        /// <returns>The lock rows into hash.</returns>
        public string GetHashForDeletedRecords_ForTableComputerSetting(long computerID)
        {
            string hash = string.Empty;

            string IntegratedQueryThatCantFindDeletedRowsFromCentralizedHashing = string.Format(
                 @"SELECT [CategoryName], [ItemName] FROM [ComputerSetting]
WHERE [ComputerID]={0}
AND ([SentHash] IS NOT NULL)",
                 computerID);

            DataSet dataSet = this.genericDbConnection.GetDataSet(IntegratedQueryThatCantFindDeletedRowsFromCentralizedHashing, new OleDbParameter[0]);
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                var hashFDT = new HashForDataTable();
                hash = hashFDT.GetHash(dataSet.Tables[0]);
            }

            return hash;
        }

        /// <summary>
        /// Generates the UIDs.
        /// </summary>
        /// <returns>The number of queries that were ran.</returns>
        private int GenerateUids()
        {
            // The generator makes query for UID generaton if table has a UID field.
            var generator = new NonScanTableBasedUidGenerator(this.genericDbConnection, this.dbStructure, "ComputerGroup");
            return generator.GenerateData();
        }

        /// <summary>
        /// Generates the hash.
        /// </summary>
        /// <returns>The number of queries that were ran.</returns>
        private int GenerateHash()
        {
            // Each scan ID is visited twice: all hashes are built first, then row identifiers and
            // computer IDs are placed in a second loop over the same rows.
            DataSet dataSet = this.genericDbConnection.GetDataSet(Properties.InternalStrings.GetAllScanIDsFromOverview, new OleDbParameter[0]);

            int queryCount = 0;
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    long scanID = row.GetField<long>("ScanID");
                    queryCount += this.GenerateHashForOneComputer(scanID);
                    // The query count from computer-based tables is not added to the total
                    // reported by ProcessComputersAfterUpgrade.
                    this.GenerateHashForComputerBasedTables(scanID);
                }

                var resultComparisonService = new ResultComparisonService(string.Empty, this.genericDbConnection);
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    long scanID = row.GetField<long>("ScanID");
                    resultComparisonService.PlaceRowIdentifiersForNewItems(scanID);
                    resultComparisonService.UpdateTablesComputerID(scanID);
                }
            }

            return queryCount;
        }

        /// <summary>
        /// Gets the extra row content for table Drives.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="idName">Name of the identifier.</param>
        /// <param name="rowID">The row identifier.</param>
        /// <returns>
        /// Extra row content for table Drives.
        /// </returns>
        private string GetExtraRowContentForSpeciallyProcessedTable(string tableName, string idName, long rowID)
        {
            string rowContent = string.Empty;

            try
            {
                // Drives is the only specially processed table handled; any other name gets an
                // empty string and a warning.
                if (tableName == "Drives")
                {
                    // For a drive row we want to add this kind of string: 'e8107fe2-17a3-4147-94a9-09b375613f1b###85',
                    // where '85' is the percentage of remaining hard drive space.
                    string query = string.Format(
                        "SELECT [FreeSpace], [TotalSpace] FROM {0} WHERE {1} = {2}",
                        tableName,
                        idName,
                        rowID);

                    DataSet dataSet = this.genericDbConnection.GetDataSet(query, new OleDbParameter[0]);
                    // Extra content is added only when exactly one row matches the ID; zero or
                    // several rows add nothing.
                    if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count == 1)
                    {
                        DataRow row = dataSet.Tables[0].Rows[0];
                        long freeSpaceNumber;
                        long totalSpaceNumber;

                        // FreeSpace and TotalSpace are read as strings; if either is not a whole
                        // number, nothing is added.
                        if (long.TryParse(row.Field<string>("FreeSpace"), out freeSpaceNumber)
                            && long.TryParse(row.Field<string>("TotalSpace"), out totalSpaceNumber))
                        {
                            // The division is integer division before the conversion to double, so
                            // the fraction is already dropped. For example free 850 and total 1000
                            // gives 85, then 85 / 10 gives 8, so "###8" is added. A TotalSpace of
                            // 0 throws and is caught and logged, and the content stays empty.
                            double freeSpacePercentage = (100 * freeSpaceNumber) / totalSpaceNumber;

                            // Percentages are rounded down to the closest 10.
                            rowContent = @"###" + (int)(freeSpacePercentage / 10);
                        }
                    }
                }
                else
                {
                    Log.WarnFormat("Unprocessed special table '{0}'", tableName);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return rowContent;
        }
    }
}
