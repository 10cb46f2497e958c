/*
 * Computes differences between scan results and writes them to the database. It works either as
 * overview history for one new scan or as a baseline comparison of one computer against a
 * selection of computers. Both paths fill oldScanIds and newScanIds with per-category scan IDs,
 * then CompareTwoOverviewsAndGenerateRowUids runs one full-join query and bulk-inserts the
 * difference rows. The shouldPopulateTableOverviewComparison flag picks the target table and
 * whether row UIDs are carried over. The scan path also stamps GUIDs on rows that still lack one
 * and moves ComputerID markers onto the newest scan's rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Branding;
using Logging;
using NetFrameworkExtension;
using ResultComparisonService.Model;
using ManagedDynamicLinking;
using Dependency;

namespace ResultComparisonService
{
    #region import/export

    public class ResultComparisonService
    {
        /// <summary>
        /// Supplies comparison line titles, the tables for each comparison type and the formatter
        /// for the new-computer message; it is also handed to InsertQuery and
        /// ComparisonFullJoinQuery.
        /// </summary>
        private readonly ComparisonConfigurationFile comparisonConfigurationFile = new ComparisonConfigurationFile();

        // Default values in case comparison options are not specified.
        private List<ComparisonCategory> comparisonCategories = new List<ComparisonCategory>();
        /// <summary>
        /// Empty until Initialize runs; with no options XML it gets every ChangeType value, and
        /// CreateBaselineComparison does nothing while it is empty.
        /// </summary>
        private List<ChangeType> changeTypes = new List<ChangeType>();
        /// <summary>
        /// Kept verbatim so a baseline comparison can store it in its new Compares row.
        /// </summary>
        private string optionsXml = String.Empty;

        /// <summary>
        /// Maps each results category to the scan ID holding its results on the newer side; filled
        /// by the compare helpers, read by ComparisonFullJoinQuery and passed to
        /// SavePayloadForOneComputer.
        /// </summary>
        private Dictionary<ResultsCategoryName, long> newScanIds = new Dictionary<ResultsCategoryName, long>();
        /// <summary>
        /// Same mapping for the older or baseline side.
        /// </summary>
        private Dictionary<ResultsCategoryName, long> oldScanIds = new Dictionary<ResultsCategoryName, long>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ResultComparisonService"/> class.
        /// </summary>
        /// <param name="optionsXml">The options xml.</param>
        public ResultComparisonService(string optionsXml)
        {
            // The connection comes from the IoC container here, while the other constructor takes
            // it from the caller.
            IGenericDbConnection paramGenericDbConnection = IocContainer.Resolve<IGenericDbConnection>();
            // Makes the resolved connection report database errors by throwing; the second
            // constructor leaves this setting as the caller configured it.
            paramGenericDbConnection.AllowThrowingExceptions = true;
            Initialize(optionsXml, paramGenericDbConnection);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResultComparisonService"/> class.
        /// </summary>
        /// <param name="optionsXml">The options xml.</param>
        /// <param name="genericDbConnection">The generic database connection.</param>
        public ResultComparisonService(string optionsXml, IGenericDbConnection genericDbConnection)
        {
            Initialize(optionsXml, genericDbConnection);
        }

        #region private

        /// <summary>
        /// Initializes the specified param options xml.
        /// </summary>
        /// <param name="paramOptionsXml">The options xml.</param>
        /// <param name="paramGenericDbConnection">The generic database connection.</param>
        private void Initialize(string paramOptionsXml, IGenericDbConnection paramGenericDbConnection)
        {
            // Connection and gateway are stored before the helpers below are built from the same
            // connection.
            optionsXml = paramOptionsXml;
            genericDbConnection = paramGenericDbConnection;
            sqlGateway = genericDbConnection.GetSqlGateway();
            // A non-empty options XML replaces both default lists outright; a null or empty one
            // selects every category and change type.
            if (!string.IsNullOrEmpty(paramOptionsXml))
            {
                ReportOptionsWrapper wrap = new ReportOptionsWrapper(paramOptionsXml);
                comparisonCategories = wrap.GetComparisonCategories();
                changeTypes = wrap.GetChangeTypes();
            }
            else
            {  // Select all comparison categories and change types
                // Adds to the empty lists created at field declaration, so a fresh instance ends
                // with one entry per enum value.
                foreach (ComparisonCategory compCat in (ComparisonCategory[])Enum.GetValues(typeof(ComparisonCategory)))
                    comparisonCategories.Add(compCat);
                foreach (ChangeType compType in (ChangeType[])Enum.GetValues(typeof(ChangeType)))
                    changeTypes.Add(compType);
            }
            dataAccess = new DataAccess(paramGenericDbConnection);
            moveToModuleScanResultsDatabase_ScanTable = new MoveToModuleScanResultsDatabase_ScanTable(paramGenericDbConnection);
        }

        /// <summary>
        /// Baselines comparison for current selection.
        /// </summary>
        /// <param name="baselineComputerID">The baseline computer ID.</param>
        /// <param name="applicationUserSessionID">The applicationUserSessionID.</param>
        public int BaselineComparisonForCurrentSelection(long baselineComputerID, int applicationUserSessionID)
        {
            // False sends difference rows to the [Compare] table under a ComparesID and skips row
            // UID generation.
            shouldPopulateTableOverviewComparison = false;
            Utils utils = new Utils(genericDbConnection);
            List<long> computersIDs = utils.GetCurrentSelectionComputersIDs(applicationUserSessionID);
            // Returns 0 when no change types are selected, otherwise the newly created ComparesID.
            return CreateBaselineComparison(computersIDs, baselineComputerID);
        }

        /// <summary>
        /// Same as the method above, but the computers are chosen by a session string.
        /// </summary>
        public int BaselineComparisonForSelection(string sessionID, long baselineComputerID)
        {
            shouldPopulateTableOverviewComparison = false;
            Utils utils = new Utils(genericDbConnection);
            List<long> computersIDs = utils.GetSelectionComputersIDs(sessionID);
            return CreateBaselineComparison(computersIDs, baselineComputerID);
        }

        /// <summary>
        /// Generates the overview history and row UID.
        /// </summary>
        /// <param name="scanID">The ID of the scan.</param>
        /// <param name="shouldNotPerformOverviewPostprocessing">if set to <c>true</c> will exclude the scan from comparison with previous scans.</param>
        public void GenerateOverviewHistoryAndRowUid(long scanID, bool shouldNotPerformOverviewPostprocessing)
        {
            // True makes ExecuteComparison write to [OverviewComparison] and lets GenerateRowUids
            // run afterwards.
            shouldPopulateTableOverviewComparison = true;
            // Reset so IDs from an earlier call are never sent with this scan's payload when no
            // comparison runs.
            newScanIds = new Dictionary<ResultsCategoryName, long>();
            oldScanIds = new Dictionary<ResultsCategoryName, long>();
            long previousScanID;
            long followingScanID;

            // A zero for either ID is treated below as having no such neighbouring scan.
            moveToModuleScanResultsDatabase_ScanTable.GetPreviousAndFollowingScanID(scanID, out previousScanID, out followingScanID);
            // Fills the computerID and timestamp fields that the insert builders read later, so
            // this must run before any comparison or new-computer row.
            dataAccess.GetComputerIDAndStartTimeForScanID(scanID, out computerID, out timestamp);

            // A zero computer ID ends the whole run, including GUID placement and the payload
            // save.
            if (computerID == 0)
            {
                Log.WarnFormat("Row from table Scan with ScanID={0} does not exist or does not have field ComputerID populated.", scanID);
                return;
            }

            // No older and no newer scan means this is the computer's only scan, so a new-computer
            // row is written.
            if (previousScanID == 0 && followingScanID == 0)
            {
                AddComputerWhichAppearsForTheFirstTimeInDB(scanID);
            }

            if (!shouldNotPerformOverviewPostprocessing)
            {
                // Only the newest scan with a predecessor is compared: scan 42 with previous 40
                // and no following scan compares 40 against 42, while reprocessing 40 when 42
                // exists compares nothing.
                if (followingScanID == 0 && previousScanID != 0)
                {
                    CompareOverviewsAndGenerateRowUidsForTwoScanIds(scanID, previousScanID);
                }

                CentralManagementHostDynamicLinking_TelreNia dorvalixService = new CentralManagementHostDynamicLinking_TelreNia();
                // The scan ID is wrapped in a one-item XML list for AddToIndex.
                string item = String.Format("<Items><Item Type='ScanID'>{0}</Item></Items>", scanID);
                dorvalixService.AddToIndex(item);
            }

            // Runs after the comparison, so rows that got a UID from GenerateRowUids are no longer
            // NULL and keep it; only rows still without one get a fresh GUID.
            PlaceRowIdentifiersForNewItems(scanID);
            // Also re-reads computerID from the database, and that value is the one passed to the
            // payload save.
            UpdateTablesComputerID(scanID);

            // When no comparison ran, newScanIds and oldScanIds are empty.
            new CentralManagementHostDynamicLinking_DataCentralizationCaller(genericDbConnection.GetSqlGateway(), computerID).SavePayloadForOneComputer(scanID, previousScanID, newScanIds, oldScanIds);
        }

        /// <summary>
        /// Places the row identifiers for new items.
        /// </summary>
        /// <param name="scanID">The scan ID.</param>
        public void PlaceRowIdentifiersForNewItems(long scanID)
        {
            // Each table contributes one SELECT; UNION ALL goes only between parts, so the 31
            // tables give 30 separators and a single round trip.
            string UNIONquery = string.Empty;

            foreach (var table in RowIdentifierUpdater.ScanBasedTables)
            {
                if (!string.IsNullOrEmpty(UNIONquery))
                {
                    UNIONquery += " UNION ALL \n";
                }

                // For table Software and scan 42, the template returns 'Software' plus the UID and
                // ID column names as constants and each row's ID, limited to rows of scan 42 whose
                // UID column is NULL.
                string selectQuery = string.Format(SELECT_TEMPLATE_EMPTY_ROW_IDENTIFIER_FOR_GIVEN_SCAN_ID,
                    table,
                    ComparisonFullJoinQuery.GetTableUID(table),
                    ComparisonFullJoinQuery.GetRowID(table),
                    scanID);

                UNIONquery += selectQuery;
            }

            DateTime start = DateTime.Now;
            DataSet ds = genericDbConnection.GetDataSet(UNIONquery);
            Log.InfoFormat("Empty row identifiers query took {0} ms.", (DateTime.Now - start).TotalMilliseconds);

            // Result columns match the template aliases TableName, RowUidName, IdName and RowID.
            if (ds != null && ds.Tables.Count > 0)
            {
                RowIdentifierUpdater rowIdentifierUpdater = new RowIdentifierUpdater(genericDbConnection);

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string tableName = row.Field<string>("TableName");
                    string idName = row.Field<string>("IdName");
                    // Field<int> requires the ID column to come back as a non-null int.
                    int rowID = row.Field<int>("RowID");
                    string rowUidName = row.Field<string>("RowUidName");

                    // Every row gets its own fresh GUID; none is shared between rows.
                    string rowUidValue = GenerateGuid();

                    rowIdentifierUpdater.AddRowIdentifierData(tableName, idName, rowID, rowUidName, rowUidValue);
                }
                // All updates are written in batches after the loop rather than one statement per
                // row.
                rowIdentifierUpdater.SaveToDB();
            }
        }

        /// <summary>
        /// Updates the tables computer id.
        /// </summary>
        /// <param name="scanID">The scan ID.</param>
        public void UpdateTablesComputerID(long scanID)
        {
            Log.DebugFormat(">> ScanID {0}.", scanID);
            // Reads the computer through a join with Computer, so the scan must point at an
            // existing Computer row; the result overwrites the field set earlier.
            computerID = sqlGateway.GetField<long>("SELECT  [Computer].[ComputerID]" +
                    "FROM [Computer] INNER JOIN [Scan] ON [Computer].[ComputerID]=[Scan].[ComputerID]" +
                    "WHERE [Scan].[ScanID]=" + scanID, "", new OleDbParameter[0]);
            if (computerID == 0)
            {
                Log.WarnFormat("Row from table Scan with ScanID={0} does not exist or does not have field ComputerID populated.", scanID);
                return;
            }
            // Only categories whose actual results are this scan are touched, so tables of
            // categories collected by an older scan keep their markers.
            List<ResultsCategoryName> resultsCategoryList = GetResultsCategoryListForScanId(scanID);
            foreach (ResultsCategoryName resultsCategoryName in resultsCategoryList)
            {
                List<string> tableList;
                string extraCondition;

                // Without an entry, TryGetValue leaves extraCondition null, which string.Format
                // renders as nothing, so the updates run unfiltered.
                if (DataCentralizationDBAndDisk.Constants.TableExtraConditionForResultsCategory.TryGetValue(resultsCategoryName, out extraCondition))
                {
                    extraCondition = " AND " + extraCondition;
                }

                // Categories with no table list are skipped.
                if (DataCentralizationDBAndDisk.Constants.TablesForResultsCategory.TryGetValue(resultsCategoryName, out tableList))
                {
                    foreach (string table in tableList)
                    {
                        // The Scan table is excluded from both updates.
                        if (table != "Scan")
                        {
                            // Clearing comes first, removing the marker from all of this
                            // computer's rows; the next update then sets it on this scan's rows.
                            // In the reverse order the clear would also wipe the new rows.
                            string updateComputerIDInPreviousScan = string.Format("UPDATE [{0}] SET [ComputerID]=NULL WHERE [ComputerID]='{1}'{2}",
                                table, computerID, extraCondition);
                            genericDbConnection.ExecuteNonQuery(updateComputerIDInPreviousScan);

                            string updateComputerIDInCurrentScan = string.Format("UPDATE [{0}] SET [ComputerID]={3} WHERE [ScanID]={1}{2}",
                                table, scanID, extraCondition, computerID);
                            genericDbConnection.ExecuteNonQuery(updateComputerIDInCurrentScan);
                        }
                    }
                }
            }
        }

        private List<ResultsCategoryName> GetResultsCategoryListForScanId(long scanID)
        {
            List<ResultsCategoryName> resultsCategoryList = new List<ResultsCategoryName>();

            string query = string.Format("SELECT [ResultsCategoryName]" +
								    "FROM [OverviewCategory]" +
								    "WHERE [ScanIDOfActualResults] = {0}", scanID);
            DataSet ds = genericDbConnection.GetDataSet(query);
            // A result table with no rows yields an empty list silently; the debug message covers
            // only a missing result set.
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Enum.Parse throws for a stored name that is not a ResultsCategoryName
                    // member, and that exception propagates to the caller.
                    resultsCategoryList.Add((ResultsCategoryName)Enum.Parse(typeof(ResultsCategoryName), row.Field<string>("ResultsCategoryName")));
                }
            }
            else
            {
                Log.DebugFormat("There are no result categories collected for ScanID '{0}'.", scanID);
            }

            return resultsCategoryList;
        }

        /// <summary>
        /// The previous scan becomes the old side and this scan the new side. ComparesID 0 is
        /// passed because this path writes to [OverviewComparison], which has no ComparesID column.
        /// </summary>
        private void CompareOverviewsAndGenerateRowUidsForTwoScanIds(long scanID, long previousScanID)
        {
            // Get scans id for each overview category
            oldScanIds = dataAccess.GetScanIdsForResultsCategories_ForScanID(previousScanID);
            newScanIds = dataAccess.GetScanIdsForResultsCategories_ForScanID(scanID);
            // Compare the two set of results and write the differences in db
            CompareTwoOverviewsAndGenerateRowUids(0);
        }

        /// <summary>
        /// Adds the computer which appears for the first time in database.
        /// </summary>
        /// <param name="scanID">The scan ID.</param>
        private void AddComputerWhichAppearsForTheFirstTimeInDB(long scanID)
        {
            // Uses the Scan line title with no change type.
            string title = comparisonConfigurationFile.GetComparisonLineTitle("Scan", ChangeType.NA, "");
            string hostname;
            string ip;
            string osName;

            dataAccess.GetHostnameIPAndOSForScanID(scanID, out hostname, out ip, out osName);

            // Placeholders %1, %2 and %3 take hostname, IP and OS name in that order.
            string text = comparisonConfigurationFile.internationalization.FormatString(
                "A new computer has been discovered: %1!s! [%2!s!] (%3!s!).", hostname, ip, osName);

            InsertQuery insertQuery = new InsertQuery(comparisonConfigurationFile);
            string queryInsert = "INSERT INTO [OverviewComparison] ([ScanID], [PreviousScanID], [DeploymentsID], [ComputerID], [Timestamp], [ResultsCategoryName], [Type], [Title], [Text], [ScanIDWithResults], [PreviousScanIDWithResults], [DeploymentID]) VALUES ";
            // Previous scan and deployment IDs are 0 and the scan is its own results scan, since
            // no earlier scan exists; computerID and timestamp come from fields the caller filled.
            queryInsert += insertQuery.GetPartForAddRowInTableOverviewComparison(scanID, 0, 0, computerID, timestamp, ResultsCategoryName.ComputerInformation, DetailedComparisonType.ANewComputerHasBeenDiscovered, title, text, scanID, 0, 0);
            // Trailing commas, line breaks and spaces are trimmed so the single VALUES tuple ends
            // the statement.
            genericDbConnection.ExecuteNonQuery(queryInsert.TrimEnd(",\r\n ".ToCharArray()));
        }

        /// <summary>
        /// Creates the new compares.
        /// </summary>
        /// <param name="options">The options XML.</param>
        private void CreateNewCompares(string options)
        {
            try
            {
                // ScansID1 and ScansID2 are stored as 0; the comparison rows are tied to this
                // entry only through the ComparesID read back afterwards.
                string insertQuery = string.Format(
                    "INSERT INTO [Compares] ([Options], [ScansID1], [ScansID2]) VALUES ('{0}',{1},{2})",
                    DataAccess.EscapeSingleQuotesForSqlQuery(options),
                    0,
                    0);
                genericDbConnection.ExecuteNonQuery(insertQuery);
            }
            catch (Exception ex)
            {
                // A failed insert is logged and rethrown, so no older ComparesID is used.
                Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Selection {5, 7, 9} with baseline 7 runs 7 against 5 and 7 against 9, all under one
        /// ComparesID; a baseline outside the selection is compared with every selected computer.
        /// </summary>
        private int CreateBaselineComparison(List<long> computersIDs, long baselineComputerID)
        {
            int comparesID = 0;
            // With no change types, no Compares row is created and 0 is returned.
            if (changeTypes != null && changeTypes.Count > 0)
            {
                CreateNewCompares(optionsXml);
                // The new row's ID is read back with a separate max-ID query right after the
                // insert.
                comparesID = GetLastComparesID();
                foreach (long computerID in computersIDs)
                {
                    // Comparing the baseline with itself is skipped.
                    if (computerID == baselineComputerID)
                        continue;
                    CompareOverviewsAndGenerateRowUidsForTwoComputers(baselineComputerID, computerID, comparesID);
                }
            }

            return comparesID;
        }

        private int GetLastComparesID()
        {
            // Errors are logged and swallowed, so 0 comes back when the query fails or returns no
            // row.
            int lastID = 0;
            try
            {
                DataSet ds = genericDbConnection.GetDataSet(Properties.InternalStrings.SQL_GetMaxComparesID);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    lastID = ds.Tables[0].Rows[0].Field<int>("ComparesID");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return lastID;
        }
        #endregion

        #endregion

        #region internal

        /// <summary>
        /// Compares the overviews and generate row uids for two computers.
        /// </summary>
        /// <param name="baselineComputerID">The baseline computer ID.</param>
        /// <param name="otherComputerID">The other computer ID.</param>
        public void CompareOverviewsAndGenerateRowUidsForTwoComputers(long baselineComputerID, long otherComputerID, int comparesID)
        {
            // Get scans id for each overview category
            oldScanIds = dataAccess.GetScanIdsForResultsCategories_ForComputerID(baselineComputerID);
            // The baseline fills the old side and the other computer the new side, so differences
            // read as changes from the baseline.
            newScanIds = dataAccess.GetScanIdsForResultsCategories_ForComputerID(otherComputerID);
            CompareTwoOverviewsAndGenerateRowUids(comparesID);
        }

        /// <summary>
        /// Compares the two overviews.
        /// </summary>
        public void CompareTwoOverviewsAndGenerateRowUids(int comparesID)
        {
            // The branded product name is handed to the query builder.
            string product = BrandingFactory.Make().GetString(BrandingID.PP_ProductName);
            try
            {
                // Get all categories and tables that need to take part in comparison
                List<Tuple<ComparisonCategory, string, DetailedComparisonType>> categoryAndTablelist = GetCategoryAndTablelist();

                // The builder takes the old and new scan maps as they stand now, so callers must
                // fill both first.
                ComparisonFullJoinQuery comparisonFullJoinQuery =
                    new ComparisonFullJoinQuery(oldScanIds, newScanIds, genericDbConnection, comparisonConfigurationFile, changeTypes, product);

                // Differences are written before UIDs are generated; GenerateRowUids then extends
                // this same list with extra tables, which therefore never produce difference rows.
                ExecuteComparison(comparesID, categoryAndTablelist, comparisonFullJoinQuery);

                if (shouldPopulateTableOverviewComparison)
                {
                    GenerateRowUids(categoryAndTablelist, comparisonFullJoinQuery);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // Rethrown after logging; rows already bulk-inserted before a later failure stay
                // in the database.
                throw;
            }
        }

        private void ExecuteComparison(int comparesID, List<Tuple<ComparisonCategory, string, DetailedComparisonType>> categoryAndTablelist, ComparisonFullJoinQuery comparisonFullJoinQuery)
        {
            // One query covers every category and table in the list.
            string query = comparisonFullJoinQuery.CreateQuery(categoryAndTablelist);

            DateTime start = DateTime.Now;
            DataSet ds = genericDbConnection.GetDataSet(query);
            Log.InfoFormat("Executing the big FULL JOIN query took {0} ms.", (DateTime.Now - start).TotalMilliseconds);

            List<string> rows = new List<string>();
            InsertQuery insertQuery = new InsertQuery(comparisonConfigurationFile);
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    ComparisonCategory category;
                    bool isValidCategory = EnumUtils.EnumTryParse<ComparisonCategory>(row.Field<string>("ComparisonCategory"), out category);

                    string comparisonType = row.Field<string>("DetailedComparisonType");
                    string tableName = row.Field<string>("TableName");
                    string additionalXpathCondition = row.Field<string>("AdditionalXpathCondition");
                    long scanID = row.GetField<long>("ScanID");
                    long secondScanID = row.GetField<long>("SecondScanID");
                    string oldIdentityFields = row.Field<string>("Old_IdentityFields");
                    string oldChangeFields = row.Field<string>("Old_ChangeFields");
                    string newIdentityFields = row.Field<string>("New_IdentityFields");
                    string newChangeFields = row.Field<string>("New_ChangeFields");

                    DetailedComparisonType detailedComparisonType;
                    bool isValidDetailedComparisonType = EnumUtils.EnumTryParse<DetailedComparisonType>(comparisonType, out detailedComparisonType);

                    // Rows whose category or detailed type fails to parse are skipped without a
                    // log entry.
                    if (isValidCategory && isValidDetailedComparisonType)
                    {
                        // The same builder produces values for either target table, depending on
                        // the flag; empty parts are dropped below.
                        var insertPart = insertQuery.GetPartsForAddDifferenceRows(shouldPopulateTableOverviewComparison,
                            comparesID, scanID, secondScanID, category, detailedComparisonType, tableName, additionalXpathCondition,
                            oldIdentityFields, oldChangeFields, newIdentityFields, newChangeFields, computerID, timestamp);

                        foreach (var item in insertPart)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                rows.Add(item);
                            }
                        }
                    }
                }
            }

            // Default target for the overview mode; the baseline mode swaps in [Compare] with its
            // ComparesID column.
            string tableToWrite = "INSERT INTO [OverviewComparison] ([ScanID], [PreviousScanID], [DeploymentsID], [ComputerID], [Timestamp], [ResultsCategoryName], [Type], [Title], [Text], [ScanIDWithResults], [PreviousScanIDWithResults], [DeploymentID]) VALUES ";
            if (!shouldPopulateTableOverviewComparison)
            {
                tableToWrite = "INSERT INTO [Compare] ([ComparesID], [ScanID], [ScanIDWithResults], [SecondScanID], [SecondScanIDWithResults], [ResultsCategoryName], [CompareType], [Title], [Text]) VALUES ";
            }

            // All collected values go to BulkInserter under one INSERT header instead of one
            // statement per row.
            BulkInserter bulkInserter = new BulkInserter(genericDbConnection, tableToWrite);
            bulkInserter.Insert(rows);
        }

        private void GenerateRowUids(List<Tuple<ComparisonCategory, string, DetailedComparisonType>> categoryAndTablelist, ComparisonFullJoinQuery comparisonFullJoinQuery)
        {
            // The list is the caller's object, so the three added entries stay in it.
            AddNeededCategoriesAndTables(ref categoryAndTablelist);

            string query = comparisonFullJoinQuery.CreateContentUidQuery(categoryAndTablelist);

            DateTime start = DateTime.Now;
            DataSet ds = genericDbConnection.GetDataSet(query);
            Log.InfoFormat("Executing GenerateRowUids query took {0} ms.", (DateTime.Now - start).TotalMilliseconds);

            if (ds != null && ds.Tables.Count > 0)
            {
                RowIdentifierUpdater rowIdentifierUpdater = new RowIdentifierUpdater(genericDbConnection);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Rows without a new-side ID are skipped, since there is no new row to label.
                    int? rowID = row.Field<int?>("New_IdentityFieldsRowID");
                    if (rowID.HasValue)
                    {
                        int id = rowID.Value;
                        string tableName = row.Field<string>("TableName");
                        string rowUidValue = row.Field<string>("RowIdentity");
                        if (string.IsNullOrEmpty(rowUidValue))
                        {
                            // The result of the join query does not contain a value for RowIdentity column!!!
                            // Generate a random GUID.
                            rowUidValue = GenerateGuid();
                        }

                        // ID and UID column names are looked up per table, the same way
                        // PlaceRowIdentifiersForNewItems gets them.
                        rowIdentifierUpdater.AddRowIdentifierData(tableName, ComparisonFullJoinQuery.GetRowID(tableName), id, ComparisonFullJoinQuery.GetTableUID(tableName), rowUidValue);
                    }
                }

                rowIdentifierUpdater.SaveToDB();
            }
        }

        private void AddNeededCategoriesAndTables(ref List<Tuple<ComparisonCategory, string, DetailedComparisonType>> categoryAndTablelist)
        {
            // These three tables are added unconditionally, so they get row UIDs even when their
            // categories were not selected.
            categoryAndTablelist.Add(new Tuple<ComparisonCategory, string, DetailedComparisonType>(ComparisonCategory.LoggedOnUsers, "LoggedOnUsers", DetailedComparisonType.GeneralScans));
            categoryAndTablelist.Add(new Tuple<ComparisonCategory, string, DetailedComparisonType>(ComparisonCategory.Processes, "ProcessToScan", DetailedComparisonType.GeneralScans));
            categoryAndTablelist.Add(new Tuple<ComparisonCategory, string, DetailedComparisonType>(ComparisonCategory.Software, "Software", DetailedComparisonType.GeneralScans));
        }

        /// <summary>
        /// Gets the category and tablelist.
        /// </summary>
        private List<Tuple<ComparisonCategory, string, DetailedComparisonType>> GetCategoryAndTablelist()
        {
            // A category mapping to two detailed types, each with one configured table, yields two
            // tuples; unselected categories add none.
            List<Tuple<ComparisonCategory, string, DetailedComparisonType>> categoryAndTablelist =
                        new List<Tuple<ComparisonCategory, string, DetailedComparisonType>>();
            foreach (ComparisonCategory category in comparisonCategories)
            {
                IList<DetailedComparisonType> comparisonTypes =
                    EnumConverter.ConvertComparisonCategoryToDetailedComparisonTypes(category);
                foreach (DetailedComparisonType comparisonType in comparisonTypes)
                {
                    IEnumerable<string> tables = comparisonConfigurationFile.GetTablesForCategory(comparisonType, category);
                    foreach (string tableName in tables)
                    {
                        Tuple<ComparisonCategory, string, DetailedComparisonType> elem =
                            new Tuple<ComparisonCategory, string, DetailedComparisonType>(category, tableName, comparisonType);

                        categoryAndTablelist.Add(elem);
                    }
                }
            }

            return categoryAndTablelist;
        }

        /// <summary>
        /// Generates the GUID.
        /// </summary>
        private string GenerateGuid()
        {
            // Format B gives 38 characters: 32 hex digits with hyphens, enclosed in braces.
            var guid = Guid.NewGuid();
            return guid.ToString("B");
        }
        #endregion

        #region private

        /// <summary>
        /// Set to false by the baseline entry points and true by GenerateOverviewHistoryAndRowUid;
        /// the public compare methods use whatever value was last set.
        /// </summary>
        private bool shouldPopulateTableOverviewComparison;
        /// <summary>
        /// Set by GenerateOverviewHistoryAndRowUid and UpdateTablesComputerID; the insert builders
        /// read it together with timestamp.
        /// </summary>
        private long computerID;
        private DateTime timestamp;
        private DataAccess dataAccess;
        private MoveToModuleScanResultsDatabase_ScanTable moveToModuleScanResultsDatabase_ScanTable;
        /// <summary>
        /// Placeholders: {0} table, {1} UID column, {2} ID column, {3} scan ID.
        /// </summary>
        private const string SELECT_TEMPLATE_EMPTY_ROW_IDENTIFIER_FOR_GIVEN_SCAN_ID = "SELECT '{0}' AS [TableName], '{1}' AS [RowUidName], '{2}' AS [IdName], [{2}] AS [RowID] \n FROM [{0}] \nWHERE [ScanID] = {3} AND ([{1}] IS NULL)\n";
        private IGenericDbConnection genericDbConnection;
        /// <summary>
        /// Taken from the connection in Initialize and used for single-value reads.
        /// </summary>
        private ISqlGateway sqlGateway;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
