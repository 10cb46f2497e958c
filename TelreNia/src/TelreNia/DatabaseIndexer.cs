/*
 * Maintains a Lucene full-text index of scan results stored in a SQL database, guided by an XML
 * transformation file that lists tables, fields, keys and categories. Public entry points first
 * delete the affected slice of the index through a parsed query and commit, then re-read rows and
 * write new documents. Current-state documents come from each computer's OverviewCategory rows,
 * and history documents come from OverviewComparison rows keyed by timestamp and computer. Rows
 * become translated text pieces, grouped by primary key into one document per record and added via
 * DatabaseDocument.MakeDocument. Most methods catch and log their own exceptions, so a failure
 * leaves a partly rebuilt index instead of throwing.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using CommonUtils;
using NorveRio;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Util;
using LsapiDotnet;
using Search;
using Utils;
using Shared;
using System.Collections.Generic;
using System.Text;

namespace TelreNia
{
    /// <summary>
    /// The caller owns the IndexWriter or IndexReader passed to each public method; this class
    /// holds only the parsed transformation file, the database connection and the
    /// TransformationFile helper, for its whole lifetime.
    /// </summary>
    internal class DatabaseIndexer
        :
        IDisposable
    {
        /// <summary>
        /// Used by IndexAllOverviewsForAllComputers to list every computer; only the ComputerID
        /// column of the result is read.
        /// </summary>
        private const String IDS_SqlQueryForAllRecordsInTableComputer = 
            "SELECT * FROM [Computer]";

        /// <summary>
        /// Format string whose {0} takes a ScansID value, filled by String.Format like the other
        /// query constants.
        /// </summary>
        private const String IDS_SqlQueryForAllRecordsInTableScanWithGivenScansID = 
            "SELECT * FROM [Scan] WHERE [ScansID]={0}";

        /// <summary>
        /// {0} takes a ScanID; the join returns CreatedOn of the owning Scans row together with the
        /// computer ID, name, IP and the OS stored on the Scan row, and
        /// GetComputerDetailsAndTimestampForScanID reads the columns by these names.
        /// </summary>
        private const String IDS_SqlQueryForComputerDetailsAndTimestampForGivenScanID =
            "SELECT [Scans].[CreatedOn], [Scan].[ComputerID], [Scan].[OS], [Computer].[Name], [Computer].[IP] FROM ([Scans] INNER JOIN [Scan] ON [Scans].[ScansID] = [Scan].[ScansID]) INNER JOIN [Computer] ON [Computer].[ComputerID] = [Scan].[ComputerID] WHERE [ScanID]={0}";

        /// <summary>
        /// Serves twice: as the file loaded from the Templates folder, and as the module name
        /// passed to LoadStringsLsapi when a title comes from this file.
        /// </summary>
        private const String IDS_NameOfSearchTransformationXmlFile =
            "searchtransformation.xml";

        /// <summary>
        /// Joins pieces inside one record's text; GetDataToIndexForOneRecord appends it after every
        /// piece and then turns the last one into the sentence end.
        /// </summary>
        private const String IDS_FreeTextPiecesSeparator =
            ", ";

        /// <summary>
        /// Ends each record's text; GetFieldsForANewDocument turns it back into the separator when
        /// a later row of the same record adds more text.
        /// </summary>
        private const String IDS_FreeTextSentenceEnd =
            ".";

        /// <summary>
        /// Every XPath lookup of tables, fields, keys, child tables and categories reads this
        /// document, and all of them start at the /tables root.
        /// </summary>
        private XmlDocument               searchTransformationDocument;

        /// <summary>
        /// Every SQL query runs through this connection; its isAccessDb flag also decides how
        /// timestamp equality conditions are written.
        /// </summary>
        private GenericDbConnection       genericDbConnection;

        /// <summary>
        /// Turns one field value into a text piece, index, category and title from the field's XML
        /// node; within this class it is called only from GetDataToIndexForOneFieldValue.
        /// </summary>
        private TransformationFile        transformationFile;

        /// <summary>
        /// Unlike the indexing methods, this has no try block, so a missing or malformed
        /// transformation file throws out of the constructor and no instance is created.
        /// </summary>
        public DatabaseIndexer
            (
            )
        {
            // The transformation file is read once here; every table, field and key lookup below
            // uses this copy, so changes to the file need a new instance.
            searchTransformationDocument = new XmlDocument();
            // The path is the product data directory followed by \Templates\ and the file name,
            // joined with backslashes.
            searchTransformationDocument.Load(
				ProductDirectories.GetDataDir() +
				"\\Templates\\" +
				IDS_NameOfSearchTransformationXmlFile );
            // Null is passed here; the connection settings are decided inside GenericDbConnection.
            genericDbConnection = new GenericDbConnection(null);
            transformationFile = new TransformationFile();
        }

        /// <summary>
        /// Indexes everything that one finished scan changes. It resolves the scan's computer and
        /// creation time, rebuilds that computer's current-state documents, then adds history
        /// documents from OverviewComparison rows for this ScanID. Earlier history documents for
        /// the same scan are not removed first, so running it twice for one scan adds them again.
        /// Example: scan 42 of computer 7 deletes IsHistory:False documents with ComputerID 7,
        /// re-indexes computer 7's categories, then indexes OverviewComparison rows for ScanID 42.
        /// </summary>
        public void
            IndexOneRecordFromTableScan(
            IndexWriter                             writer,
            Int32                                   scanID)
        {
            try
            {
                ComputerDetails
                                    computerDetails = new ComputerDetails();
                DateTime            timestamp = new DateTime();
                // The lookup resets the details before querying, so if it fails before reading any
                // row, ComputerID is 0 and the check below stops all indexing.
                GetComputerDetailsAndTimestampForScanID(scanID, 
                    ref computerDetails, 
                    ref timestamp);
                // ComputerID 0 (no row for the scan) or -1 (unparseable ID) skips indexing.
                if (
                    0 < computerDetails.ComputerID
                    )
                {
                    // The computer's current overview is rebuilt before the history for this scan
                    // is added.
                    IndexOverviewForComputerID(writer, computerDetails.ComputerID);
                    // Passes an empty condition, so the history rows are selected by scanID.
                    IndexRecordsFromTableOverviewComparisonForOneRecordFromTableScan(
                        writer, 
                        scanID,
                        computerDetails,
                        timestamp,
                        "");
                }
            }
            catch (Exception exception)
            {
                // Only the message is logged and the exception is not rethrown, so the caller sees
                // a normal return.
                LANDETROLog.LogError("IndexOneRecordFromTableScan Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Adds history documents for one deployment without touching current-state documents. The
        /// deployment leads to its OverviewComparison timestamp and computer, and every
        /// OverviewComparison row with exactly that timestamp and ComputerID is indexed. If the
        /// lookup finds no row, the condition is still built from the unchanged default values and
        /// the query runs with them.
        /// </summary>
        public void
            IndexOneDeployment(
            IndexWriter                             writer,
            Int32                                   deploymentID)
        {
            try
            {
                DateTime            timestamp = new DateTime();
                ComputerDetails     computerDetails = new ComputerDetails();
                GetComputerDetailsAndTimestampFromOverviewComparisonForDeployment(
                    deploymentID,
                    ref computerDetails,
                    ref timestamp);
                // The timestamp equality is built per database type, since Access and other
                // databases format date literals differently.
                String              whereConditionForOneTimestamp = 
                    SqlDateTimeUtils.GetEqualitySqlCondition(
                    !genericDbConnection.isAccessDb,
                    "[Timestamp]",
                    timestamp);
                // Example: for ComputerID 7 the result is "(<timestamp equality>) AND
                // ([ComputerID]=7)", which GetSqlQueryForTable places after WHERE unchanged.
                String              alternativeWhereCondition =
                    String.Format(
                    "({0}) AND ([ComputerID]={1})",
                    whereConditionForOneTimestamp,
                    computerDetails.ComputerID);
                // Scan ID 0 forces selection by the timestamp and computer condition instead of by
                // scan.
                IndexRecordsFromTableOverviewComparisonForOneRecordFromTableScan(
                    writer, 
                    0,
                    computerDetails,
                    timestamp,
                    alternativeWhereCondition);
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("IndexOneDeployment Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Only the first row of the result is read, and any further rows are ignored. Nothing is
        /// reset on entry, so with no rows or on an error the ref arguments keep the values the
        /// caller passed in.
        /// </summary>
        private void
            GetComputerDetailsAndTimestampFromOverviewComparisonForDeployment(
            Int32                                   deploymentID,
            ref ComputerDetails                     computerDetails,
            ref DateTime                            timestamp)
        {
            try
            {
                String          sqlQuery = "";
                // OS comes from ComputerLatestData here, not from the Scan row as in the scan
                // lookup; a computer without a ComputerLatestData row yields no row at all because
                // of the inner join.
                sqlQuery = String.Format(
                    "SELECT DISTINCT [OverviewComparison].[Timestamp], [OverviewComparison].[ComputerID], [Computer].[Name], [Computer].[IP], [OperatingSystem] FROM (( [OverviewComparison] INNER JOIN [Deployment] ON [Deployment].[DeploymentsID]=[OverviewComparison].[DeploymentsID]) INNER JOIN [Computer] ON [Computer].[ComputerID]=[Deployment].[ComputerID]) INNER JOIN [ComputerLatestData] ON [ComputerLatestData].[ComputerID]=[Computer].[ComputerID] WHERE [Deployment].[DeploymentID]={0}",
                    deploymentID);
                DataSet         dataSet = genericDbConnection.GetDataSet(sqlQuery);
                // Guards against a result with no table and against an empty table, either of
                // which would make the row access below throw.
                if (0 < dataSet.Tables.Count &&
                    0 < dataSet.Tables[0].Rows.Count)
                {
                	// Field<int?> and Field<DateTime> cast the stored value directly, so
                	// ComputerID must be a 32-bit integer column and Timestamp a date column; any
                	// other type throws, and the exception is logged below.
                	DataRow dataRow = dataSet.Tables[0].Rows[0];
                    // Compares the cell to C# null, so a database NULL (DBNull) still passes and
                    // Field<DateTime> would then throw, which is caught and logged below.
                    if (!dataRow["Timestamp"].Equals(null))
                    {
                        timestamp = dataRow.Field<DateTime>("Timestamp");
                    }
                    // A missing ComputerID becomes -1.
                    computerDetails.ComputerID = dataRow.Field<int?>("ComputerID") ?? -1;
                    if (!dataRow["Name"].Equals(null))
                    {
                        // Field<String> maps a database NULL to null, so Name, IP and OS can end
                        // up null here, whereas the other lookups use ToString and get empty
                        // strings.
                        computerDetails.Name = dataRow.Field<String>("Name");
                    }
                    if (!dataRow["IP"].Equals(null))
                    {
                        computerDetails.IPAddress = dataRow.Field<String>("IP");
                    }
                    if (!dataRow["OperatingSystem"].Equals(null))
                    {
                        computerDetails.OS = dataRow.Field<String>("OperatingSystem");
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Produces the work list for a full history rebuild: one pair per distinct timestamp and
        /// computer, in the order the query returns them. The caller runs one OverviewComparison
        /// query per pair.
        /// </summary>
        private List<KeyValuePair<ComputerDetails,DateTime>> 
            GetListOfComputerDetailsAndTimestampsFromOverviewComparison()
        {
            List<KeyValuePair<ComputerDetails, DateTime>> computerDetailsAndTimestamps = new List<KeyValuePair<ComputerDetails, DateTime>>();
            try
            {
                String      sqlQuery = "";
                // One entry per distinct (Timestamp, ComputerID) pair in OverviewComparison,
                // joined with computer name, IP and OS; computers without a ComputerLatestData row
                // are left out by the inner join.
                sqlQuery = "SELECT [Timestamp], [ComputerAndTimestamp].[ComputerID], [Name], [IP], [OperatingSystem] FROM (SELECT DISTINCT [Timestamp], [ComputerID] FROM [OverviewComparison] GROUP BY [Timestamp], [ComputerID] ORDER BY [Timestamp], [ComputerID] ) AS ComputerAndTimestamp INNER JOIN (SELECT [Computer].[ComputerID], [Name], [IP], [OperatingSystem]  FROM [Computer] INNER JOIN [ComputerLatestData] ON [ComputerLatestData].[ComputerID]=[Computer].[ComputerID] ) AS [ComputerAndComputerIndicator] ON [ComputerAndComputerIndicator].[ComputerID]=[ComputerAndTimestamp].[ComputerID]";
                DataSet     dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (0 < dataSet.Tables.Count)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        DateTime timestamp = new DateTime();
                        if (!dataRow["Timestamp"].Equals(null))
                        {
                            // A DBNull timestamp passes the check above and makes Field<DateTime>
                            // throw, which ends the loop; pairs added before that row are still
                            // returned.
                            timestamp = dataRow.Field<DateTime>("Timestamp");
                        }
                        ComputerDetails computerDetails = new ComputerDetails();
                        // A ComputerID that does not parse as an integer becomes -1, so the later
                        // WHERE condition filters on ComputerID=-1.
                        if (!Int32.TryParse(dataRow["ComputerID"].ToString(), out computerDetails.ComputerID))
                        {
                            computerDetails.ComputerID = -1;
                        }
                        if (!dataRow["Name"].Equals(null))
                        {
                            // ToString turns a database NULL into an empty string, so NULL names,
                            // IPs and OS values become "" here rather than null.
                            computerDetails.Name = dataRow["Name"].ToString();
                        }
                        if (!dataRow["IP"].Equals(null))
                        {
                            computerDetails.IPAddress = dataRow["IP"].ToString();
                        }
                        if (!dataRow["OperatingSystem"].Equals(null))
                        {
                            computerDetails.OS = dataRow["OperatingSystem"].ToString();
                        }
                        // A list rather than a dictionary is used, so the same computer appears
                        // once for each of its timestamps.
                        computerDetailsAndTimestamps.Add(new KeyValuePair<ComputerDetails, DateTime>(computerDetails, timestamp));
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
            // Returns whatever was collected before any error, possibly an empty list.
            return computerDetailsAndTimestamps;
        }

        /// <summary>
        /// Rebuilds every history document. The deletes are committed before the list is read, so
        /// if the list query fails the index ends up with no history documents at all. Example: two
        /// computers with three and two distinct timestamps give five pairs and five
        /// OverviewComparison queries.
        /// </summary>
        public void 
            IndexAllRecordsFromTableOverviewComparison( 
            IndexWriter                             writer)
        {
            try
            {
                // All history documents are deleted first and then rebuilt from
                // OverviewComparison, so the history part of the index is fully replaced on every
                // call.
                RemoveAllDocumentsWhichAreIsHistory(writer);
                List<KeyValuePair<ComputerDetails, DateTime>> computerDetailsAndTimestamps = 
                    GetListOfComputerDetailsAndTimestampsFromOverviewComparison();
                foreach (KeyValuePair<ComputerDetails, DateTime> computerDetailsAndTimestamp in computerDetailsAndTimestamps)
                {
                    ComputerDetails computerDetails         = computerDetailsAndTimestamp.Key;
                    DateTime        timestamp               = computerDetailsAndTimestamp.Value;
                    String          whereConditionForOneTimestamp =
                        SqlDateTimeUtils.GetEqualitySqlCondition(
                        !genericDbConnection.isAccessDb,
                        "[Timestamp]",
                        timestamp);
                    String          alternativeWhereCondition =
                        String.Format(
                        "({0}) AND ([ComputerID]={1})",
                        whereConditionForOneTimestamp,
                        computerDetails.ComputerID);
                    IndexRecordsFromTableOverviewComparisonForOneRecordFromTableScan(
                        writer, 
                        0,
                        computerDetails,
                        timestamp,
                        alternativeWhereCondition);
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Wrapper that fixes the table to OverviewComparison, marks documents as history and
        /// passes empty search and results categories. Each document therefore takes its category
        /// from the transformation file, and the query gets no category filter. It logs the
        /// exception object rather than only its message.
        /// </summary>
        private void 
            IndexRecordsFromTableOverviewComparisonForOneRecordFromTableScan(
            IndexWriter                             writer,
            Int32                                   scanID,
            ComputerDetails                         computerDetails,
            DateTime                                timestamp,
            String                                  alternativeWhereCondition)
        {
            try
            {
                AddToIndexAllTheRecordsFromOneTableWithGivenScanIDOrAlternativeWhereCondition(
                    writer, 
                    computerDetails,
                    "OverviewComparison",
                    scanID,
                    "",
                    true,
                    timestamp,
                    "",
                    alternativeWhereCondition);
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception);
            }
        }

        /// <summary>
        /// Lists the results categories whose last collecting scan was this scan, one string per
        /// OverviewCategory row, with duplicates kept. It returns an empty list when nothing
        /// matches or the query fails, and a NULL name becomes an empty string through ToString.
        /// </summary>
        private List<String>
            GetCategoriesOfResultsLastScannedByScanID(
            Int32                                   scanID)
        {
            List<String> resultCategories = new List<String>();
            try
            {
                String          sqlQuery = String.Format(
                    "SELECT [ResultsCategoryName] FROM [OverviewCategory] WHERE [ScanIDOfLastScanThatCouldCollectInformation] = {0}",
                    scanID);
                DataSet         dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (0 < dataSet.Tables.Count)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        resultCategories.Add(dataRow["ResultsCategoryName"].ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
            return resultCategories;
        }

        /// <summary>
        /// Indexes every category returned for this scan. Unlike IndexOverviewForComputerID, it
        /// deletes nothing first, so existing current-state documents for these categories remain
        /// alongside the new ones.
        /// </summary>
        private void
            IndexRecordsFromTableOverviewCategoryForOneRecordFromTableScan(
            IndexWriter                             writer,
            Int32                                   scanID,
			ComputerDetails                         computerDetails,
			DateTime                                timestamp)
        {
            try
            {
                List<String>    resultCategories = GetCategoriesOfResultsLastScannedByScanID(scanID);
                foreach (String resultCategory in resultCategories)
                {
                    AddToIndexCategoryOfResulsAndScanID(writer, scanID, computerDetails, resultCategory, timestamp);
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("IndexRecordsFromTableOverviewCategoryForOneRecordFromTableScan Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Maps a results category name to the search category whose tables are read, and passes
        /// the results category on so that GetSqlQueryForTable can add its row filter. Example:
        /// MissingPatches reads the MissingUpdates tables and keeps rows with IsMissing=1 and an
        /// UpdateType other than '9', while MissingServicePacks reads the same tables with
        /// UpdateType '9'.
        /// </summary>
        private void
            AddToIndexCategoryOfResulsAndScanID(
            IndexWriter                             writer,
            Int32                                   scanID,
            ComputerDetails                         computerDetails,
            String                                  categoryOfResults,
            DateTime                                timestamp)
        {
            try
            {
                // Scan ID 0 or below indexes nothing for this category.
                if (0 < scanID)
                {
                    // Alerts keep their own name as the results category, and GetSqlQueryForTable
                    // has no filter branch for it, so no extra condition is added to the
                    // Vulnerabilities queries.
                    if (
                        ResultsCategoryName.VulnerabilitiesAlerts == categoryOfResults
                        )
                    {
                        UpdateIndexForSearchCategoryAndScanID(
                            writer,
                            scanID,
                            computerDetails,
                            SearchCategoryName.Vulnerabilities,
                            timestamp,
                            ResultsCategoryName.VulnerabilitiesAlerts);
                    }
                    else if (
                        ResultsCategoryName.VulnerabilitiesSoftware == categoryOfResults
                        ||
                        ResultsCategoryName.VulnerabilitiesUsb == categoryOfResults
                        ||
                        ResultsCategoryName.VulnerabilitiesNics == categoryOfResults
                        ||
                        ResultsCategoryName.VulnerabilitiesBackdoors == categoryOfResults
                        )
                    {
                    }
                    else if (
                        ResultsCategoryName.MissingServicePacks == categoryOfResults
                        )
                    {
                        UpdateIndexForSearchCategoryAndScanID(
                            writer,
                            scanID,
                            computerDetails,
                            SearchCategoryName.MissingUpdates,
                            timestamp,
                            ResultsCategoryName.MissingServicePacks);
                    }
                    else if (
                        ResultsCategoryName.MissingPatches == categoryOfResults
                        )
                    {
                        UpdateIndexForSearchCategoryAndScanID(
                            writer,
                            scanID,
                            computerDetails,
                            SearchCategoryName.MissingUpdates,
                            timestamp,
                            ResultsCategoryName.MissingPatches);
                    }
                    else if (
                        ResultsCategoryName.InstalledServicePacks == categoryOfResults
                        )
                    {
                        UpdateIndexForSearchCategoryAndScanID(
                            writer,
                            scanID,
                            computerDetails,
                            SearchCategoryName.InstalledUpdates,
                            timestamp,
                            ResultsCategoryName.InstalledServicePacks);
                    }
                    else if (
                        ResultsCategoryName.InstalledPatches == categoryOfResults
                        )
                    {
                        UpdateIndexForSearchCategoryAndScanID(
                            writer,
                            scanID,
                            computerDetails,
                            SearchCategoryName.InstalledUpdates,
                            timestamp,
                            ResultsCategoryName.InstalledPatches);
                    }
                    else if (
                        ResultsCategoryName.TcpPorts == categoryOfResults
                        )
                    {
                        // TCP and UDP results both read the Ports search category and differ only
                        // in the results category passed on.
                        UpdateIndexForSearchCategoryAndScanID(
                            writer,
                            scanID,
                            computerDetails,
                            SearchCategoryName.Ports,
                            timestamp,
                            ResultsCategoryName.TcpPorts);
                    }
                    else if (
                        ResultsCategoryName.UdpPorts == categoryOfResults
                        )
                    {
                        UpdateIndexForSearchCategoryAndScanID(
                            writer,
                            scanID,
                            computerDetails,
                            SearchCategoryName.Ports,
                            timestamp,
                            ResultsCategoryName.UdpPorts);
                    }
                    else
                    {
                        // Any other name, including one unknown to ResultsCategoryName, is used as
                        // both search and results category; it matches no filter branch, so its
                        // query gets no suffix.
                        UpdateIndexForSearchCategoryAndScanID(
                            writer,
                            scanID,
                            computerDetails,
                            categoryOfResults,
                            timestamp,
                            categoryOfResults);
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("AddToIndexCategoryOfResulsAndScanID Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Indexes one search category for one scan. Every table tied to the category is queried by
        /// ScanID with the results-category filter and written as current-state documents whose
        /// category is forced to searchCategory. HashSet order is not defined, so tables are
        /// processed in no fixed order.
        /// </summary>
        private void 
            UpdateIndexForSearchCategoryAndScanID(
            IndexWriter                             writer,
            Int32                                   scanID,
            ComputerDetails                         computerDetails,
            String                                  searchCategory,
            DateTime                                timestamp,
            String                                  resultsCategory)
        {
            try
            {
                HashSet<String>     tablesForSearchCategory = GetTablesForSearchCategory(searchCategory);
                foreach (String tableName in tablesForSearchCategory)
                {
                    AddToIndexAllTheRecordsFromOneTableWithGivenScanIDOrAlternativeWhereCondition(
                        writer, 
                        computerDetails,
                        tableName,
                        scanID,
                        searchCategory,
                        false,
                        timestamp,
                        resultsCategory,
                        "");
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("UpdateIndexForSearchCategoryAndScanID Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// A table belongs to a search category when the category is on the table itself, on a
        /// listed Categories entry, or on one of its fields. The set removes tables that match more
        /// than one of these.
        /// </summary>
        private HashSet<String> 
            GetTablesForSearchCategory(
            String                                  searchCategory)
        {
            HashSet<String>     tableNames = new HashSet<String>();
            try
            {
                // The category is placed inside single quotes in the XPath text, so a category
                // containing an apostrophe makes the expression invalid; the exception is logged
                // and the set is returned as far as it was filled.
                XmlNodeList     foundNodes = searchTransformationDocument.SelectNodes(
                    String.Format("/tables/table[@category='{0}']/@name", searchCategory));
                foreach (XmlNode foundNode in foundNodes)
                {
                    // InnerText of a selected attribute node is the attribute value, here the
                    // table name.
                    tableNames.Add(foundNode.InnerText);
                }
                foundNodes = searchTransformationDocument.SelectNodes(
                    String.Format("/tables/table[Categories/Category='{0}']/@name", searchCategory));
                foreach (XmlNode foundNode in foundNodes)
                {
                    tableNames.Add(foundNode.InnerText);
                }
                foundNodes = searchTransformationDocument.SelectNodes(
                    String.Format("/tables/table[fields/field/@category='{0}']/@name", searchCategory));
                foreach (XmlNode foundNode in foundNodes)
                {
                    tableNames.Add(foundNode.InnerText);
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("GetTablesForSearchCategory Error {0}.",
                    exception.Message);
            }
            return tableNames;
        }

        /// <summary>
        /// Resets the details, then fills them from every returned row. The timestamp is not reset,
        /// so when no row matches it keeps whatever the caller passed, which is DateTime.MinValue
        /// for the callers shown.
        /// </summary>
        private void
            GetComputerDetailsAndTimestampForScanID(
            Int32                                   scanID, 
            ref ComputerDetails                     computerDetails, 
            ref DateTime                            timestamp)
        {
            // Reset so that a scan ID with no matching row leaves ComputerID 0, which callers
            // treat as "nothing to index".
            computerDetails.ComputerID = 0;
            computerDetails.Name = "";
            computerDetails.IPAddress = "";
            computerDetails.OS = "";
            try
            {
                // Unlike the deployment lookup, OS here is the value stored on the Scan row, and
                // the timestamp is CreatedOn of the Scans row that the scan belongs to.
                String          sqlQuery = 
                    String.Format(
                    IDS_SqlQueryForComputerDetailsAndTimestampForGivenScanID, 
                    scanID);
                DataSet         dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (0 < dataSet.Tables.Count)
                {
                    // If several rows came back, the last one wins.
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        if (!dataRow["CreatedOn"].Equals(null))
                        {
                            timestamp = dataRow.Field<DateTime>("CreatedOn");
                        }
                        // ComputerID goes through ToString and TryParse, so a NULL gives "", which
                        // fails to parse and becomes -1; callers treat that like a missing row.
                        if (!Int32.TryParse(dataRow["ComputerID"].ToString(),
                            out computerDetails.ComputerID))
                        {
                            computerDetails.ComputerID = -1;
                        }
                        if (!dataRow["Name"].Equals(null))
                        {
                            computerDetails.Name = dataRow["Name"].ToString();
                        }
                        if (!dataRow["IP"].Equals(null))
                        {
                            computerDetails.IPAddress = dataRow["IP"].ToString();
                        }
                        if (!dataRow["OS"].Equals(null))
                        {
                            computerDetails.OS = dataRow["OS"].ToString();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("GetComputerDetailsForScanID Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Core of all indexing. It runs the table's query, walks the rows in order, merges
        /// consecutive rows with the same primary key into one record's text and writes one
        /// document per record. searchCategory, when not empty, replaces the category on every
        /// document; isHistory and timestamp are stored as given; resultsCategory only chooses the
        /// SQL filter. Example: keys 5, 5, 8 give one document for 5 built from two rows, and one
        /// for 8.
        /// </summary>
        private void
            AddToIndexAllTheRecordsFromOneTableWithGivenScanIDOrAlternativeWhereCondition(
            IndexWriter                             writer,
            ComputerDetails                         computerDetails,
            String                                  tableName,
            Int32                                   scanID,
            String                                  searchCategory,
            Boolean                                 isHistory,
            DateTime                                timestamp,
            String                                  resultsCategory,
            String                                  alternativeWhereCondition)
        {
            try
            {
                // Needs either a positive scan ID or an explicit condition; otherwise nothing is
                // queried, because a query with ScanID 0 would match no scan.
                if (
                    0 < scanID ||
                    "" != alternativeWhereCondition
                    )
                {
                    String      sqlQuery = "";
                    sqlQuery = GetSqlQueryForTable(
                        tableName, 
                        resultsCategory, 
                        scanID, 
                        alternativeWhereCondition);

                    DataSet     dataSet = genericDbConnection.GetDataSet(sqlQuery);
                    if (0 < dataSet.Tables.Count)
                    {
                        String  primaryKeyName = "";
                        Int32   primaryKeyValue = 0;
                        // Starts at 0; a first row whose key is also 0 would be treated as a
                        // repeat of a previous record.
                        Int32   oldPrimaryKeyValue = 0;
                        
                        String  category; 
                        String  title; 
                        String  text; 
	                    category = "";
	                    title = "";
	                    text = "";

                        foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                        {
                            // When the table has no configured primary key, every row gets -1, so
                            // after the first row all rows match and the whole result becomes a
                            // single document.
                            GetPrimaryKeyNameAndValue(
                                dataRow, 
                                tableName,
                                ref primaryKeyName, 
                                ref primaryKeyValue);
                            Boolean firstAppearanceOfPrimaryKeyValue = true;
                            // Rows of one record arrive consecutively when a child table is
                            // joined; rows with the same primary key as the previous row are
                            // merged into one document instead of producing one per row. This
                            // relies on the query returning rows grouped by primary key; a key
                            // that reappears after another key starts a second document.
                            if (oldPrimaryKeyValue == primaryKeyValue)
                            {
                                firstAppearanceOfPrimaryKeyValue = false;
                            }
                            else
                            {
                                // A change of key flushes the text gathered for the previous key
                                // under oldPrimaryKeyValue. On the first row text is empty, so
                                // nothing is written even though oldPrimaryKeyValue starts at 0.
                                if ("" != text)
                                {
                                    Document    document = DatabaseDocument.MakeDocument(
                                        computerDetails,
                                        category,
                                        tableName,
                                        primaryKeyName,
                                        oldPrimaryKeyValue,
                                        isHistory,
                                        timestamp,
                                        title,
                                        text);
                                    // AddDocument does not commit, and nothing here commits after
                                    // adding; the documents become visible once the writer's owner
                                    // commits or closes it.
                                    writer.AddDocument(document);
                                }
                                category = "";
                                title = "";
                                text = "";
                            }
                            // Fills category, title and text from the first row of a record, or
                            // appends the child fields of a repeated row.
                            GetFieldsForANewDocument(
                                computerDetails,
                                tableName,
                                dataRow,
                                isHistory, 
                                timestamp,
                                searchCategory,
                                firstAppearanceOfPrimaryKeyValue,
                                ref category,
                                ref title,
                                ref text);
                            oldPrimaryKeyValue = primaryKeyValue;
                        }
                        // The last record is never followed by a key change, so it must be flushed
                        // after the loop or it would be lost.
                        if ("" != text)
                        {
                            Document        document                = DatabaseDocument.MakeDocument(
                                computerDetails,
                                category,
                                tableName,
                                primaryKeyName,
                                oldPrimaryKeyValue,
                                isHistory,
                                timestamp,
                                title,
                                text);
                            writer.AddDocument(document);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception);
            }
        }

        /// <summary>
        /// Looks up the table's primary key field in the transformation file and reads its value
        /// from the row, trying the bare column name first and then the table-prefixed one. A NULL
        /// key value gives -1, the same as a missing key.
        /// </summary>
        private void
            GetPrimaryKeyNameAndValue(
            DataRow                                 dataRow, 
            String                                  tableName,
            ref String                              primaryKeyName,
            ref Int32                               primaryKeyValue)
        {
            // Defaults are an empty name and -1, returned when the table or the primary key field
            // is missing.
            primaryKeyName = "";
            primaryKeyValue = -1;
            try
            {
                if (!String.IsNullOrEmpty(tableName))
                {
                    // SelectSingleNode returns the first match, so if several fields are flagged
                    // primaryKey='1', the first one in the file is used.
                    XmlNode     xmlNode = searchTransformationDocument.SelectSingleNode(
                        String.Format(
                        "/tables/table[@name='{0}']/fields/field[@primaryKey='1']/@name", 
                        tableName));
                    if (null != xmlNode)
                    {
                        primaryKeyName = xmlNode.InnerText;
						String          field = primaryKeyName;
                        // The key column may appear either bare or as "Table.Key" when joined
                        // queries prefix column names; both forms are tried.
                        if ( dataRow.Table.Columns.Contains( field ) )
                        {
                            // Field<int?> unboxes directly, so the key column must be a 32-bit
                            // integer; another numeric type throws, is logged, and leaves the -1
                            // set above.
                            primaryKeyValue = dataRow.Field<int?>( field ) ?? -1;
                        }
                        else 
                        {
							field = tableName + '.' + primaryKeyName;
                            if ( dataRow.Table.Columns.Contains( field ) )
                            {
                                primaryKeyValue = dataRow.Field<int?>( field ) ?? -1;
                            }
                        }
                    }
                }
                // Only logs; the name is still used even if it does not look like an ID column.
                if (
                    !primaryKeyName.ToLower().Contains("id")
                    )
                {
                    // An empty name, left when the table or its key is not configured, also
                    // triggers this message.
                    LANDETROLog.LogError("GetPrimaryKeyNameAndValue primaryKeyName '{0}' does not contain 'ID' in field name.",
                        primaryKeyName);
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception);
            }
        }

        /// <summary>
        /// Merges one row into the record being built. For the first row, the record's category,
        /// title and text are replaced by this row's values; for a later row, only its text is
        /// appended, and the category and title it yields are dropped.
        /// </summary>
        private void
            GetFieldsForANewDocument(
            ComputerDetails                         computerDetails,
            String                                  tableName,
            DataRow                                 dataRow,
            Boolean                                 isHistory,
            DateTime                                timestamp,
            String                                  searchCategory,
            Boolean                                 firstAppearanceOfPrimaryKeyValue,
            ref String                              category,
            ref String                              title,
            ref String                              text)
        {
	        String              piece = "";
	        String              pieceCategory = "";
	        String              pieceTitle = "";
            GetDataToIndexForOneRecord(
                tableName,
                dataRow,
                firstAppearanceOfPrimaryKeyValue,
                ref pieceCategory,
                ref pieceTitle,
                ref piece);
            if (
                firstAppearanceOfPrimaryKeyValue
                )
            {
                category = pieceCategory;
                title = pieceTitle;
                text = piece;
                if (
                    !String.IsNullOrEmpty(searchCategory)
                    )
                {
                    // A non-empty search category wins over both the table's category and any
                    // category supplied by a field.
                    category = searchCategory;
                }
            }
            else
            {
				StringBuilder   builder = new StringBuilder(text);
				// Turns the trailing "." of the text so far into ", " so the next piece continues
				// the same sentence. Example: "Port 80." plus "Open." gives "Port 80, Open.". Only
				// done when text is longer than the sentence end itself.
				if (IDS_FreeTextSentenceEnd.Length < builder.Length)
				{
					builder.Replace(IDS_FreeTextSentenceEnd, IDS_FreeTextPiecesSeparator,
						builder.Length - IDS_FreeTextSentenceEnd.Length, IDS_FreeTextSentenceEnd.Length);
			    }
                builder.Append(piece);
                text = builder.ToString();
            }
        }

        /// <summary>
        /// Chooses one query shape in priority order: the caller's condition; an inner-join chain
        /// up to a table holding ScanID when this table has no ScanID field; a left join to a
        /// configured child table; a plain ScanID filter. A results-category filter may then be
        /// appended. It returns an empty string when an exception occurs.
        /// </summary>
        private String
            GetSqlQueryForTable(
            String                                  tableName,
            String                                  resultsCategory,
            Int32                                   scanID,
            String                                  alternativeWhereCondition)
        {
            String          sqlQueryForTable = "";
            try
            {
                String      sqlQuery        =   "";
                if (
                    !String.IsNullOrEmpty(alternativeWhereCondition)
                    )
                {
                    // The caller's condition is used as is; results-category filters are still
                    // appended after it, but the callers that pass a condition give an empty
                    // results category.
                    sqlQuery = String.Format(
                        "SELECT * FROM [{0}] WHERE {1}",
                        tableName,
                        alternativeWhereCondition);
                }
                if (
                    "" == sqlQuery
                    )
                {
                    // A table counts as holding ScanID only when the file lists a field named
                    // ScanID for it, so a table absent from the file also takes the join-chain
                    // branch.
                    XmlNode     xmlNode = searchTransformationDocument.SelectSingleNode(
                        String.Format(
                        "/tables/table[@name='{0}']/fields/field[@name='ScanID']", 
                        tableName));
                    if (null == xmlNode)
                    {
                        List<KeyValuePair<String, String>> tablesAndForeignKeys =
                            new List<KeyValuePair<String, String>>();
                        GetListOfTablesAndForeignKeysFromThisTableUpToTableScan(
                            tableName, ref tablesAndForeignKeys);
                        // This branch always sets the query, so the child-table join and the plain
                        // fallback below are reached only for tables whose ScanID field is listed.
                        // Example: chain [(A, BID), (B, ScanID)] and scan 42 give SELECT * FROM
                        // [A] INNER JOIN [B] ON [A].[BID] = [B].[BID] WHERE [ScanID]=42, with
                        // newlines between the parts.
                        sqlQuery = String.Format(
                            "SELECT * FROM \n" +
                            CreateInnerJoinSqlQuery(
                            tablesAndForeignKeys, 
                            0) +
                            "\nWHERE [ScanID]={0}",
                            scanID);
                    }
                }
                if (
                    "" == sqlQuery
                    )
                {
                    // Tables with a child table are left-joined to it, so a parent row with no
                    // child rows is still indexed. The join uses the child's index field and the
                    // foreign key pointing back to this table.
                    XmlNode     xmlNode = searchTransformationDocument.SelectSingleNode(
                        String.Format(
                        "/tables/table[@name='{0}']/@childTable", 
                        tableName));
                    if (null != xmlNode)
                    {
                        String  childTable = xmlNode.InnerText;
                        xmlNode = searchTransformationDocument.SelectSingleNode(
                            String.Format(
                            "/tables/table[@name='{0}']/fields/field[@index='1']/@name",
                            childTable));
                        // If the child has no index field, or no foreign key matches, the query
                        // stays empty and the plain ScanID filter below is used.
                        if (null != xmlNode)
                        {
                            String  childTableName = xmlNode.InnerText;
                            xmlNode = searchTransformationDocument.SelectSingleNode(
                                String.Format(
                                "/tables/table[@name='{0}']/foreignKeys/key[@columnName='{1}' and @relatedTable='{2}']/@relatedColumn",
                                childTable,
                                childTableName,
                                tableName));
                            if (null != xmlNode)
                            {
                                String  relatedColumn = xmlNode.InnerText;
                                // Example: table A with childTable B, where B's index field is
                                // BRef and B's key BRef points to A's column AKey, gives SELECT *
                                // FROM [A] LEFT JOIN [B] ON [A].[AKey]=[B].[BRef] WHERE
                                // [ScanID]=N.
                                sqlQuery = String.Format(
                                    "SELECT * FROM [{0}] LEFT JOIN [{1}] ON [{0}].[{2}]=[{1}].[{3}] WHERE [ScanID]={4}",
                                    tableName,
                                    childTable,
                                    relatedColumn,
                                    childTableName,
                                    scanID);
                            }
                        }
                    }
                }
                if (
                    "" == sqlQuery
                    )
                {
                    // Fallback when neither the join chain nor the child-table join produced a
                    // query: the table is assumed to hold ScanID itself.
                    sqlQuery = String.Format(
                        "SELECT * FROM [{0}] WHERE [ScanID]={1}",
                        tableName,
                        scanID);
                }
                // These suffixes reference [Patches] and [Ports] by name, so they only form valid
                // SQL when the query already includes those tables. UpdateType '9' separates
                // service packs from other patches; Type 0 is TCP and Type 1 is UDP.
                if (ResultsCategoryName.MissingServicePacks == resultsCategory)
                {
                    sqlQuery += " AND ([Patches].[IsMissing]=1) AND ([Patches].[UpdateType]='9')";
                }
                else if (ResultsCategoryName.MissingPatches == resultsCategory)
                {
                    sqlQuery += " AND ([Patches].[IsMissing]=1) AND ([Patches].[UpdateType]<>'9')";
                }
                else if (ResultsCategoryName.InstalledServicePacks == resultsCategory)
                {
                    sqlQuery += " AND ([Patches].[IsMissing]=0) AND ([Patches].[UpdateType]='9')";
                }
                else if (ResultsCategoryName.InstalledPatches == resultsCategory)
                {
                    sqlQuery += " AND ([Patches].[IsMissing]=0) AND ([Patches].[UpdateType]<>'9')";
                }
                else if (ResultsCategoryName.TcpPorts == resultsCategory)
                {
                    sqlQuery += " AND ([Ports].[Type]=0)";
                }
                else if (ResultsCategoryName.UdpPorts == resultsCategory)
                {
                    sqlQuery += " AND ([Ports].[Type]=1)";
                }
                sqlQueryForTable = sqlQuery;
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
            return sqlQueryForTable;
        }

        /// <summary>
        /// Builds the FROM clause for a chain by recursing from indexInList to the end of the list.
        /// Each join compares the same recorded column name on both tables, except that a
        /// Permissions entry uses ShareID on its own side. Example: [(A, BID), (B, CID), (C,
        /// ScanID)] gives [A] INNER JOIN ([B] INNER JOIN [C] ON [B].[CID] = [C].[CID]) ON [A].[BID]
        /// = [B].[BID], newlines aside. An empty list, or an index past the end, returns an empty
        /// string.
        /// </summary>
        private String 
            CreateInnerJoinSqlQuery(
            List<KeyValuePair<String, String>>      tablesAndForeignKeys,
            Int32                                   indexInList)
        {
            String      innerJoinSqlQuery = "";
            try
            {
                // Recursion from the first table toward the scan-level table; the last entry is
                // the innermost table and has no join of its own.
                if (indexInList == tablesAndForeignKeys.Count - 1)
                {
                    innerJoinSqlQuery =
                        "[" + tablesAndForeignKeys[tablesAndForeignKeys.Count - 1].Key + "]";
                }
                if (indexInList < tablesAndForeignKeys.Count - 1)
                {
                    String  columnName = tablesAndForeignKeys[indexInList].Value;
                    String  tableName = tablesAndForeignKeys[indexInList].Key;
                    if (
                        "Permissions" == tableName
                        )
                    {
                        // For Permissions the join uses ShareID instead of the foreign key column
                        // recorded in the list.
                        columnName = "ShareID";
                    }
                    String  nextPartofInnerJoinSqlQuery = 
                        CreateInnerJoinSqlQuery(
                        tablesAndForeignKeys,
                        indexInList + 1);
                    // A nested join is wrapped in parentheses, which keeps chains of more than two
                    // tables valid for Access, which requires nested joins to be parenthesised.
                    if (
                        nextPartofInnerJoinSqlQuery.Contains("INNER JOIN")
                        )
                    {
                        innerJoinSqlQuery = 
                            String.Format(
                            "[{0}] INNER JOIN (\n{1}\n) ON [{0}].[{2}] = [{3}].[{4}]",
                            tablesAndForeignKeys[indexInList].Key,
                            nextPartofInnerJoinSqlQuery,
                            columnName,
                            tablesAndForeignKeys[indexInList + 1].Key,
                            tablesAndForeignKeys[indexInList].Value);
                    }
                    else
                    {
                        innerJoinSqlQuery =
                            String.Format(
                            "[{0}] INNER JOIN \n{1}\n ON [{0}].[{2}] = [{3}].[{4}]",
                            tablesAndForeignKeys[indexInList].Key,
                            nextPartofInnerJoinSqlQuery,
                            columnName,
                            tablesAndForeignKeys[indexInList + 1].Key,
                            tablesAndForeignKeys[indexInList].Value);
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
            return innerJoinSqlQuery;
        }

        /// <summary>
        /// Walks foreign keys from tableName until it reaches a table with a listed ScanID field,
        /// appending (table, related column) at each step and (table, "ScanID") at the end.
        /// Example: A keyed to B by BID, with B holding ScanID, gives [(A, BID), (B, ScanID)]. The
        /// list is appended to and never cleared, so the caller must pass an empty one.
        /// </summary>
        private void 
            GetListOfTablesAndForeignKeysFromThisTableUpToTableScan(
            String                                  tableName,
            ref List<KeyValuePair<String, String>>  tablesAndForeignKeys)
        {
            try
            {
                String      actualTableName = tableName;
                XmlNode     xmlNode = searchTransformationDocument.SelectSingleNode(
                    String.Format(
                    "/tables/table[@name='{0}']/fields/field[@name='ScanID']", 
                    actualTableName));
                // Stops at the first table that has a ScanID field. Only the first foreign key of
                // each table is followed, and a table with neither ends the chain without reaching
                // Scan.
                if (null != xmlNode)
                {
                    tablesAndForeignKeys.Add(
                        new KeyValuePair<String, String>(
                        actualTableName,
                        "ScanID"));
                }
                else
                {
                    XmlNode keyNode = searchTransformationDocument.SelectSingleNode(
                        String.Format(
                        "/tables/table[@name='{0}']/foreignKeys/key",
                        actualTableName));
                    if (null != keyNode)
                    {
                        // A key missing either attribute ends the chain here, without adding an
                        // entry for this table.
                        XmlNode relatedColumnNode = keyNode.SelectSingleNode("@relatedColumn");
                        XmlNode relatedTableNode = keyNode.SelectSingleNode("@relatedTable");
                        if (
                            null != relatedColumnNode &&
                            null != relatedTableNode
                            )
                        {
                            String  relatedColumn = relatedColumnNode.InnerText;
                            String  relatedTable = relatedTableNode.InnerText;
                            tablesAndForeignKeys.Add(
                                new KeyValuePair<String, String>(
                                actualTableName,
                                relatedColumn));

                            // Each step adds (table, related column) before recursing, so the list
                            // runs from the starting table toward the scan table. A cycle of
                            // foreign keys in the file would recurse without end.
                            GetListOfTablesAndForeignKeysFromThisTableUpToTableScan(
                                relatedTable,
                                ref tablesAndForeignKeys);
                        }
                    }
                    
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Turns one row into category, title and text. Each column is mapped to a piece through
        /// GetDataToIndexForOneFieldValue, and the pieces are sorted by index and joined into one
        /// sentence. Category and title start from the table's settings and are replaced by the
        /// last column that supplies a non-empty one. Example: pieces P with index 2 and Q with
        /// index 1 give the text "Q, P.".
        /// </summary>
        private void
            GetDataToIndexForOneRecord(
            String                                  tableName,
            DataRow                                 dataRow,
            Boolean                                 firstAppearanceOfPrimaryKeyValue,
            ref String                              category,
            ref String                              title,
            ref String                              text)
        {
	        StringBuilder       sb = new StringBuilder("");
            GetSearchCategoryNameAndInitialTitle(
                tableName, 
                ref category,
                ref title);
	        List<FullPieceOfText> fullPiecesOfText = new List<FullPieceOfText>();
	        String              tableNameWithDot = tableName + '.';
	        for (Int32 i = 0; i < dataRow.Table.Columns.Count; i++)
	        {
		        // Columns without this table's prefix are passed on under their own names;
		        // GetDataToIndexForOneFieldValue then searches this table, its child table and its
		        // external fields for them.
		        String          fieldName = dataRow.Table.Columns[i].ColumnName;
		        // Joined queries return columns prefixed with the table name; the prefix is
		        // removed so the field matches its name in the transformation file. "ALERTID" is
		        // mapped to "AlertID" to match that file's spelling.
		        if (
		            fieldName.StartsWith(tableNameWithDot)
		            )
	            {
		            fieldName = fieldName.Remove(0, tableNameWithDot.Length);
		            if (
		                "ALERTID" == fieldName
		                )
		            {
		                fieldName = "AlertID";
		            }
	            }
                String      fieldValueAsString = GetFieldValueAsString(dataRow, i);
                fieldValueAsString = fieldValueAsString.Trim();
		        String      pieceOfText;
		        Int32       pieceIndex;
		        String      pieceCategory;
		        String      pieceTitle;
                GetDataToIndexForOneFieldValue(
                    tableName,
                    fieldName,
                    fieldValueAsString,
                    firstAppearanceOfPrimaryKeyValue,
                    out pieceOfText,
                    out pieceIndex,
                    out pieceCategory,
                    out pieceTitle);
                if (
                    !String.IsNullOrEmpty(pieceOfText)
                    )
                {
                    FullPieceOfText fullPieceOfText = new FullPieceOfText();
                    // The raw value is kept beside the rendered piece because it may become the
                    // record's title below.
                    fullPieceOfText.FieldValue = fieldValueAsString;
                    fullPieceOfText.PieceIndex = pieceIndex;
                    // Trailing dots are stripped from each piece because pieces are later joined
                    // with ", " and the whole text ends in a single ".".
                    fullPieceOfText.PieceOfText = pieceOfText.TrimEnd(new char[]{'.'});
                    fullPiecesOfText.Add(fullPieceOfText);
                }
                if (
                    !String.IsNullOrEmpty(pieceCategory)
                    )
                {
                    category = pieceCategory;
                }
                if (
                    !String.IsNullOrEmpty(pieceTitle)
                    )
                {
                    title = pieceTitle;
                }
            }
            // Pieces are ordered by their configured index; pieces without an index keep
            // Int32.MaxValue and sort last. OrderBy is stable, so equal indexes keep column order.
            fullPiecesOfText = fullPiecesOfText.OrderBy(p => p.PieceIndex).ToList();
            if (
                firstAppearanceOfPrimaryKeyValue
                )
            {
                // With no configured title, the raw value of the first ordered piece becomes the
                // title; only done for the first row of a record.
                if (
                    String.IsNullOrEmpty(title) &&
                    0 < fullPiecesOfText.Count()
                    )
                {
                    title = fullPiecesOfText[0].FieldValue;
                }
            }
	        foreach (FullPieceOfText fullPieceOfText in fullPiecesOfText)
	        {
		        sb.Append(fullPieceOfText.PieceOfText + IDS_FreeTextPiecesSeparator);
	        }
	        // Replaces the final ", " with "." so each record's text ends as one sentence.
	        // Example: pieces "A" and "B" give "A, B, " then "A, B.". Skipped when there are no
	        // pieces, leaving text empty, which means no document is written.
	        if (
	            IDS_FreeTextPiecesSeparator.Length < sb.Length
	            )
	        {
	            sb.Replace(IDS_FreeTextPiecesSeparator, IDS_FreeTextSentenceEnd,
	                sb.Length - IDS_FreeTextPiecesSeparator.Length, IDS_FreeTextPiecesSeparator.Length);
	        }
	        text = sb.ToString();
        }

        /// <summary>
        /// Sets the table's default category from its category attribute, and its default title
        /// from the gettext parameter translated with the transformation file's module. Both are
        /// reset first, so a table absent from the file gives two empty strings.
        /// </summary>
        private void 
            GetSearchCategoryNameAndInitialTitle(
            String                                  tableName, 
            ref String                              category,
            ref String                              title)
        {
            category = "";
            title = "";
            try
            {
                XmlNode     xmlNode = searchTransformationDocument.SelectSingleNode(
                    String.Format(
                    "/tables/table[@name='{0}']/@category", 
                    tableName));
                if (null != xmlNode)
                {
                    category = xmlNode.InnerText;
                }
                xmlNode = searchTransformationDocument.SelectSingleNode(
                    String.Format(
                    "/tables/table[@name='{0}']/title/call-template[@name='gettext']/with-param[@name='s']", 
                    tableName));
                if (null != xmlNode)
                {
                    title = GetTranslationForString(xmlNode.InnerText, true);
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("GetSearchCategoryNameAndInitialTitle Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Looks up a display string with a new LoadStringsLsapi on every call; true selects the
        /// transformation file's module and false selects the "TelreNia" module. Empty or null
        /// input is returned unchanged. If the lookup throws, the original text is returned,
        /// because translation is reassigned only when the call succeeds.
        /// </summary>
        private String
            GetTranslationForString(
            String                                  text,
			Boolean                                 useModuleOfXmlConfigurationFile)
        {
            String              translation = text;
            try
            {
                if (
                    !String.IsNullOrEmpty(text)
                    )
                {
                    LoadStringsLsapi    loadStringsLsapi = new LoadStringsLsapi();
                    if (useModuleOfXmlConfigurationFile)
                    {
			            loadStringsLsapi.Initialize(IDS_NameOfSearchTransformationXmlFile);
                    }
                    else
                    {
			            loadStringsLsapi.Initialize("TelreNia");
                    }
                    // A missing translation yields an empty or null result that is returned as is,
                    // not the original text; only a warning is logged.
                    translation = loadStringsLsapi.LoadStringFromLSAPI(text.Trim());
                    if (String.IsNullOrEmpty(translation))
                    {
                        LANDETROLog.LogWarning("Could not get translation for string {0}.",
                            text);
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("GetTranslationForString Error {0}.",
                    exception.Message);
            }
            return translation;
        }

        /// <summary>
        /// Handles fields that need parsing before indexing; only Patches.References is handled,
        /// and pieceIndex, category and title are never changed here.
        /// </summary>
        private Boolean
            GetDataToIndexForOneFieldValue_CustomCode(
            String                                  tableName,
            String                                  fieldName,
            String                                  fieldValue,
            Boolean                                 firstAppearanceOfPrimaryKeyValue,
            ref String                              pieceOfText,
            ref Int32                               pieceIndex,
            ref String                              category,
            ref String                              title)
        {
            Boolean         customCodeRan = false;
            try
            {
                // Patch references are stored as XML; only the CVE ids are indexed, joined by ",
                // ". Malformed XML is ignored, leaving the piece empty.
                if (
                    "Patches" == tableName && "References" == fieldName && !String.IsNullOrEmpty(fieldValue)
                    )
                {
                    try
                    {
                        XmlDocument     xmlDocument = new XmlDocument();
                        xmlDocument.LoadXml(fieldValue);
                        // Example: References holding ref elements of type CVE with id X, another
                        // type with id Y, and type CVE with id Z gives the ids "X, Z" after the
                        // translated "References: " prefix.
                        XmlNodeList     nodes = xmlDocument.SelectNodes("/References/ref[@type='CVE']");
                        StringBuilder   builder = new StringBuilder();
                        foreach (XmlNode node in nodes)
                        {
                            XmlNode     attribute = node.SelectSingleNode("@id");
                            if (
                                null != attribute
                                )
                            {
                                if (0 < builder.Length)
                                {
                                    builder.Append(IDS_FreeTextPiecesSeparator);
                                }
                                builder.Append(attribute.InnerText);
                            }
                        }
                        if (0 < builder.Length)
                        {
                            // When no CVE id is found, the piece is left as passed in, which the
                            // caller has set to empty.
                            pieceOfText = 
                                GetTranslationForString("References: ", false) + 
                                builder.ToString();
                        }
                    }
                    catch (XmlException)
                    {
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("GetDataToIndexForOneFieldValue_CustomCode Error {0}.",
                    exception.Message);
            }
            // Always false, so the transformation file is always consulted as well and may
            // overwrite the piece built here.
            return customCodeRan;
        }

        /// <summary>
        /// Maps one field value to a piece, index, category and title using the field's node in the
        /// transformation file. The outputs are reset first. An empty value, or a field found in
        /// none of the three lookups, leaves them empty, so that column contributes nothing.
        /// </summary>
        private void
            GetDataToIndexForOneFieldValue(
            String                                  tableName,
            String                                  fieldName,
            String                                  fieldValue,
            Boolean                                 firstAppearanceOfPrimaryKeyValue,
            out String                              pieceOfText,
            out Int32                               pieceIndex,
            out String                              category,
            out String                              title)
        {
            pieceOfText = "";
	        category = "";
	        title = "";
	        // Int32.MaxValue means no position was configured, so the piece sorts after all
	        // positioned pieces.
	        pieceIndex = Int32.MaxValue;
            try
            {
                Boolean     isChildField = false;
                if (!String.IsNullOrEmpty(fieldValue))
                {
                    XmlNode xmlNode = searchTransformationDocument.SelectSingleNode(
                        String.Format(
                        "/tables/table[@name='{0}']/fields/field[@name='{1}']", 
                        tableName,
                        fieldName));
                    // Lookup order: field of this table, then field of its child table (marks it
                    // as a child field, which allows it on repeated rows), then external fields of
                    // this table.
                    if (null == xmlNode)
                    {
                        xmlNode = searchTransformationDocument.SelectSingleNode(
                            String.Format(
                            "/tables/table[@name='{0}']/@childTable", 
                            tableName));
                        if (null != xmlNode)
                        {
                            String  childTable = xmlNode.InnerText;
                            xmlNode = searchTransformationDocument.SelectSingleNode(
                                String.Format(
                                "/tables/table[@name='{0}']/fields/field[@name='{1}']",
                                childTable,
                                fieldName));
                            // isChildField is set as soon as a child table is configured, even if
                            // the child has no such field; a field then found among externalFields
                            // below is still treated as a child field.
                            isChildField = true;
                        }
                    }
                    if (null == xmlNode)
                    {
                        xmlNode = searchTransformationDocument.SelectSingleNode(
                            String.Format(
                            "/tables/table[@name='{0}']/externalFields/field[@name='{1}']",
                            tableName,
                            fieldName));
                    }
                    if (
                        null != xmlNode
                        )
                    {
                        // Equivalent to (first appearance OR child field): on a repeated primary
                        // key (a further joined row of the same record) only child-table fields
                        // are rendered, so parent fields are not repeated in the text.
                        if (
                            !(
                            !firstAppearanceOfPrimaryKeyValue &&
                            (
                            firstAppearanceOfPrimaryKeyValue ||
                            !isChildField
                            )
                            )
                            )
                        {
                            if (
                                !GetDataToIndexForOneFieldValue_CustomCode(
                                tableName,
                                fieldName,
                                fieldValue, 
                                firstAppearanceOfPrimaryKeyValue,
                                ref pieceOfText,
                                ref pieceIndex,
                                ref category,
                                ref title)
                                )
                            {
                                // TransformationFile receives the node from whichever lookup
                                // matched, so child and external fields are rendered by their own
                                // definitions.
                                transformationFile.GetDataToIndexForOneFieldValue(
                                    tableName,
                                    fieldName,
                                    fieldValue,
                                    firstAppearanceOfPrimaryKeyValue,
                                    xmlNode,
                                    ref pieceOfText,
                                    ref pieceIndex,
                                    ref category,
                                    ref title);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("ConvertFieldValueToPieceOfText Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Renders one cell as trimmed text. Date columns are detected by the column's DataType;
        /// every other value goes through ToString.
        /// </summary>
        private String 
            GetFieldValueAsString(
            DataRow                                 dataRow, 
            Int32                                   fieldIndex)
        {
            String          valueAsString = "";
            // Dates from 2000 or earlier are treated as empty, so defaults such as
            // DateTime.MinValue produce no text.
            if (dataRow.Table.Columns[fieldIndex].DataType == Type.GetType("System.DateTime"))
            {
                // Field<object> returns null for a database NULL, so a NULL date gives an empty
                // string.
                if (dataRow.Field<object>(fieldIndex) != null)
                {
                    DateTime    timestamp = dataRow.Field<DateTime>(fieldIndex);
                    if (timestamp.Year > 2000)
                    {
                        // DateTime.ToString uses the current culture, so the indexed date text
                        // depends on the machine's regional settings.
                        valueAsString = timestamp.ToString().Trim();
                    }
                }
            }
            else
            {
                // NULL becomes an empty string; trailing NUL characters from fixed-width columns
                // are trimmed.
                valueAsString = (dataRow.Field<object>(fieldIndex) ?? "").ToString().Trim().Trim(new char[] { '\0' });
            }
            return valueAsString;
        }

        /// <summary>
        /// Public full rebuild of current-state documents for all computers. The deletion is
        /// committed before the Computer table is read, so a failing query leaves no current-state
        /// documents at all. Each computer with a positive ID is then passed to
        /// IndexOverviewForComputerID, which runs its own per-computer delete before adding.
        /// </summary>
        public void 
            IndexAllOverviewsForAllComputers(
            IndexWriter                             writer)
        {
            try
            {
                // All non-history documents are deleted up front, then every computer's overview
                // is indexed again.
                RemoveAllDocumentsWhichAreNotIsHistory(writer);
                // String.Format without arguments returns the constant unchanged, since it
                // contains no braces.
                String      sqlQuery = String.Format(
                	IDS_SqlQueryForAllRecordsInTableComputer);         
                DataSet     dataSet = genericDbConnection.GetDataSet(sqlQuery);
                Int32       computerID = 0;
                if (0 < dataSet.Tables.Count)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        // Rows with a NULL or non-positive ComputerID are skipped.
                        computerID = dataRow.Field<int?>("ComputerID") ?? 0;
                        if (0 < computerID)
                        {
                            IndexOverviewForComputerID(writer, computerID);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("IndexAllOverviewsForAllComputers Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Deletes every document matching a Lucene query string, then commits. The parser's
        /// default field is the document text, and StandardAnalyzer processes the terms, so field
        /// terms such as IsHistory:False are matched in lowercased form; this works only if
        /// DatabaseDocument indexes those fields compatibly. An empty or whitespace-only string
        /// deletes nothing, and a parse error is logged and deletes nothing.
        /// </summary>
        private void
            RemoveDocumentsReturnedByFullTextSearch(
            IndexWriter                             writer,
            String                                  searchTerms)
        {
            try
            {
			    String          searchString = searchTerms;
			    searchString = searchString.Trim();
			    if (
			        !String.IsNullOrEmpty(searchString)
			        )
			    {
				    QueryParser queryParser =
					    new QueryParser(
						    Lucene.Net.Util.Version.LUCENE_CURRENT,
						    DatabaseDocument.FieldName.Text, 
						    new StandardAnalyzer(
							    Lucene.Net.Util.Version.LUCENE_CURRENT));
				    // AND is the default so that every term must match; with OR, a delete like
				    // "IsHistory:False AND ComputerID:5" written without operators would remove
				    // far more documents.
				    queryParser.SetDefaultOperator(QueryParser.Operator.AND);
				    Lucene.Net.Search.Query	        query = queryParser.Parse(searchString);
                    // Deletes are committed at once, so the re-adds that follow start from an
                    // index that no longer holds the stale entries.
                    writer.DeleteDocuments(query);
                    writer.Commit();
			    }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Removes both the history and the current-state documents of one computer. Example: 7
        /// gives the query "(ComputerID:7)".
        /// </summary>
        public void 
            RemoveAllDocumentsWithTheGivenComputerID(
            IndexWriter                             writer,
            Int32                                   computerID)
        {       
	        String          searchString = "";
	        searchString = String.Format(
		        "(ComputerID:{0})",
		        computerID);
            RemoveDocumentsReturnedByFullTextSearch(writer, searchString);
        }

        /// <summary>
        /// Prunes old history documents through an IndexReader, which must have been opened for
        /// writing; a read-only reader throws, and the error is logged. Timestamps are compared as
        /// strings with the culture-sensitive String.Compare, so the cut follows date order only
        /// when lastGoodDate and the stored Timestamp share a format that sorts like the date.
        /// Documents without a stored IsHistory or Timestamp are kept. The deletions take effect
        /// when the caller commits or closes the reader.
        /// </summary>
        public void 
            RemoveAllDocumentsWhichAreIsHistoryAndAreOlderThan(
            IndexReader reader,
            String lastGoodDate)
        {
            try
            {
                Int32       maxIndex = reader.MaxDoc();
                if (0 < maxIndex)
                {
                    // Walks backward over all document slots, skipping ones already deleted.
                    for (Int32 i = maxIndex - 1; 0 <= i; i--)
                    {
                        // MaxDoc counts deleted slots as well, and reading a deleted document
                        // throws, so those slots are skipped.
                        if (reader.IsDeleted(i))
                        {
                            continue;
                        }
                        Document    document = reader.Document(i);
                        // document.Get returns null for a field that is not stored, and the check
                        // below treats that like a missing value.
                        String      isHistory = document.Get(DatabaseDocument.FieldName.IsHistory);
                        String      timestamp = document.Get(DatabaseDocument.FieldName.Timestamp);
                        if (
                            !String.IsNullOrEmpty(isHistory) &&
                            !String.IsNullOrEmpty(timestamp)
                            )
                        {
                            if (DatabaseDocument.IsHistoryValues.True == isHistory && 
                                String.Compare(timestamp, lastGoodDate) < 0)
                            {
                                reader.DeleteDocument(i);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Error {0}.",
                    exception.Message);
            }
        }

        /// <summary>
        /// Removes the current-state documents of one computer only. Example: 7 gives
        /// "(IsHistory:False) AND (ComputerID:7)".
        /// </summary>
        private void 
            RemoveAllDocumentsWhichAreNotIsHistoryAndWithTheGivenComputerID(
            IndexWriter                             writer,
            Int32                                   computerID)
        {
	        String          searchString = "";
	        searchString = String.Format(
		        "(IsHistory:False) AND (ComputerID:{0})",
		        computerID);
            RemoveDocumentsReturnedByFullTextSearch(writer, searchString);
        }

        /// <summary>
        /// Matches every history document, whatever the computer.
        /// </summary>
        private void 
            RemoveAllDocumentsWhichAreIsHistory(
            IndexWriter                             writer)
        {
	        String          searchString = "";
	        searchString = "(IsHistory:True)";
            RemoveDocumentsReturnedByFullTextSearch(writer, searchString);
        }

        /// <summary>
        /// Matches every current-state document, whatever the computer.
        /// </summary>
        private void 
            RemoveAllDocumentsWhichAreNotIsHistory(
            IndexWriter                             writer)
        {
	        String          searchString = "";
	        searchString = "(IsHistory:False)";
            RemoveDocumentsReturnedByFullTextSearch(writer, searchString);
        }

        /// <summary>
        /// Rebuilds one computer's current-state documents. Each OverviewCategory row gives a
        /// results category and the scan holding its latest results; that scan's details and
        /// creation time are looked up, and the category is indexed for that scan. One computer can
        /// therefore carry documents with different timestamps, one per source scan. Example: two
        /// categories from scans 40 and 42 give two detail lookups and two category indexings.
        /// </summary>
        private void 
            IndexOverviewForComputerID(
            IndexWriter                             writer,
            Int32                                   computerID)
        {
            try
            {
                // Removes only this computer's current-state documents; history documents for it
                // stay.
                RemoveAllDocumentsWhichAreNotIsHistoryAndWithTheGivenComputerID(
                    writer, computerID);
                String      sqlQuery = String.Format(
                    "SELECT [ResultsCategoryName], [ScanIDOfActualResults] FROM [OverviewCategory] WHERE [ComputerID] = {0}",
                    computerID);
                DataSet     dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (0 < dataSet.Tables.Count)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        // ScanIDOfActualResults NULL becomes 0, and that category is skipped.
                        var     scanID = dataRow.Field<int?>("ScanIDOfActualResults") ?? 0;
                        String  resultsCategoryName = dataRow.Field<String>("ResultsCategoryName");
			            if (0 < scanID)
			            {
		                    ComputerDetails     computerDetails = new ComputerDetails();
				            DateTime		    timestamp = new DateTime();
		                    GetComputerDetailsAndTimestampForScanID(
		                        scanID, 
		                        ref computerDetails, 
				                ref timestamp);
                            // A scan with no joined Computer row leaves ComputerID at 0, or -1 for
                            // an unparseable ID, and that category is skipped.
                            if (
                                0 < computerDetails.ComputerID
                                )
                            {
		                        AddToIndexCategoryOfResulsAndScanID(writer, scanID, computerDetails,
		                            resultsCategoryName, timestamp);
		                    }
		                }
                    }
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("IndexOverviewForComputerID Error {0}.",
                    exception.Message);
            }
        }

        public void 
            Dispose()
        {
        }
    }
}
