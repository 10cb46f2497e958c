/*
 * Builds Lucene search documents from database rows about computers, scans and the
 * OverviewComparison table, guided by a searchtransformation.xml document loaded once in the
 * constructor. The public entry points either rebuild all current (IsHistory false) overview
 * documents computer by computer, rebuild all history documents from OverviewComparison, or index
 * one scan or one deployment. Each rebuild first deletes the matching old documents through a
 * parsed Lucene query that is committed at once, and then adds new ones. For every table a SQL
 * query is chosen from several fallbacks, the resulting rows are grouped by primary key, and each
 * group's field texts are joined into one document. Almost every method logs and swallows its own
 * exceptions, so a failing step returns empty or default results and the surrounding loop keeps
 * running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Dependency;
using Logging;
using Branding;
using Internationalization;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Util;

namespace SearchOP
{
    /// <summary>
    /// Every call on an instance shares one parsed transformation document, one resolved database
    /// connection, one TransformationFile and one i18N object, and methods re-query the XML each
    /// time rather than caching lookups.
    /// </summary>
    class DatabaseIndexer : IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Used only by IndexAllOverviewsForAllComputers, which reads nothing but the ComputerID
        /// column from each row.
        /// </summary>
        private const string IDS_SqlQueryForAllRecordsInTableComputer = "SELECT * FROM [Computer]";
        /// <summary>
        /// Format string whose {0} receives the scan ID; Scans.CreatedOn becomes the document
        /// timestamp, and the joined Scan and Computer rows supply the OS, name and IP.
        /// </summary>
        private const string IDS_SqlQueryForComputerDetailsAndTimestampForGivenScanID = @"SELECT [Scans].[CreatedOn], [Scan].[ComputerID], [Scan].[OS], [Computer].[Name], [Computer].[IP] FROM ([Scans] INNER JOIN [Scan] ON [Scans].[ScansID] = [Scan].[ScansID]) INNER JOIN [Computer] ON [Computer].[ComputerID] = [Scan].[ComputerID] WHERE [ScanID]={0}";
        /// <summary>
        /// Joins the text pieces of one row, and also replaces the final sentence end when a later
        /// row of the same primary key is appended to an existing text.
        /// </summary>
        private const string IDS_FreeTextPiecesSeparator = ", ";
        /// <summary>
        /// Every finished text ends with this single character, which GetFieldsForANewDocument
        /// turns back into a separator before appending more.
        /// </summary>
        private const string IDS_FreeTextSentenceEnd = ".";
        /// <summary>
        /// Created once per indexer but re-initialized with a module name on every translation in
        /// GetTranslationForString.
        /// </summary>
        private readonly Internationalization.IInternationalization i18N = InternationalizationFactory.Make();
        /// <summary>
        /// Parsed searchtransformation.xml; every XPath lookup for tables, categories, fields,
        /// primary keys, foreign keys, child tables, titles and custom SQL queries goes through
        /// this document.
        /// </summary>
        private XmlDocument searchTransformationDocument;
        /// <summary>
        /// Resolved from the IoC container; every query in this class goes through its GetDataSet
        /// method.
        /// </summary>
        private HubBetweenProducts.Interfaces.IGenericDbConnection genericDbConnection;
        /// <summary>
        /// Receives each field that has a node in the transformation XML and fills in its piece of
        /// text, index, category and title.
        /// </summary>
        private TransformationFile transformationFile;

        /// <summary>
        /// Unlike the other methods this constructor has no try block, so a missing or malformed
        /// template file or a failed resolve throws out to the caller and no indexer is created.
        /// </summary>
        public DatabaseIndexer()
        {
            IBranding branding = Branding.BrandingFactory.Make();
            searchTransformationDocument = new XmlDocument();
            // The template path is the branded websites path followed by
            // \Templates\searchtransformation.xml.
            searchTransformationDocument.Load(branding.GetString(BrandingID.Websites_Path) + @"\Templates\searchtransformation.xml");
            genericDbConnection = IocContainer.Resolve<IGenericDbConnection>();
            transformationFile = new TransformationFile();
        }

        /// <summary>
        /// Looks up the computer and timestamp of the scan, refreshes that computer's current
        /// overview documents, and then adds history documents from OverviewComparison filtered by
        /// this scan ID; an empty where condition means GetSqlQueryForTable builds the query from
        /// the scan ID.
        /// </summary>
        public void IndexOneRecordFromTableScan(IndexWriter writer, long scanID)
        {
            try
            {
                ComputerDetails computerDetails;
                DateTime timestamp;
                GetComputerDetailsAndTimestampForScanID(scanID, out computerDetails, out timestamp);
                // ComputerID stays 0 when the scan query returns no rows or the ID does not parse,
                // and then nothing is indexed or deleted.
                if (computerDetails.ComputerID != 0)
                {
                    // The overview step deletes and re-adds the computer's non-history documents
                    // before the history documents are added, so both kinds reflect the same scan
                    // lookup.
                    IndexOverviewForComputerID(writer, computerDetails.ComputerID);
                    IndexRecordsFromTableOverviewComparisonForOneRecordFromTableScan(writer, scanID, computerDetails, timestamp, "");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Indexes the OverviewComparison rows of one deployment by matching its timestamp and
        /// computer, rather than a scan ID.
        /// </summary>
        public void IndexOneDeployment(IndexWriter writer, int deploymentID)
        {
            try
            {
                DateTime timestamp = default(DateTime);
                ComputerDetails computerDetails = new ComputerDetails();
                // When the deployment query returns no rows, the details and timestamp keep the
                // values set just above and are still used in the where condition.
                GetComputerDetailsAndTimestampFromOverviewComparisonForDeployment(deploymentID, ref computerDetails, ref timestamp);
                string equalitySqlCondition = SqlDateTimeUtils.GetEqualitySqlCondition("[Timestamp]", timestamp);
                // For computer 7 this gives "(<timestamp equality condition>) AND
                // ([ComputerID]=7)".
                string whereCondition = string.Format("({0}) AND ([ComputerID]={1})", equalitySqlCondition, computerDetails.ComputerID);
                // Passing scan ID 0 makes the alternative where condition the only thing that lets
                // AddToIndexAllTheRecords... run a query.
                IndexRecordsFromTableOverviewComparisonForOneRecordFromTableScan(writer, 0, computerDetails, timestamp, whereCondition);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Fills the ref arguments from the first row of a DISTINCT join of OverviewComparison,
        /// Deployment, Computer and ComputerLatestData; fields are only written when a row exists,
        /// so the caller's values survive an empty result or an exception.
        /// </summary>
        private void GetComputerDetailsAndTimestampFromOverviewComparisonForDeployment(int deploymentID, ref ComputerDetails computerDetails, ref DateTime timestamp)
        {
            try
            {
                string sqlQuery = string.Empty;
                // OverviewComparison is reached through Deployment.DeploymentsID, while the
                // computer comes from the Deployment row and the operating system from
                // ComputerLatestData.
                sqlQuery = string.Format(@"SELECT DISTINCT [OverviewComparison].[Timestamp], [OverviewComparison].[ComputerID], [Computer].[Name], [Computer].[IP], [OperatingSystem] FROM (( [OverviewComparison] INNER JOIN [Deployment] ON [Deployment].[DeploymentsID]=[OverviewComparison].[DeploymentsID]) INNER JOIN [Computer] ON [Computer].[ComputerID]=[Deployment].[ComputerID]) INNER JOIN [ComputerLatestData] ON [ComputerLatestData].[ComputerID]=[Computer].[ComputerID] WHERE [Deployment].[DeploymentID]={0}", deploymentID);
                DataSet dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row is read; any further rows for the same deployment are
                        // ignored.
                        DataRow dataRow = dataSet.Tables[0].Rows[0];
                        if (!dataRow["Timestamp"].Equals(null))
                        {
                            timestamp = dataRow.Field<DateTime>("Timestamp");
                        }
                        // A null ComputerID from GetField becomes -1 here, whereas the scan
                        // lookups in this class use 0 for the same case.
                        computerDetails.ComputerID = dataRow.GetField<long?>("ComputerID") ?? -1L;
                        if (!dataRow["Name"].Equals(null))
                        {
                            computerDetails.Name = dataRow.Field<string>("Name");
                        }
                        if (!dataRow["IP"].Equals(null))
                        {
                            computerDetails.IPAddress = dataRow.Field<string>("IP");
                        }
                        if (!dataRow["OperatingSystem"].Equals(null))
                        {
                            computerDetails.OS = dataRow.Field<string>("OperatingSystem");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns one pair per distinct (Timestamp, ComputerID) in OverviewComparison, enriched
        /// with name, IP and OS, ordered by timestamp and then computer ID. The list is created
        /// before the try block and returned after the catch, so a failure part way through returns
        /// the pairs collected so far, and a failed query returns an empty list.
        /// </summary>
        private List<KeyValuePair<ComputerDetails, DateTime>> GetListOfComputerDetailsAndTimestampsFromOverviewComparison()
        {
            List<KeyValuePair<ComputerDetails, DateTime>> listOfComputerDetailsAndTimestamps = new List<KeyValuePair<ComputerDetails, DateTime>>();
            try
            {
                string sqlQuery = "SELECT [Timestamp], [ComputerAndTimestamp].[ComputerID], [Name], [IP], [OperatingSystem] FROM (SELECT DISTINCT [Timestamp], [ComputerID] FROM [OverviewComparison] GROUP BY [Timestamp], [ComputerID] ) AS ComputerAndTimestamp INNER JOIN (SELECT [Computer].[ComputerID], [Name], [IP], [OperatingSystem]  FROM [Computer] INNER JOIN [ComputerLatestData] ON [ComputerLatestData].[ComputerID]=[Computer].[ComputerID] ) AS [ComputerAndComputerIndicator] ON [ComputerAndComputerIndicator].[ComputerID]=[ComputerAndTimestamp].[ComputerID]ORDER BY [Timestamp], [ComputerAndTimestamp].[ComputerID] ";
                DataSet dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (dataSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        DateTime timestamp = default(DateTime);
                        ComputerDetails computerDetails = new ComputerDetails();
                        if (!dataRow["Timestamp"].Equals(null))
                        {
                            timestamp = dataRow.Field<DateTime>("Timestamp");
                        }
                        // The ID is parsed from its text form, so a DBNull, whose text is empty,
                        // fails to parse and leaves 0.
                        if (!long.TryParse(dataRow["ComputerID"].ToString(), out computerDetails.ComputerID))
                        {
                            computerDetails.ComputerID = 0;
                        }
                        if (!dataRow["Name"].Equals(null))
                        {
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
                        // Pairs are stored in a list, so a computer appears once for each of its
                        // distinct timestamps.
                        listOfComputerDetailsAndTimestamps.Add(new KeyValuePair<ComputerDetails, DateTime>(computerDetails, timestamp));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return listOfComputerDetailsAndTimestamps;
        }

        /// <summary>
        /// Rebuilds every history document: all IsHistory true documents are deleted, then each
        /// (computer, timestamp) pair from OverviewComparison is indexed through a where condition
        /// on both columns.
        /// </summary>
        public void IndexAllRecordsFromTableOverviewComparison(IndexWriter writer)
        {
            try
            {
                // The deletion is committed before the database is read, so an exception later
                // leaves the index without history documents until the next successful run.
                RemoveAllDocumentsWhichAreIsHistory(writer);

                List<KeyValuePair<ComputerDetails, DateTime>> listOfComputerDetailsAndTimestamps = GetListOfComputerDetailsAndTimestampsFromOverviewComparison();
                foreach (KeyValuePair<ComputerDetails, DateTime> computerDetailsAndTimestamp in listOfComputerDetailsAndTimestamps)
                {
                    ComputerDetails computerDetails = computerDetailsAndTimestamp.Key;
                    DateTime timestamp = computerDetailsAndTimestamp.Value;

                    string equalitySqlCondition = SqlDateTimeUtils.GetEqualitySqlCondition("[Timestamp]", timestamp);
                    string whereCondition = string.Format("({0}) AND ([ComputerID]={1})", equalitySqlCondition, computerDetails.ComputerID);
                    IndexRecordsFromTableOverviewComparisonForOneRecordFromTableScan(writer, 0, computerDetails, timestamp, whereCondition);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Indexes table OverviewComparison as history: the empty search category lets the table
        /// and field definitions choose the category, and the empty results category adds no
        /// PatchCategory or Port filter to the query.
        /// </summary>
        private void IndexRecordsFromTableOverviewComparisonForOneRecordFromTableScan(IndexWriter writer, long scanID, ComputerDetails computerDetails, DateTime timestamp, string alternativeWhereCondition)
        {
            try
            {
                AddToIndexAllTheRecordsFromOneTableWithGivenScanIDOrAlternativeWhereCondition(writer, computerDetails, "OverviewComparison", scanID, string.Empty, true, timestamp, string.Empty, alternativeWhereCondition);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Maps a results category name to a search category and indexes the tables of that search
        /// category for one scan. Several results categories share a search category but pass their
        /// own name on, so GetSqlQueryForTable can append a filter for that results category. Scan
        /// ID 0 indexes nothing.
        /// </summary>
        private void AddToIndexCategoryOfResulsAndScanID(IndexWriter writer, long scanID, ComputerDetails computerDetails, string categoryOfResults, DateTime timestamp)
        {
            try
            {
                if (scanID != 0)
                {
                    // Only VulnerabilitiesAlerts indexes the Vulnerabilities tables; the four
                    // other vulnerability categories fall into the empty branch below and add no
                    // documents.
                    if (ResultsCategoryName.VulnerabilitiesAlerts == categoryOfResults)
                    {
                        UpdateIndexForSearchCategoryAndScanID(writer, scanID, computerDetails, SearchCategoryName.Vulnerabilities, timestamp, ResultsCategoryName.VulnerabilitiesAlerts);
                    }
                    else if(
                        ResultsCategoryName.VulnerabilitiesSoftware == categoryOfResults ||
                        ResultsCategoryName.VulnerabilitiesUsb == categoryOfResults ||
                        ResultsCategoryName.VulnerabilitiesNics == categoryOfResults ||
                        ResultsCategoryName.VulnerabilitiesBackdoors == categoryOfResults
                        )
                    {
                    }
                    else if (ResultsCategoryName.MissingServicePacks == categoryOfResults)
                    {
                        // Missing service packs and missing patches both use the MissingUpdates
                        // tables and differ only in the PatchCategory filter that their results
                        // category adds (2, or 0 and 1).
                        UpdateIndexForSearchCategoryAndScanID(writer, scanID, computerDetails, SearchCategoryName.MissingUpdates, timestamp, ResultsCategoryName.MissingServicePacks);
                    }
                    else if (ResultsCategoryName.MissingPatches == categoryOfResults)
                    {
                        UpdateIndexForSearchCategoryAndScanID(writer, scanID, computerDetails, SearchCategoryName.MissingUpdates, timestamp, ResultsCategoryName.MissingPatches);
                    }
                    else if (ResultsCategoryName.InstalledServicePacks == categoryOfResults)
                    {
                        // Installed service packs and installed patches share the InstalledUpdates
                        // tables and differ only by PatchCategory filter (5, or 3 and 4).
                        UpdateIndexForSearchCategoryAndScanID(writer, scanID, computerDetails, SearchCategoryName.InstalledUpdates, timestamp, ResultsCategoryName.InstalledServicePacks);
                    }
                    else if (ResultsCategoryName.InstalledPatches == categoryOfResults)
                    {
                        UpdateIndexForSearchCategoryAndScanID(writer, scanID, computerDetails, SearchCategoryName.InstalledUpdates, timestamp, ResultsCategoryName.InstalledPatches);
                    }
                    else if (ResultsCategoryName.TcpPorts == categoryOfResults)
                    {
                        // TCP and UDP results share the Ports tables; the results category adds
                        // Port.Type 0 or 1 to the query.
                        UpdateIndexForSearchCategoryAndScanID(writer, scanID, computerDetails, SearchCategoryName.Ports, timestamp, ResultsCategoryName.TcpPorts);
                    }
                    else if (ResultsCategoryName.UdpPorts == categoryOfResults)
                    {
                        UpdateIndexForSearchCategoryAndScanID(writer, scanID, computerDetails, SearchCategoryName.Ports, timestamp, ResultsCategoryName.UdpPorts);
                    }
                    else
                    {
                        // Any other name is used unchanged as both search and results category, so
                        // no extra filter is appended to its queries.
                        UpdateIndexForSearchCategoryAndScanID(writer, scanID, computerDetails, categoryOfResults, timestamp, categoryOfResults);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adds non-history documents for every table tied to the search category; the empty where
        /// condition makes each query depend on the scan ID.
        /// </summary>
        private void UpdateIndexForSearchCategoryAndScanID(IndexWriter writer, long scanID, ComputerDetails computerDetails, string searchCategory, DateTime timestamp, string resultsCategory)
        {
            try
            {
                HashSet<string> tableNames = GetTablesForSearchCategory(searchCategory);
                foreach (string tableName in tableNames)
                {
                    AddToIndexAllTheRecordsFromOneTableWithGivenScanIDOrAlternativeWhereCondition(writer, computerDetails, tableName, scanID, searchCategory, false, timestamp, resultsCategory, "");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Collects the names of tables linked to a category in any of three ways: the table's own
        /// category attribute, a Categories/Category child, or a field with that category. The
        /// HashSet keeps a table once even when it matches several ways, and enumeration order is
        /// not defined.
        /// </summary>
        private HashSet<string> GetTablesForSearchCategory(string searchCategory)
        {
            HashSet<string> result = new HashSet<string>();
            try
            {
                // The category is placed inside the XPath literal as is; if an XPath call throws,
                // the names gathered before it are returned.
                XmlNodeList tableNameNodes = searchTransformationDocument.SelectNodes(string.Format("/tables/table[@category='{0}']/@name", searchCategory));
                if (tableNameNodes != null)
                {
                    foreach (XmlNode tableNameNode in tableNameNodes)
                    {
                        result.Add(tableNameNode.InnerText);
                    }
                }
                tableNameNodes = searchTransformationDocument.SelectNodes(string.Format("/tables/table[Categories/Category='{0}']/@name", searchCategory));
                if (tableNameNodes != null)
                {
                    foreach (XmlNode tableNameNode in tableNameNodes)
                    {
                        result.Add(tableNameNode.InnerText);
                    }
                }
                tableNameNodes = searchTransformationDocument.SelectNodes(string.Format("/tables/table[fields/field/@category='{0}']/@name", searchCategory));
                if (tableNameNodes != null)
                {
                    foreach (XmlNode tableNameNode in tableNameNodes)
                    {
                        result.Add(tableNameNode.InnerText);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// Sets empty defaults first, so callers can test ComputerID against 0 when the scan is
        /// missing or the query fails.
        /// </summary>
        private void GetComputerDetailsAndTimestampForScanID(long scanID, out ComputerDetails computerDetails, out DateTime timestamp)
        {
            computerDetails = new ComputerDetails();
            timestamp = default(DateTime);
            computerDetails.ComputerID = 0;
            computerDetails.Name = string.Empty;
            computerDetails.IPAddress = string.Empty;
            computerDetails.OS = string.Empty;
            try
            {
                string sqlQuery = string.Format(IDS_SqlQueryForComputerDetailsAndTimestampForGivenScanID, scanID);
                DataSet dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (dataSet.Tables.Count > 0)
                {
                    // Every row overwrites the outputs, so with several rows the last one wins.
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        if (!dataRow["CreatedOn"].Equals(null))
                        {
                            timestamp = dataRow.Field<DateTime>("CreatedOn");
                        }
                        // TryParse on the text form turns a DBNull or non-numeric ID into 0, which
                        // callers treat as no computer.
                        if (!long.TryParse(dataRow["ComputerID"].ToString(), out computerDetails.ComputerID))
                        {
                            computerDetails.ComputerID = 0;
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
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        
        /// <summary>
        /// Runs one table's query and turns its rows into documents. Rows are not sorted here:
        /// consecutive rows with the same primary key are merged into one document, and a change of
        /// key flushes the text gathered so far. For keys 5, 5, 8 this adds one document for 5
        /// built from two rows and one for 8, while keys 5, 8, 5 add two separate documents for 5.
        /// Nothing runs when the scan ID is 0 and the where condition is empty.
        /// </summary>
        private void AddToIndexAllTheRecordsFromOneTableWithGivenScanIDOrAlternativeWhereCondition(IndexWriter writer, ComputerDetails computerDetails, string tableName, long scanID, string searchCategory, bool isHistory, DateTime timestamp, string resultsCategory, string alternativeWhereCondition)
        {
            try
            {
                if (scanID != 0 || alternativeWhereCondition != "")
                {
                    string sqlQuery = GetSqlQueryForTable(tableName, resultsCategory, scanID, alternativeWhereCondition);
                    DataSet dataSet = genericDbConnection.GetDataSet(sqlQuery);

                    if (dataSet.Tables.Count > 0)
                    {
                        string primaryKeyName = string.Empty;
                        long primaryKeyValue = 0;
                        // Starting at 0 means a first row whose key is 0 is treated as a
                        // continuation rather than a first appearance.
                        long lastProcessedPrimaryKeyValue = 0;

                        //Columns of new document
                        string category = string.Empty;
                        string title = string.Empty;
                        string text = string.Empty;

                        foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                        {
                            // Rows whose key cannot be found get -1, so consecutive rows of that
                            // kind all merge into one document.
                            GetPrimaryKeyNameAndValue(dataRow, tableName, out primaryKeyName, out primaryKeyValue);
                            bool firstAppearanceOfPrimaryKeyValue = true;

                            if (primaryKeyValue == lastProcessedPrimaryKeyValue)
                            {
                                firstAppearanceOfPrimaryKeyValue = false;
                            }
                            else
                            {
                                // A document is only added when its text is non-empty; rows whose
                                // fields produced no text leave no document.
                                if(text != "")
                                {
                                    // The flushed document uses the previous key value, because
                                    // the current row's key has already been read into
                                    // primaryKeyValue.
                                    Document document = DatabaseDocument.MakeDocument(computerDetails, category, tableName, primaryKeyName, lastProcessedPrimaryKeyValue, isHistory, timestamp, title, text);
                                    writer.AddDocument(document);
                                }
                                category = string.Empty;
                                title = string.Empty;
                                text = string.Empty;
                            }

                            // The flag decides whether this row replaces category, title and text
                            // or only appends its text to them.
                            GetFieldsForANewDocument(tableName, dataRow, searchCategory, firstAppearanceOfPrimaryKeyValue, ref category, ref title, ref text);

                            lastProcessedPrimaryKeyValue = primaryKeyValue;
                        }
                        // The last group has no following key change, so it is flushed here after
                        // the loop.
                        if (text != "")
                        {
                            Document document = DatabaseDocument.MakeDocument(computerDetails, category, tableName, primaryKeyName, lastProcessedPrimaryKeyValue, isHistory, timestamp, title, text);
                            writer.AddDocument(document);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Finds the primary key column from the table's field marked primaryKey='1' and reads it
        /// from the row, first under the bare column name and then in the "Table.Column" form.
        /// Defaults are an empty name and -1, which stay when the table, field or column is not
        /// found.
        /// </summary>
        private void GetPrimaryKeyNameAndValue(DataRow dataRow, string tableName, out string primaryKeyName, out long primaryKeyValue)
        {
            primaryKeyName = string.Empty;
            primaryKeyValue = -1;
            try
            {
                if (!string.IsNullOrEmpty(tableName))
                {
                    XmlNode fieldPK = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/fields/field[@primaryKey='1']/@name", tableName));
                    if (fieldPK != null)
                    {
                        primaryKeyName = fieldPK.InnerText;
                        if(dataRow.Table.Columns.Contains(primaryKeyName))
                        {
                            primaryKeyValue = dataRow.GetField<long>(primaryKeyName);
                        }
                        else
                        {
                            string primaryKeyNameWithTableName = string.Format("{0}.{1}", tableName, primaryKeyName);
                            if (dataRow.Table.Columns.Contains(primaryKeyNameWithTableName))
                            {
                                primaryKeyValue = dataRow.GetField<long>(primaryKeyNameWithTableName);
                            }
                        }
                    }
                }
                // The check is case-insensitive, and an empty name fails it too, so a table
                // without a primary key field is logged on every row.
                if(primaryKeyName.ToLower().Contains("id") == false)
                {
                    Log.ErrorFormat("primaryKeyName '{0}' does not contain 'ID' in field name.", primaryKeyName);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Applies one row's output to the document being built: a first appearance replaces
        /// category, title and text, and a non-empty search category overrides the category. A
        /// later row replaces the text's final "." with ", " and appends its own piece, so "A, B."
        /// plus "C." becomes "A, B, C.".
        /// </summary>
        private void GetFieldsForANewDocument(string tableName, DataRow dataRow, string searchCategory, bool firstAppearanceOfPrimaryKeyValue, ref string category, ref string title, ref string text)
        {
            string pieceOfText = string.Empty, primaryCategory = string.Empty, primaryTitle = string.Empty;
            GetDataToIndexForOneRecord(tableName, dataRow, firstAppearanceOfPrimaryKeyValue, out pieceOfText, out primaryCategory, out primaryTitle);
            if (firstAppearanceOfPrimaryKeyValue)
            {
                category = primaryCategory;
                title = primaryTitle;
                text = pieceOfText;
                if (!string.IsNullOrEmpty(searchCategory))
                {
                    category = searchCategory;
                }
            }
            else
            {
                StringBuilder sb = new StringBuilder(text);
                // Texts of length one or less are left unchanged before the append.
                if(sb.Length > IDS_FreeTextSentenceEnd.Length)
                {
                    // The replace is limited to the last character, so a text that does not end in
                    // "." is joined to the new piece without a separator.
                    sb.Replace(IDS_FreeTextSentenceEnd, IDS_FreeTextPiecesSeparator, sb.Length - IDS_FreeTextSentenceEnd.Length, IDS_FreeTextSentenceEnd.Length);
                }
                sb.Append(pieceOfText);
                text = sb.ToString();
            }
        }

        /// <summary>
        /// Picks the first non-empty query from a chain of fallbacks: the table's sqlQuery from the
        /// XML, the alternative where condition, a join chain up to a table with ScanID, a
        /// child-table LEFT JOIN, and finally a plain ScanID filter. A filter for the results
        /// category is then appended. An exception returns the empty string.
        /// </summary>
        private string GetSqlQueryForTable(string tableName, string resultsCategory, long scanID, string alternativeWhereCondition)
        {
            string sqlQuery = string.Empty;
            try
            {
                string sqlQueryFromFile = string.Empty;
                XmlNode sqlQueryNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/sqlQuery", tableName));
                if (sqlQueryNode != null)
                {
                    // "{ScanID}" is replaced even when the scan ID is 0, and a query from the XML
                    // wins over any alternative where condition, which is then ignored.
                    sqlQueryFromFile = sqlQueryNode.InnerText.Replace("{ScanID}", scanID.ToString());
                }
                if (string.IsNullOrEmpty(sqlQueryFromFile) && !string.IsNullOrEmpty(alternativeWhereCondition))
                {
                    sqlQueryFromFile = String.Format("SELECT * FROM [{0}] WHERE {1}", tableName, alternativeWhereCondition);
                }
                if ("" == sqlQueryFromFile)
                {
                    // The join chain is only built for tables that declare no ScanID field.
                    sqlQueryNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/fields/field[@name='ScanID']", tableName));
                    if (sqlQueryNode == null)
                    {
                        // recursively identify and AND INNER JOIN the table "tableName" with the table "Scan" containing "ScanID" based on
                        // the list of foreign keys of all the tables using the file searchtransformation.xml
                        List<KeyValuePair<string, string>> tablesAndForeignKeys = new List<KeyValuePair<string, string>>();
                        GetListOfTablesAndForeignKeysFromThisTableUpToTableScan(tableName, ref tablesAndForeignKeys);
                        // For a table A whose first foreign key points through column rc to a
                        // table B that has ScanID, with scan 42, this yields "SELECT * FROM [A]
                        // INNER JOIN [B] ON [A].[rc] = [B].[rc] WHERE [ScanID]=42", with line
                        // breaks around the join. This branch always produces text, so the two
                        // fallbacks below run only for tables that do declare ScanID.
                        sqlQueryFromFile = string.Format("SELECT * FROM \n" + CreateInnerJoinSqlQuery(tablesAndForeignKeys, 0) + "\nWHERE [ScanID]={0}", scanID);
                    }
                }
                if ("" == sqlQueryFromFile)
                {
                    // Child-table join: the child's field with index='1' and the child's foreign
                    // key from that column to this table give the column on this side of a LEFT
                    // JOIN.
                    sqlQueryNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/@childTable", tableName));
                    if (sqlQueryNode != null)
                    {
                        string childTable = sqlQueryNode.InnerText;
                        sqlQueryNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/fields/field[@index='1']/@name", childTable));
                        if (sqlQueryNode != null)
                        {
                            string columnName = sqlQueryNode.InnerText;
                            sqlQueryNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/foreignKeys/key[@columnName='{1}' and @relatedTable='{2}']/@relatedColumn", childTable, columnName, tableName));
                            if (sqlQueryNode != null)
                            {
                                string relatedColumn = sqlQueryNode.InnerText;
                                sqlQueryFromFile = String.Format("SELECT * FROM [{0}] LEFT JOIN [{1}] ON [{0}].[{2}]=[{1}].[{3}] WHERE [ScanID]={4}", tableName, childTable, relatedColumn, columnName, scanID);
                            }
                        }
                    }
                }
                if ("" == sqlQueryFromFile)
                {
                    // Last fallback, for a table that has ScanID but no usable child table.
                    sqlQueryFromFile = string.Format("SELECT * FROM [{0}] WHERE [ScanID]={1}", tableName, scanID);
                }
                // These filters name the [PTS] and [Port] tables, so the chosen query must contain
                // those tables for the appended condition to be valid.
                if (ResultsCategoryName.MissingServicePacks == resultsCategory)
                {
                    sqlQueryFromFile += " AND ([PTS].[PatchCategory]=2)";
                }
                else if (ResultsCategoryName.MissingPatches == resultsCategory)
                {
                    sqlQueryFromFile += " AND ([PTS].[PatchCategory] IN (0,1))";
                }
                else if (ResultsCategoryName.InstalledServicePacks == resultsCategory)
                {
                    sqlQueryFromFile += " AND ([PTS].[PatchCategory]=5)";
                }
                else if (ResultsCategoryName.InstalledPatches == resultsCategory)
                {
                    sqlQueryFromFile += " AND ([PTS].[PatchCategory] IN (3,4))";
                }
                else if (ResultsCategoryName.TcpPorts == resultsCategory)
                {
                    sqlQueryFromFile += " AND ([Port].[Type]=0)";
                }
                else if (ResultsCategoryName.UdpPorts == resultsCategory)
                {
                    sqlQueryFromFile += " AND ([Port].[Type]=1)";
                }

                sqlQuery = sqlQueryFromFile;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return sqlQuery;
        }

        /// <summary>
        /// Builds the join recursively from indexInList to the end of the list. The last entry is a
        /// bare bracketed table name, and each earlier table is joined to the join of the rest,
        /// wrapped in parentheses once that nested text already contains INNER JOIN. For
        /// [(A,x),(B,y),(C,ScanID)]: index 2 gives "[C]", index 1 gives "[B] INNER JOIN [C] ON
        /// [B].[y] = [C].[y]", and index 0 gives "[A] INNER JOIN ( ... ) ON [A].[x] = [B].[x]". An
        /// empty list returns an empty string.
        /// </summary>
        private string CreateInnerJoinSqlQuery(List<KeyValuePair<string, string>> tablesAndForeignKeys, int indexInList)
        {
            string sql = string.Empty;
            try
            {
                if (indexInList == tablesAndForeignKeys.Count - 1)
                {
                    sql = "[" + tablesAndForeignKeys[tablesAndForeignKeys.Count - 1].Key + "]";
                }
                if (indexInList < tablesAndForeignKeys.Count - 1)
                {
                    string columnName = tablesAndForeignKeys[indexInList].Value;
                    // Only the left side of the ON clause uses ShareID; the right side still uses
                    // the stored related column name.
                    if (tablesAndForeignKeys[indexInList].Key == "Permissions")
                    {
                        // Every time a INNER JOIN query is created between Permissions table and something else (for instance Anomaly), the column name is ShareID
                        columnName = "ShareID";
                    }
                    string parameterSql = CreateInnerJoinSqlQuery(tablesAndForeignKeys, indexInList + 1);
                    if (parameterSql.Contains("INNER JOIN"))
                    {
                        // Both sides of the ON clause use the same related column name, apart from
                        // the Permissions case above.
                        sql = string.Format("[{0}] INNER JOIN (\n{1}\n) ON [{0}].[{2}] = [{3}].[{4}]", tablesAndForeignKeys[indexInList].Key, parameterSql, columnName, tablesAndForeignKeys[indexInList + 1].Key, tablesAndForeignKeys[indexInList].Value);
                    }
                    else
                    {
                        sql = string.Format("[{0}] INNER JOIN \n{1}\n ON [{0}].[{2}] = [{3}].[{4}]", tablesAndForeignKeys[indexInList].Key, parameterSql, columnName, tablesAndForeignKeys[indexInList + 1].Key, tablesAndForeignKeys[indexInList].Value);
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }

            return sql;
        }

        /// <summary>
        /// Walks from a table towards a table that declares a ScanID field, appending (table,
        /// related column) pairs to the shared list and recursing into the related table. Only the
        /// first foreignKeys/key of each table is followed. The walk also stops at a table without
        /// a complete key, and in that case the last entry is not a ScanID table.
        /// </summary>
        private void GetListOfTablesAndForeignKeysFromThisTableUpToTableScan(string tableName, ref List<KeyValuePair<string, string>> tablesAndForeignKeys)
        {
            try
            {
                string currentTableName = tableName;
                XmlNode fieldScanID = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/fields/field[@name='ScanID']", currentTableName));
                if (fieldScanID != null)
                {
                    // ScanID field found, stop
                    tablesAndForeignKeys.Add(new KeyValuePair<string, string>(currentTableName, "ScanID"));
                }
                else
                {
                    XmlNode foreignKeysNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/foreignKeys/key", currentTableName));
                    if (foreignKeysNode != null)
                    {
                        XmlNode relatedColumnXmlNode = foreignKeysNode.SelectSingleNode("@relatedColumn");
                        XmlNode relatedTableXmlNode = foreignKeysNode.SelectSingleNode("@relatedTable");
                        if (relatedColumnXmlNode != null && relatedTableXmlNode != null)
                        {
                            string relatedColumn = relatedColumnXmlNode.InnerText;
                            string relatedTable = relatedTableXmlNode.InnerText;

                            tablesAndForeignKeys.Add(new KeyValuePair<string, string>(currentTableName, relatedColumn));
                            GetListOfTablesAndForeignKeysFromThisTableUpToTableScan(relatedTable, ref tablesAndForeignKeys);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Builds one row's text. The table's category and translated title come first. For each
        /// column the "Table." prefix is stripped, the value is read as text and handed to
        /// GetDataToIndexForOneFieldValue, and non-empty pieces are kept with their index and
        /// without trailing dots. A field's non-empty category or title overrides the table's, and
        /// the last such field wins. Pieces are sorted by index and joined, so pieces P1 (index 1)
        /// and P2 (index 2) give "P1, P2.".
        /// </summary>
        private void GetDataToIndexForOneRecord(string tableName, DataRow dataRow, bool firstAppearanceOfPrimaryKeyValue, out string text, out string category, out string title)
        {
            StringBuilder sb = new StringBuilder("");
            GetSearchCategoryNameAndInitialTitle(tableName, out category, out title);
            List<FullPieceOfText> fullPiecesOfText = new List<FullPieceOfText>();
            string tableAndDot = string.Format("{0}.", tableName);
            for (int columnIndex=0; columnIndex<dataRow.Table.Columns.Count; columnIndex++)
            {
                string columnName = dataRow.Table.Columns[columnIndex].ColumnName;
                if (columnName.StartsWith(tableAndDot))
                {
                    columnName = columnName.Remove(0, tableAndDot.Length);
                }
                // Values pass through GetFieldValueAsString, so empty, null and early DateTime
                // values produce no piece.
                string fieldValue = GetFieldValueAsString(dataRow, columnIndex);
                fieldValue = fieldValue.Trim();
                string pieceOfText, primaryCategory, primaryTitle;
                int pieceIndex;
                GetDataToIndexForOneFieldValue(tableName, columnName, fieldValue, firstAppearanceOfPrimaryKeyValue, out pieceOfText, out pieceIndex, out primaryCategory, out primaryTitle);
                if (!string.IsNullOrEmpty(pieceOfText))
                {
                    FullPieceOfText fullPieceOfText = new FullPieceOfText();
                    fullPieceOfText.FieldValue = fieldValue;
                    fullPieceOfText.PieceIndex = pieceIndex;
                    // Removing trailing dots keeps a piece's own sentence end from doubling the
                    // final "." added below.
                    fullPieceOfText.PieceOfText = pieceOfText.TrimEnd('.');
                    fullPiecesOfText.Add(fullPieceOfText);
                }
                if(!string.IsNullOrEmpty(primaryCategory))
                {
                    category = primaryCategory;
                }
                if (!string.IsNullOrEmpty(primaryTitle))
                {
                    title = primaryTitle;
                }
            }
            // Sort pieces of text by index (first index has a value of 1)
            fullPiecesOfText = fullPiecesOfText.OrderBy(p => p.PieceIndex).ToList();

            // Make sure that the primary key is shown at the first row title when there is not specific title for the table
            if(firstAppearanceOfPrimaryKeyValue && string.IsNullOrEmpty(title) && fullPiecesOfText.Count() > 0)
            {
                title = fullPiecesOfText[0].FieldValue;
            }

            // Add pieces of text to the output text
            foreach (FullPieceOfText fullPieceOfText in fullPiecesOfText)
            {
                sb.Append(fullPieceOfText.PieceOfText + IDS_FreeTextPiecesSeparator);
            }

            // Remove trailing IDS_FreeTextPiecesSeparator
            if (sb.Length > IDS_FreeTextPiecesSeparator.Length)
            {
                sb.Replace(IDS_FreeTextPiecesSeparator, ".", sb.Length - IDS_FreeTextPiecesSeparator.Length, IDS_FreeTextPiecesSeparator.Length);
            }

            text = sb.ToString();
        }

        /// <summary>
        /// Reads the table's category attribute and the 's' parameter of its gettext title
        /// template, translating the title with the module of the XML file; missing nodes leave
        /// empty strings.
        /// </summary>
        private void GetSearchCategoryNameAndInitialTitle(string tableName, out string category, out string title)
        {
            category = string.Empty;
            title = string.Empty;
            try
            {
                XmlNode categoryAttributeNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/@category", tableName));
                if (categoryAttributeNode != null)
                {
                    category = categoryAttributeNode.InnerText;
                }
                XmlNode titleNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/title/call-template[@name='gettext']/with-param[@name='s']", tableName));
                if (titleNode != null)
                {
                    title = GetTranslationForString(titleNode.InnerText, true);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Re-initializes the i18N object with the module for every call: searchtransformation.xml
        /// for strings from the XML file, otherwise "TelreNia". Empty input and exceptions return
        /// the input unchanged, while an empty translation is logged and returned empty. The text
        /// is trimmed before lookup.
        /// </summary>
        private string GetTranslationForString(string text, bool useModuleOfXmlConfigurationFile)
        {
            string translation = text;
            try
            {
                if (!string.IsNullOrEmpty(text))
                {
                    if (useModuleOfXmlConfigurationFile)
                    {
                        i18N.Initialize("searchtransformation.xml");
                    }
                    else
                    {
                        i18N.Initialize("TelreNia");
                    }
                    translation = i18N.GetString(text.Trim());
                    if (string.IsNullOrEmpty(translation))
                        Log.WarnFormat("Could not get translation for string {0}.", text);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return translation;
        }

        /// <summary>
        /// Handles the References field of table Patches: the value is parsed as XML, the id of
        /// each ref with type CVE is joined with ", ", and the result is prefixed with the
        /// translated "References: ". For ids a and b this gives "References: a, b". It returns
        /// false on every path, so the caller always goes on to TransformationFile and passes the
        /// text built here through its ref parameters.
        /// </summary>
        private bool GetDataToIndexForOneFieldValue_CustomCode(string tableName, string fieldName, string fieldValue, out string pieceOfText, out string category, out string title)
        {
            pieceOfText = string.Empty;
            category = string.Empty;
            title = string.Empty;
            try
            {
                if ("Patches" == tableName && "References" == fieldName && !string.IsNullOrEmpty(fieldValue))
                {
                    try
                    {
                        XmlDocument xmlDocumentReferences = new XmlDocument();
                        // With no resolver, no external entities or DTDs are fetched while parsing
                        // a value from the database.
                        xmlDocumentReferences.XmlResolver = null;
                        xmlDocumentReferences.LoadXml(fieldValue);
                        XmlNodeList referencesList = xmlDocumentReferences.SelectNodes("/References/ref[@type='CVE']");
                        StringBuilder sb = new StringBuilder();
                        if (referencesList != null)
                        {
                            foreach (XmlNode reference in referencesList)
                            {
                                XmlNode id = reference.SelectSingleNode("@id");
                                if (id != null)
                                {
                                    if (sb.Length > 0)
                                    {
                                        sb.Append(IDS_FreeTextPiecesSeparator);
                                    }
                                    sb.Append(id.InnerText);
                                }
                            }
                        }
                        if (sb.Length > 0)
                        {
                            pieceOfText = GetTranslationForString("References: ", false) + sb.ToString();
                        }
                    }
                    catch (XmlException)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return false;
        }

        /// <summary>
        /// Finds the XML definition of one field and lets the custom code and then
        /// TransformationFile fill in its piece of text, index, category and title. Empty values
        /// yield nothing, and the index stays int.MaxValue unless TransformationFile changes it.
        /// </summary>
        private void GetDataToIndexForOneFieldValue(string tableName, string fieldName, string fieldValue, bool firstAppearanceOfPrimaryKeyValue, out string pieceOfText, out int pieceIndex, out string category, out string title)
        {
            pieceOfText = string.Empty;
            category = string.Empty;
            title = string.Empty;
            pieceIndex = int.MaxValue;
            try
            {
                bool childTableOnly = false;
                if (!string.IsNullOrEmpty(fieldValue))
                {
                    // Lookup order: the table's own fields, then the fields of its childTable,
                    // then its externalFields.
                    XmlNode fieldNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/fields/field[@name='{1}']", tableName, fieldName));
                    if (fieldNode == null)
                    {
                        XmlNode tableNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/@childTable", tableName));
                        if (tableNode != null)
                        {
                            string childTable = tableNode.InnerText;
                            fieldNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/fields/field[@name='{1}']", childTable, fieldName));
                            // The flag stays set even when the field is then found among the
                            // external fields, so such a field is processed on every row as well.
                            childTableOnly = true;
                        }
                    }
                    if (fieldNode == null)
                    {
                        fieldNode = searchTransformationDocument.SelectSingleNode(string.Format("/tables/table[@name='{0}']/externalFields/field[@name='{1}']", tableName, fieldName));
                    }
                    // Fields of the table itself contribute only on the first row of a primary
                    // key, while child-table fields contribute on every row, which is how merged
                    // rows add their own text.
                    if (fieldNode != null && ((firstAppearanceOfPrimaryKeyValue || childTableOnly) && (GetDataToIndexForOneFieldValue_CustomCode(tableName, fieldName, fieldValue, out pieceOfText, out category, out title) == false)))
                    {
                        transformationFile.GetDataToIndexForOneFieldValue(tableName, fieldName, fieldValue, firstAppearanceOfPrimaryKeyValue, fieldNode, ref pieceOfText, ref pieceIndex, ref category, ref title);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// DateTime columns yield an empty string when null or when their year is 2000 or earlier,
        /// and otherwise use DateTime.ToString with the current culture. Other columns use ToString
        /// with whitespace and NUL characters trimmed, and DBNull becomes empty through
        /// Field&lt;object&gt;.
        /// </summary>
        private string GetFieldValueAsString(DataRow dataRow, int fieldIndex)
        {
            string s = string.Empty;

            if (dataRow.Table.Columns[fieldIndex].DataType == typeof(DateTime))
            {
                if (dataRow.Field<object>(fieldIndex) != null)
                {
                    DateTime datetime = dataRow.Field<DateTime>(fieldIndex);
                    if (datetime.Year > 2000)
                    {
                        s = datetime.ToString().Trim();
                    }
                }
            }
            else
            {
                s = (dataRow.Field<object>(fieldIndex) ?? "").ToString().Trim().Trim('\0');
            }
            return s;
        }
        
        /// <summary>
        /// Rebuilds every non-history document: all are deleted and committed, then each computer
        /// with a non-zero ID is re-indexed; a null ID counts as 0 and is skipped.
        /// </summary>
        public void IndexAllOverviewsForAllComputers(IndexWriter writer)
        {
            try
            {
                RemoveAllDocumentsWhichAreNotIsHistory(writer);
                
                string sqlQuery = string.Format(IDS_SqlQueryForAllRecordsInTableComputer);
                DataSet dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (dataSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        long computerID = dataRow.GetField<long?>("ComputerID") ?? 0;
                        if (computerID != 0)
                        {
                            IndexOverviewForComputerID(writer, computerID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Parses the terms with Text as the default field and AND as the default operator, so
        /// field-qualified terms such as "(IsHistory:True)" select by field and every term must
        /// match. Matching documents are deleted and committed immediately. Blank input does
        /// nothing, and a null argument throws on Trim and is only logged.
        /// </summary>
        private void RemoveDocumentsReturnedByFullTextSearch(IndexWriter writer, string searchTerms)
        {
            try
            {
                string text = searchTerms.Trim();
                if (!string.IsNullOrEmpty(text))
                {
                    QueryParser parser = new QueryParser(Lucene.Net.Util.Version.LUCENE_29, DatabaseDocument.FieldName.Text, new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_29));
                    parser.SetDefaultOperator(QueryParser.Operator.AND);
                    Query queryWholeSentence = parser.Parse(text);

                    writer.DeleteDocuments(queryWholeSentence);
                    writer.Commit();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Deletes both history and non-history documents of the computer, since the query has no
        /// IsHistory term.
        /// </summary>
        public void RemoveAllDocumentsWithTheGivenComputerID(IndexWriter writer, long computerID)
        {
            string query = string.Format("(ComputerID:{0})", DatabaseDocument.WorkaroundForNegativeValues_Serialize(computerID));
            RemoveDocumentsReturnedByFullTextSearch(writer, query);
        }

        /// <summary>
        /// Deletes history documents whose stored Timestamp text sorts before lastGoodDate. The
        /// test is a culture-sensitive string.Compare, so lastGoodDate must use the same text
        /// format as the stored field for the cutoff to follow date order. Documents lacking either
        /// field are kept. Deletions are made through the reader and are not committed here.
        /// </summary>
        public void RemoveAllDocumentsWhichAreIsHistoryAndAreOlderThan(IndexReader reader, string lastGoodDate)
        {
            try
            {
                int maxDoc = reader.MaxDoc();
                if (maxDoc > 0)
                {
                    // Runs from the highest document number down; deleted documents are skipped,
                    // since reading one would throw and end the loop in the catch.
                    for (int doc = maxDoc - 1; doc >= 0; doc--)
                    {
                        if (reader.IsDeleted(doc))
                        {
                            continue;
                        }
                        Document document = reader.Document(doc);
                        string isHistory = document.Get(DatabaseDocument.FieldName.IsHistory);
                        string timestampAsString = document.Get(DatabaseDocument.FieldName.Timestamp);

                        if (string.IsNullOrEmpty(isHistory) == false && string.IsNullOrEmpty(timestampAsString) == false)
                        {
                            if (DatabaseDocument.IsHistoryValues.True == isHistory && string.Compare(timestampAsString, lastGoodDate) < 0)
                            {
                                reader.DeleteDocument(doc);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Clears the current overview documents of one computer before IndexOverviewForComputerID
        /// re-adds them.
        /// </summary>
        private void RemoveAllDocumentsWhichAreNotIsHistoryAndWithTheGivenComputerID(IndexWriter writer, long computerID)
        {
            string query = string.Format("(IsHistory:False) AND (ComputerID:{0})", DatabaseDocument.WorkaroundForNegativeValues_Serialize(computerID));
            RemoveDocumentsReturnedByFullTextSearch(writer, query);
        }

        /// <summary>
        /// Used before rebuilding all history documents from OverviewComparison.
        /// </summary>
        private void RemoveAllDocumentsWhichAreIsHistory(IndexWriter writer)
        {
            string query = "(IsHistory:True)";
            RemoveDocumentsReturnedByFullTextSearch(writer, query);
        }

        /// <summary>
        /// Used before rebuilding all computers' overviews.
        /// </summary>
        private void RemoveAllDocumentsWhichAreNotIsHistory(IndexWriter writer)
        {
            string query = "(IsHistory:False)";
            RemoveDocumentsReturnedByFullTextSearch(writer, query);
        }

        /// <summary>
        /// Replaces one computer's non-history documents: after deleting them, each
        /// OverviewCategory row with a non-zero scan ID is indexed under its results category,
        /// using the computer details and timestamp of that scan. Each row triggers its own scan
        /// lookup, and rows whose scan yields no computer are skipped.
        /// </summary>
        private void IndexOverviewForComputerID(IndexWriter writer, long computerID)
        {
            try
            {
                RemoveAllDocumentsWhichAreNotIsHistoryAndWithTheGivenComputerID(writer, computerID);

                string sqlQuery = string.Format("SELECT [ResultsCategoryName], [ScanIDOfActualResults] FROM [OverviewCategory] WHERE [ComputerID] = {0}", computerID);
                DataSet dataSet = genericDbConnection.GetDataSet(sqlQuery);
                if (dataSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        // A null scan ID becomes 0 and the row is skipped.
                        long scanID = dataRow.GetField<long?>("ScanIDOfActualResults") ?? 0;
                        string categoryOfResults = dataRow.Field<string>("ResultsCategoryName");
                        if (scanID != 0)
                        {
                            ComputerDetails computerDetails;
                            DateTime timestamp;
                            GetComputerDetailsAndTimestampForScanID(scanID, out computerDetails, out timestamp);
                            if (computerDetails.ComputerID != 0)
                            {
                                AddToIndexCategoryOfResulsAndScanID(writer, scanID, computerDetails, categoryOfResults, timestamp);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Releases nothing; the connection resolved in the constructor is not closed here.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
