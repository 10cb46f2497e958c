/*
 * Imports one data-centralization transfer file from disk into the SQL database. The constructor
 * reads the file's DataCentralizationTransferDetails header, which gives the payload type, the
 * sending site's uid and the computers covered. Import checks that the site is registered, sends
 * full, differential or after-deployment payloads to their own routine, then compares per-table
 * checksums and records a per-computer result. Each routine calls TableImporter table by table,
 * parents before children, so that the old-to-new primary key map returned by one import can be
 * passed to the next to rewrite its foreign keys. Computer group trees are rebuilt from the file's
 * group tables and written with raw SQL. All SQL goes through the one sqlGateway, and the computer
 * IDs read at construction scope the deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using Dependency;
using Logging;
using NString;
using ManagedDynamicLinking;
using ScanResultsDatabase.Queries;
using HubBetweenProducts;
using static HubBetweenProducts.DataSyncUtils;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    /// <summary>
    /// One instance handles one file. The header is parsed in the constructor, so an unreadable or
    /// malformed header throws there, outside the try/catch in Import.
    /// </summary>
    class XmlToDB
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // The query values X and Y are the childs of A and B (X and Y are both the childs of A, X and Y are both the childs of B)
        // This query will check if this mapping (A-to-X, A-to-Y, B-to-X, B-to-Y) exist already in the database. And if not, will
        // insert it (using the specified table name for table A, X, B and Y).
        private const string IDS_PopulateMToNMappingTablesQuery =
        "IF NOT EXISTS (SELECT 1 FROM [{TableName}] WHERE [{LeftColumnName}] = {LeftColumnValue} AND [{RightColumnName}] = {RightColumnValue}) BEGIN INSERT INTO [{TableName}] ([{LeftColumnName}], [{RightColumnName}]) VALUES ({LeftColumnValue}, {RightColumnValue}); END";

        /// <summary>
        /// The third argument is pasted verbatim inside IN ( ), so callers pass either a
        /// comma-separated ID list or a whole SELECT subquery. For example, ("Scan", "ComputerID",
        /// "5,7") gives DELETE FROM [Scan] WHERE [ComputerID] IN (5,7).
        /// </summary>
        private const string IDS_DeleteFromTable = @"DELETE FROM [{0}] WHERE [{1}] IN ({2})";

        /// <summary>
        /// Site status value that Import compares against. Only this value lets the file's tables
        /// be imported; any other status skips the import but still runs the checksum and status
        /// update.
        /// </summary>
        const int IDS_Registered = 0;

        private readonly Dependency.ISqlGateway sqlGateway;
        /// <summary>
        /// Each XmlReader.Create call in this class reopens the file by this name, so the header
        /// and each group table are read in separate passes.
        /// </summary>
        private readonly String xmlFileName;
        /// <summary>
        /// Built from the branding short product name. It answers primary key, child table, foreign
        /// key and column queries for the recursive import and for the checksum pass.
        /// </summary>
        private readonly DatabaseStructure databaseStructure;
        /// <summary>
        /// Parsed once in the constructor. Its PayloadType picks the import routine, and its
        /// per-computer Checksum lists are compared in VerifyChecksum.
        /// </summary>
        private readonly DataCentralizationTransferDetails dataCentralizationTransferDetails;
        /// <summary>
        /// ComputerIDs from the header, in header order. They bound the deletes, the
        /// ComputerToCentralManagementAgent rows and the status rows.
        /// </summary>
        private readonly List<long> computerIDList;
        private readonly TableImporter tableImporter;
        private readonly DataChecksum dataChecksum;
        private readonly CentralManagementAgentTable centralManagementAgentTable;

        /// <summary>
        /// Order matters here: the header must be read before computerIDList is projected from it,
        /// and databaseStructure must exist before TableImporter is given it.
        /// </summary>
        public XmlToDB(Dependency.ISqlGateway sqlGateway, String xmlFileName)
        {
            this.sqlGateway = sqlGateway;
            this.xmlFileName = xmlFileName;
            var branding = Branding.BrandingFactory.Make();
            this.databaseStructure = new DatabaseStructure(branding.GetString(Branding.BrandingID.SHORT_PRODUCT_NAME));
            this.dataChecksum = new DataChecksum(sqlGateway);
            this.dataCentralizationTransferDetails = GetDataCentralizationTransferDetails();
            this.computerIDList = dataCentralizationTransferDetails.Computers.Select<ComputerDetails, long>(c => c.ComputerID).ToList();
            tableImporter = new TableImporter(sqlGateway, databaseStructure, xmlFileName);
            this.centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
        }

        /// <summary>
        /// Failures inside the try do not escape. They are logged, and every computer in
        /// computerIDList gets a status row stamped with the current time. The returned result is
        /// empty when the site is not registered or the payload type is unknown, and also when
        /// ImportOnce itself throws. If only the checksum or status step throws, the filled result
        /// from ImportOnce is still returned.
        /// </summary>
        public ResultOfPickupFile Import()
        {
			ResultOfPickupFile result = new ResultOfPickupFile();
            Log.DebugFormat(">> Importing {0} transfer for site {1}.", dataCentralizationTransferDetails.PayloadType, dataCentralizationTransferDetails.CentralManagementAgentUid);
            var computerIDAndChecksumResultList = new Dictionary<long, bool>();
            try
            {
                var siteStatus = this.centralManagementAgentTable.GetSiteStatusFromSiteUid(dataCentralizationTransferDetails.CentralManagementAgentUid);
                if (siteStatus == IDS_Registered)
                {
                    result = ImportOnce();
                    Log.InfoFormat("Successfully imported {0} transfer for site {1}.", dataCentralizationTransferDetails.PayloadType, dataCentralizationTransferDetails.CentralManagementAgentUid);
                }
                else
                {
                    Log.Info("File was ignored because the coresponding site is not registered.");
                }
                // Runs even when the file was ignored, so the status table always compares what is
                // now in the database against the checksums in the header.
                computerIDAndChecksumResultList = VerifyChecksum();
                // A computer whose checksums all matched gets a null error time; any mismatch
                // stamps DateTime.Now.
                UpdateTable_ComputerCentralManagement_Server(computerIDAndChecksumResultList);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                ReportErrorTable_ComputerCentralManagement_Server();
            }

            Log.Debug("<<");
            return result;
        }

        /// <summary>
        /// A full payload replaces the listed computers' data. Computer rows go in first so later
        /// rows keyed by ComputerID can refer to them. Then the central management mapping, the
        /// groups, a rebuilt Scan row per computer, deployments, overview tables, mobile devices
        /// and the Scan child tables follow.
        /// </summary>
        public ResultOfPickupFile ImportFullComputerXml()
        {
            ImportComputerTables();
            ImportCentralManagementTables(dataCentralizationTransferDetails.CentralManagementAgentUid);
            EnsureEntireNetworkGroupExists();
            foreach (var computerID in computerIDList)
            {
                ImportComputerGroupTables(computerID);
            }

            // Scans rows are deleted through a subquery on Scan, so this must run before Scan
            // itself is cleared on the next line. In the reverse order the subquery would find no
            // ScansID values.
            DeleteFromTable(@"Scans", "ScansID", string.Format(@"SELECT [ScansID] FROM [Scan] WHERE [ComputerID] IN ({0})", string.Join(",", computerIDList)));
            DeleteFromTable(@"Scan", "ComputerID", string.Join<long>(",", computerIDList.ToArray()));
            // Recreates, for each computer, the Scan and ScanCopy rows whose ScanID equals its
            // ComputerID before the file's own Scan rows are imported over them.
            GenerateScanAndScanCopyTables_ForComputerOverview_GetScanID(dataCentralizationTransferDetails.Computers);
            ImportScans();
            ImportDeploymentTables();
            DeleteFromTable(@"OverviewCategory", "ComputerID", string.Join<long>(",", computerIDList.ToArray()));
            ImportOverviewCategoryTable();
            ImportMobileDeviceTables();
            // Walks every child table of Scan depth-first. A null key map is passed because Scan
            // is the root of that walk.
            ImportTableChildsRecursively("Scan", null);
            DeleteFromTable(@"OverviewComparison", "ComputerID", string.Join<long>(",", computerIDList.ToArray()));
            ImportOverviewComparisonTable();

            return new ResultOfPickupFile
            {
				ComputerIDList = this.computerIDList,
				PayloadType = dataCentralizationTransferDetails.PayloadType,
                CentralManagementAgentUid = dataCentralizationTransferDetails.CentralManagementAgentUid,
                LanssUser = dataCentralizationTransferDetails.User
			};
        }

        /// <summary>
        /// Runs the same leading steps as a full import but deletes nothing, so rows missing from
        /// the file stay in the database. Scan child tables are imported before ImportScans here,
        /// and deployments and the generated Scan rows are skipped.
        /// </summary>
        public ResultOfPickupFile ImportDifferentialComputerXml()
        {
            ImportComputerTables();
            ImportCentralManagementTables(dataCentralizationTransferDetails.CentralManagementAgentUid);
            EnsureEntireNetworkGroupExists();
            foreach (var computerID in computerIDList)
            {
                ImportComputerGroupTables(computerID);
            }
            ImportOverviewCategoryTable();
            ImportMobileDeviceTables();
            ImportTableChildsRecursively("Scan", null);
            ImportScans();
            ImportOverviewComparisonTable();

            return new ResultOfPickupFile
            {
				ComputerIDList = this.computerIDList,
				PayloadType = dataCentralizationTransferDetails.PayloadType,
                CentralManagementAgentUid = dataCentralizationTransferDetails.CentralManagementAgentUid,
                LanssUser = dataCentralizationTransferDetails.User
			};
        }

        /// <summary>
        /// Imports only the computer tables and the deployment chain Scans → Deployments →
        /// Deployment → DeploymentDetail. Each step passes the previous step's
        /// OldToNewPrimaryKeyLink with the name of the column that refers to it.
        /// </summary>
        public ResultOfPickupFile ImportDeploymentComputerXml()
        {
            ImportComputerTables();

            // Scans rows are matched on Uid. Its key map is handed to Deployments for the ScansID
            // column.
            var scansImportResult = tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("Scans", null, new Dictionary<string, string> { { "Uid", "" } }, null, "");
            // A Deployments row is identified by the pair CreationDateTime and Session rather than
            // by its own key.
            var importDeploymentsTableResult = tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("Deployments", null, new Dictionary<string, string> { { "CreationDateTime", "" },{ "Session", "" } }, scansImportResult.OldToNewPrimaryKeyLink, "ScansID");
            var deploymentsPrimaryKeyValues = importDeploymentsTableResult.PrimaryKeyValues;
            var deploymentsOldToNewPrimaryKeyLink = importDeploymentsTableResult.OldToNewPrimaryKeyLink;
            // Deletes this computer set's Deployment rows only within the Deployments just
            // imported, so deployments of the same computers that are not in the file are kept.
            DeleteFromTable(@"Deployment", "DeploymentID", string.Format(@"SELECT [DeploymentID] FROM [Deployment] WHERE [ComputerID] IN ({0}) AND [DeploymentsID] IN ({1})", string.Join(",", computerIDList), string.Join(",", deploymentsPrimaryKeyValues)));
            var deploymentImportResult = tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("Deployment", null, new Dictionary<string, string> { { "ComputerID", "" }, { "DeploymentsID", "" } }, deploymentsOldToNewPrimaryKeyLink, "DeploymentsID");
            tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("DeploymentDetail", null, null, deploymentImportResult.OldToNewPrimaryKeyLink, "DeploymentID");

            return new ResultOfPickupFile
            {
				ComputerIDList = this.computerIDList,
				PayloadType = dataCentralizationTransferDetails.PayloadType,
                CentralManagementAgentUid = dataCentralizationTransferDetails.CentralManagementAgentUid,
                LanssUser = dataCentralizationTransferDetails.User
			};
        }
        
        /// <summary>
        /// Most tables are matched on ComputerID and inserted or updated. ComputerSetting holds
        /// several rows per computer, so it is matched on ComputerID, CategoryName and ItemName
        /// together.
        /// </summary>
        public void ImportComputerTables()
        {
            tableImporter.ImportTable("Computer", new List<string> { "ComputerID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.ImportTable("ComputerLatestData", new List<string> { "ComputerID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.ImportTable("ComputerAgregateData", new List<string> { "ComputerID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("ComputerSetting", null, new Dictionary<string, string> { { "ComputerID", "" }, { "CategoryName", "" }, { "ItemName", "" } }, null, "");
            tableImporter.ImportTable("Agent", new List<string> { "ComputerID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.ImportTable("Relay", new List<string> { "ComputerID" }, null, Constants.ImportMethod.InsertOrUpdate);
        }

        /// <summary>
        /// For each computer this upserts a Scan row with ScanID = ComputerID and ScansID = NULL,
        /// copying Name, IP and OperatingSystem. For example, computer 42 yields Scan row 42/42.
        /// The data comes from an INNER JOIN of Computer and ComputerLatestData, so a computer with
        /// no ComputerLatestData row gets no Scan row inserted or updated.
        /// </summary>
        public void GenerateScanAndScanCopyTables_ForComputerOverview_GetScanID(List<ComputerDetails> computerDetailsList)
        {
            foreach (var computerDetails in computerDetailsList)
            {
                var queryInsertUpdate = "IF EXISTS (SELECT 1 FROM [Scan] WHERE [ComputerID] = '"+ computerDetails.ComputerID + @"')
            BEGIN 
              UPDATE [Scan] SET [ScanID] = [C].[ComputerID], 
			  [ComputerID] = [C].[ComputerID], 
			  [ScansID] = NULL, 
			  [HostName] = [C].[Name], 
			  [IP] = [C].[IP], 
			  [OS] = [CLD].[OperatingSystem] FROM 
                ( 
                (SELECT [ComputerID],  [Name], [IP] FROM [Computer] 
                WHERE [ComputerID] = "+ computerDetails.ComputerID+@" 
                ) AS [C] 
                INNER JOIN 
                (SELECT [OperatingSystem], [ComputerID] FROM [ComputerLatestData] 
                ) AS [CLD] 
                ON [C].[ComputerID] = [CLD].[ComputerID] 
                ) WHERE [Scan].[ComputerID] = "+ computerDetails.ComputerID + @";
            END 
            ELSE BEGIN 
              INSERT INTO [Scan] ([ScanID], [ComputerID], [ScansID], [HostName], [IP], [OS]) 
              SELECT [C].[ComputerID], [C].[ComputerID],null, [C].[Name], [C].[IP], [CLD].[OperatingSystem] FROM 
                ( 
                (SELECT [ComputerID], [Name], [IP] FROM [Computer] 
                WHERE [ComputerID] = "+ computerDetails.ComputerID+@"
                ) AS [C] 
                INNER JOIN 
                (SELECT [OperatingSystem], [ComputerID] FROM [ComputerLatestData] 
                ) AS [CLD] 
                ON [C].[ComputerID] = [CLD].[ComputerID] 
                );
            END";
                sqlGateway.ExecuteNonQuery(queryInsertUpdate);

                // Adds ScanCopy(ScanID = ComputerID) when missing. SELECT TOP 1 … FROM [Computer]
                // produces a row only if the Computer table has at least one row, so an empty
                // Computer table inserts nothing.
                var queryInsert = "INSERT INTO [ScanCopy] ([ScanID]) SELECT TOP 1 " + computerDetails.ComputerID + " FROM [Computer] WHERE NOT EXISTS (SELECT [ScanID] FROM [ScanCopy] WHERE [ScanID] = " + computerDetails.ComputerID + ")";
                sqlGateway.ExecuteNonQuery(queryInsert);
            }

        }

        /// <summary>
        /// Collects the computer's group IDs from the file's effective-member rows. It then loads
        /// those groups and their details and hangs them under a synthetic Entire Network root. Old
        /// relationships are cleared only when the tree is non-empty, and then each top-level
        /// subtree is written, parents first.
        /// </summary>
        public void ImportComputerGroupTables(long computerID)
        {
            Dictionary<string, GroupDetailInfo> groupDetailDictionary = new Dictionary<string, GroupDetailInfo>();
            ComputerGroupNode root = CreateTree(GenerateParentStructure(GetComputerGroupIDListForComputer(computerID), ref groupDetailDictionary));
            DeleteComputerGroupRelationshipsIfNeeded(root, computerID);
            foreach (ComputerGroupNode group in root.children)
            {
                UpdateDBGroup(group, computerID, groupDetailDictionary);
            }
        }

        public void ImportCentralManagementTables(string centralManagementAgentUid)
        {
            // A return of 0 is treated as no agent row imported from the file, so the ID is looked
            // up by the site uid instead.
            int centralManagementAgentID = tableImporter.ImportTableCentralManagementAgent();
            if (centralManagementAgentID == 0)
            {
                centralManagementAgentID = centralManagementAgentTable.Get(centralManagementAgentUid).CentralManagementAgentID;
            }

            // Sync time and the mapping rows are written only for a positive agent ID.
            if (centralManagementAgentID > 0)
            {
                UpdateLastSyncTime(System.DateTime.Now, centralManagementAgentID);
                // Adds one mapping row per computer when it is missing. For example, agent 3 and
                // computers [10, 11] give (3,10) and (3,11).
                GenerateMToNMappingTable("ComputerToCentralManagementAgent", "CentralManagementAgentID", "ComputerID", centralManagementAgentID, computerIDList);
            }
        }

        public void ImportOverviewCategoryTable()
        {
            // OverviewCategory rows are matched on ComputerID plus ResultsCategoryName.
            tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("OverviewCategory", null, new Dictionary<string, string> { { "ComputerID", "" }, { "ResultsCategoryName", "" } }, null, string.Empty);
        }

        /// <summary>
        /// uniqueValue is raw SQL text placed inside IN ( ) and may be a list or a subquery; see
        /// IDS_DeleteFromTable.
        /// </summary>
        public void DeleteFromTable(string tableName, string uniqueField, string uniqueValue)
        {
            var queryDelete = string.Format(IDS_DeleteFromTable, tableName, uniqueField, uniqueValue);
            sqlGateway.ExecuteNonQuery(queryDelete);
        }

        /// <summary>
        /// Depth-first: the child tables of tableName are found through its primary key name. Each
        /// child is imported, then recursed into with that child's ChildOldToNewPrimaryKeyLink, so
        /// grandchildren's foreign keys point at the new parent keys. The recursion ends at tables
        /// with no children.
        /// </summary>
        public void ImportTableChildsRecursively(string tableName, Dictionary<long, long> oldToNewPrimaryKeyLink)
        {
            string tablePrimaryKey = databaseStructure.GetTablePrimaryKey(tableName).Name;
            var childTables = databaseStructure.GetListOfChildTables(tablePrimaryKey);

            foreach (var childTable in childTables)
            {
                var childForeignKey = databaseStructure.GetColumnNameOfForeignKey(childTable, tablePrimaryKey);

                string alternativeExternKeyNameForFind;
                var importMethod = Constants.ImportMethod.Insert;
                // Direct children of Scan are matched on a column named childTable + "Uid";
                // PatchToScan, for example, uses PatchToScanUid. Deeper tables are matched on
                // their foreign key column. Both branches use ImportMethod.Insert.
                if (tableName != "Scan")
                {
                    alternativeExternKeyNameForFind = childForeignKey;
                    importMethod = Constants.ImportMethod.Insert;
                }
                else
                {
                    alternativeExternKeyNameForFind = childTable + "Uid";
                }

                // Tells the importer to rewrite the child's foreign key column through the
                // parent's old-to-new map. The map is null for Scan's direct children.
                var shouldConsiderChildForeignKey = new Dictionary<string, Dictionary<long, long>>
                {
                    { childForeignKey, oldToNewPrimaryKeyLink }
                };

                // The tables that each …ToScan table links to are imported, with insert-or-update,
                // just before that link table.
                if (childTable == "PatchToScan")
                {
                    tableImporter.ImportTable("Patch", null, null, Constants.ImportMethod.InsertOrUpdate);
                    tableImporter.ImportTable("PatchLocalizedData", null, null, Constants.ImportMethod.InsertOrUpdate);
                    tableImporter.ImportTable("PatchInstallation", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "AppInstalledToScan")
                {
                    tableImporter.ImportTable("AppInstalled", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "PortToScan")
                {
                    tableImporter.ImportTable("Port", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "VulnerabilityToScan")
                {
                    tableImporter.ImportTable("Vulnerability", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "ServiceToScan")
                {
                    tableImporter.ImportTable("Service", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "UserToScan")
                {
                    tableImporter.ImportTable("User", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "GroupToScan")
                {
                    tableImporter.ImportTable("Group", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "HardwareDeviceToScan")
                {
                    tableImporter.ImportTable("HardwareDevice", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "ProcessToScan")
                {
                    tableImporter.ImportTable("Process", null, null, Constants.ImportMethod.InsertOrUpdate);
                    tableImporter.ImportTable("ProcessDetail", null, null, Constants.ImportMethod.InsertOrUpdate);
                }
                if (childTable == "AppInstalledToScanToCategory")
                {
                    var softwareCategoryResult = tableImporter.ImportTable("SoftwareCategory", new List<string> { "Name" }, null, Constants.ImportMethod.InsertOrUpdate);
                    // The category link table also needs SoftwareCategoryID remapped, using the
                    // map from the SoftwareCategory import, which is matched on Name.
                    shouldConsiderChildForeignKey.Add("SoftwareCategoryID", softwareCategoryResult.ChildOldToNewPrimaryKeyLink);
                }

                var result = tableImporter.ImportTable(childTable, new List<string> { alternativeExternKeyNameForFind }, shouldConsiderChildForeignKey, importMethod);
                ImportTableChildsRecursively(childTable, result.ChildOldToNewPrimaryKeyLink);
            }
        }

        public void ImportOverviewComparisonTable()
        {
            tableImporter.ImportTable("OverviewComparison", null, null, Constants.ImportMethod.InsertOrUpdate);
        }

        /// <summary>
        /// Used by the full import. It deletes every Deployment row of the listed computers first;
        /// the deployment-payload path deletes only those under the imported Deployments.
        /// Deployments is imported with no key map, then Deployment and DeploymentDetail follow its
        /// links.
        /// </summary>
        public void ImportDeploymentTables()
        {
            DeleteFromTable(@"Deployment", "DeploymentID", string.Format(@"SELECT [DeploymentID] FROM [Deployment] WHERE [ComputerID] IN ({0})", string.Join(",", computerIDList)));
            var deploymenstImportResult = tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("Deployments", null, new Dictionary<string, string> { { "CreationDateTime", "" }, { "Session", "" } }, null, "");
            var deploymentsOldToNewPrimaryKeyLink = deploymenstImportResult.OldToNewPrimaryKeyLink;
            var deploymentImportResult = tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("Deployment", null, new Dictionary<string, string> { { "ComputerID", "" }, { "DeploymentsID", "" } }, deploymentsOldToNewPrimaryKeyLink, "DeploymentsID");
            tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("DeploymentDetail", null, null, deploymentImportResult.OldToNewPrimaryKeyLink, "DeploymentID");
        }

        /// <summary>
        /// Scans goes before Scan, and Scan goes before ScanCopy, Indicator and Errors, all matched
        /// on their ID column. The SNMP and TTL update runs last, after the scan rows are in place.
        /// </summary>
        public void ImportScans()
        {
            tableImporter.ImportTable("Scans", new List<string> { "ScansID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.ImportTable("Scan", new List<string> { "ScanID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.ImportTable("ScanCopy", new List<string> { "ScanID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.ImportTable("Indicator", new List<string> { "ScanID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.ImportTable("Errors", new List<string> { "ScanID" }, null, Constants.ImportMethod.InsertOrUpdate);
            tableImporter.UpdateSNMPAndTTLInfo();
        }

        public DataCentralizationTransferDetails GetDataCentralizationTransferDetails()
        {
            // Opens a new reader on the file and takes the outer XML of the header element found
            // by GetNode. That XML is then deserialized into DataCentralizationTransferDetails.
            var elementInXml = XmlReaderToXmlNode.GetNode(XmlReader.Create(xmlFileName), "DataCentralizationTransferDetails", "", "").OuterXml;
            return ObjectAndXmlSerializer.FromXml<DataCentralizationTransferDetails>(elementInXml);
        }

        //Need to delete old group relationship if the whole group structure is exported to xml
        private void DeleteComputerGroupRelationshipsIfNeeded(ComputerGroupNode entireNetwork, long computerID)
        {
            // Deletes only when the rebuilt tree has at least one top-level group. A file with no
            // group rows for this computer leaves its existing ComputerToGroup and
            // ComputerGroupEffectiveMember rows untouched.
            if (entireNetwork.children.Count > 0)
            {
                sqlGateway.ExecuteNonQuery(String.Format(IDS_DeleteFromTable, "ComputerToGroup", "ComputerID", computerID));
                sqlGateway.ExecuteNonQuery(String.Format(IDS_DeleteFromTable, "ComputerGroupEffectiveMember", "ComputerID", computerID));
            }
        }

        /// <summary>
        /// Ensures a status row exists for each listed computer, then sets the error time of each
        /// computer in the checksum dictionary. Computers for which no table returned a checksum
        /// only get their row ensured. With forceError true, every entry would be stamped with the
        /// current time.
        /// </summary>
        private void UpdateTable_ComputerCentralManagement_Server(Dictionary<long, bool> computerIDAndChecksumResultList, bool forceError = false)
        {
            var computerCentralManagementServerTableManager = new ComputerCentralManagement_Server_TableManager(sqlGateway);
            computerCentralManagementServerTableManager.MakeSureComputerExists(computerIDList);

            foreach (var computerIdAndChecksumResult in computerIDAndChecksumResultList)
            {
                computerCentralManagementServerTableManager.UpdateRow(computerIdAndChecksumResult.Key, computerIdAndChecksumResult.Value && !forceError ? (DateTime?)null : DateTime.Now);
            }
        }

        /// <summary>
        /// Failure path: every listed computer is stamped with the current time, whatever the
        /// checksums were.
        /// </summary>
        private void ReportErrorTable_ComputerCentralManagement_Server()
        {
            var computerCentralManagementServerTableManager = new ComputerCentralManagement_Server_TableManager(sqlGateway);
            computerCentralManagementServerTableManager.MakeSureComputerExists(computerIDList);
            foreach (var localComputerID in computerIDList)
            {
                computerCentralManagementServerTableManager.UpdateRow(localComputerID, DateTime.Now);
            }
        }

        //Different for full, differential and deployment payloads
        private ResultOfPickupFile ImportOnce()
        {
            if (dataCentralizationTransferDetails.PayloadType == PayloadType.Full)
            {
			    return ImportFullComputerXml();
            }
            if (PayloadType.Differential == dataCentralizationTransferDetails.PayloadType)
            {
                return ImportDifferentialComputerXml();
            }
            if (PayloadType.AfterDeployment == dataCentralizationTransferDetails.PayloadType)
            {
                return ImportDeploymentComputerXml();
            }

			// An unrecognized payload type touches no table and returns an empty result.
			return new ResultOfPickupFile();
        }

        /// <summary>
        /// Imports the mobile-device tables in dependency order. Source comes first, then Account
        /// and Policy, which are remapped through the source keys, and PolicyDetail through the
        /// policy keys. MobileDevice is remapped through both the source and policy keys, and
        /// MobileDeviceToAccount through the device and account keys.
        /// </summary>
        private void ImportMobileDeviceTables()
        {
            //MobileDeviceSource
            var mobileDeviceSourceTable = tableImporter.ImportTable("MobileDeviceSource", new List<string> { "Address" }, new Dictionary<string, Dictionary<long, long>> { { "MobileDeviceSourceID", null} }, Constants.ImportMethod.InsertOrUpdate);
            if (mobileDeviceSourceTable.FirstPrimaryKey != 0) // If 0, mobile device import is disabled for the site
            {
                //Account
                var accountTable =tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("Account", null, new Dictionary<string, string> { { "EmailAddress", "" } }, mobileDeviceSourceTable.ChildOldToNewPrimaryKeyLink, "MobileDeviceSourceID");

                //MobileDevicePolicy
                var mobileDevicePolicyTable = tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("MobileDevicePolicy", null, new Dictionary<string, string> { { "MobileDeviceSourceID", "" } }, mobileDeviceSourceTable.ChildOldToNewPrimaryKeyLink, "MobileDeviceSourceID");
                tableImporter.ImportTableWithMultipleColumnsWithUniqueValues("MobileDevicePolicyDetail", null, new Dictionary<string, string> { { "MobileDevicePolicyID", "" }, { "Name", "" } }, mobileDevicePolicyTable.OldToNewPrimaryKeyLink, "MobileDevicePolicyID");

                //MobileDevice
                var mobileDeviceImportPrimaryKeyForeignKeyPair = new Dictionary<string, Dictionary<long, long>>
                    {
                        {"MobileDeviceSourceID", mobileDeviceSourceTable.ChildOldToNewPrimaryKeyLink}
                    };
                mobileDeviceImportPrimaryKeyForeignKeyPair.Add("MobileDevicePolicyID", mobileDevicePolicyTable.OldToNewPrimaryKeyLink);
                var mobileDeviceTable = tableImporter.ImportTable("MobileDevice", new List<string> { "MobileDeviceUid" }, mobileDeviceImportPrimaryKeyForeignKeyPair, Constants.ImportMethod.InsertOrUpdate);

                //MobileDeviceToAccount
                mobileDeviceImportPrimaryKeyForeignKeyPair.Clear();
                mobileDeviceImportPrimaryKeyForeignKeyPair.Add("MobileDeviceID", mobileDeviceTable.ChildOldToNewPrimaryKeyLink);
                mobileDeviceImportPrimaryKeyForeignKeyPair.Add("AccountID", accountTable.OldToNewPrimaryKeyLink);
                tableImporter.ImportTable("MobileDeviceToAccount", new List<string> { "MobileDeviceID" }, mobileDeviceImportPrimaryKeyForeignKeyPair, Constants.ImportMethod.InsertOrUpdate);
            }
        }

        /// <summary>
        /// Writes one group through IDS_UpdateGroup, which returns the existing or newly inserted
        /// ComputerGroupID. Every group on the path gets a ComputerGroupEffectiveMember row for the
        /// computer; only a leaf group gets a direct ComputerToGroup row. Children then inherit the
        /// database ID as parentID before recursion. For example, file group 15 stored as 120 makes
        /// its children insert with ParentGroupID 120.
        /// </summary>
        private void UpdateDBGroup(ComputerGroupNode group, long computerID, Dictionary<string, GroupDetailInfo> groupDetailDictionary)
        {
            int newGroupID;
            int groupToComputer = group.children.Count > 0 ? 0 : 1;
            GroupDetailInfo groupDetailInfo = new GroupDetailInfo();
            // TryGetValue sets the out value to null on a miss, so a new empty GroupDetailInfo is
            // created again. Its null fields are formatted by String.Format as empty strings.
            if (!groupDetailDictionary.TryGetValue(group.groupID, out groupDetailInfo))
            {
                groupDetailInfo = new GroupDetailInfo();
            }
            // Single quotes are doubled because the values are placed inside N'…' and '…' literals
            // in the SQL text.
            newGroupID = sqlGateway.GetField<int>(String.Format(IDS_UpdateGroup, group.name.Replace("'", "''"),
                                                                                        group.parentID,
                                                                                        groupDetailInfo.Data == null ? null : groupDetailInfo.Data.Replace("'", "''"),
                                                                                        groupDetailInfo.Exception == null ? null : groupDetailInfo.Exception.Replace("'", "''"),
                                                                                        groupDetailInfo.Type == null ? null : groupDetailInfo.Type.Replace("'", "''"),
                                                                                        computerID,
                                                                                        groupToComputer));
            foreach (ComputerGroupNode childGroup in group.children)
            {
                childGroup.parentID = newGroupID.ToString();
            }
            foreach (ComputerGroupNode childGroup in group.children)
            {
                UpdateDBGroup(childGroup, computerID, groupDetailDictionary);
            }
        }

        /// <summary>
        /// Breadth-first build: usedGroups grows while it is being walked, and each visited node
        /// adopts every group whose parentID equals its groupID. For example, with A(5, parent 0)
        /// and B(9, parent 5), the root gets A and A gets B. Groups whose parent chain never
        /// reaches "0" are left out of the tree.
        /// </summary>
        private ComputerGroupNode CreateTree(List<ComputerGroupNode> computerGroups)
        {
            List<ComputerGroupNode> usedGroups = new List<ComputerGroupNode>();
            ComputerGroupNode entireNetwork = new ComputerGroupNode
            {
                name = "Entire Network",
                parentID = "0",
                groupID = "0"
            };
            usedGroups.Add(entireNetwork);
            for (int i = 0; usedGroups.Count > i; ++i)
            {
                foreach (ComputerGroupNode group in computerGroups)
                {
                    if (group.parentID.Equals(usedGroups[i].groupID))
                    {
                        usedGroups[i].children.Add(group);
                        usedGroups.Add(group);
                    }
                }
            }
            return entireNetwork;
        }

        /// <summary>
        /// Makes two passes over the file. GroupDetail rows for the wanted group IDs go into the
        /// dictionary keyed by the ComputerGroupID string, and the first row for an ID wins.
        /// ComputerGroup rows become unlinked nodes carrying string parent and group IDs. A table
        /// missing from the file contributes nothing.
        /// </summary>
        private List<ComputerGroupNode> GenerateParentStructure(List<int> computerGroupIDList, ref Dictionary<string, GroupDetailInfo> groupDetailDictionary)
        {
            List<ComputerGroupNode> computerGroupList = new List<ComputerGroupNode>();
            var groupDetailTableBaseXmlNode = XmlReaderToXmlNode.GetNode(XmlReader.Create(xmlFileName), "Table", "Name", "GroupDetail");
            if (groupDetailTableBaseXmlNode != null)
            {
                foreach (XmlNode dataSetNode in groupDetailTableBaseXmlNode.SelectNodes("DataSet"))
                {
                    DataTable dataTable = TableImporter.DeSerializeDataTable(dataSetNode.InnerXml);
                    if (dataTable != null)
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            // Columns are looked up by name in each deserialized DataSet. A row is
                            // kept only if its ComputerGroupID is among this computer's groups.
                            if (computerGroupIDList.Contains(Convert.ToInt32(dataRow[dataTable.Columns[dataTable.Columns.IndexOf("ComputerGroupID")]])))
                            {
                                GroupDetailInfo groupDetailInfo = new GroupDetailInfo();
                                groupDetailInfo.Data = dataRow[dataTable.Columns[dataTable.Columns.IndexOf("Data")]].ToString();
                                groupDetailInfo.Exception = dataRow[dataTable.Columns[dataTable.Columns.IndexOf("Exception")]].ToString();
                                groupDetailInfo.Type = dataRow[dataTable.Columns[dataTable.Columns.IndexOf("Type")]].ToString();
                                String arrayKey = dataRow[dataTable.Columns[dataTable.Columns.IndexOf("ComputerGroupID")]].ToString();
                                if (!groupDetailDictionary.ContainsKey(arrayKey))
                                {
                                    groupDetailDictionary.Add(dataRow[dataTable.Columns[dataTable.Columns.IndexOf("ComputerGroupID")]].ToString(), groupDetailInfo);
                                }
                            }
                        }
                    }
                }
            }

            var computerGroupTableBaseXmlNode = XmlReaderToXmlNode.GetNode(XmlReader.Create(xmlFileName), "Table", "Name", "ComputerGroup");
            if (computerGroupTableBaseXmlNode != null)
            {
                foreach (XmlNode dataSetNode in computerGroupTableBaseXmlNode.SelectNodes("DataSet"))
                {
                    DataTable dataTable = TableImporter.DeSerializeDataTable(dataSetNode.InnerXml);
                    if (dataTable != null)
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            if (computerGroupIDList.Contains(Convert.ToInt32(dataRow[dataTable.Columns[dataTable.Columns.IndexOf("ComputerGroupID")]])))
                            {
                                ComputerGroupNode computerGroupStructure = new ComputerGroupNode();
                                computerGroupStructure.name = dataRow[dataTable.Columns[dataTable.Columns.IndexOf("Name")]].ToString();
                                computerGroupStructure.parentID = dataRow[dataTable.Columns[dataTable.Columns.IndexOf("ParentGroupID")]].ToString();
                                computerGroupStructure.groupID = dataRow[dataTable.Columns[dataTable.Columns.IndexOf("ComputerGroupID")]].ToString();
                                computerGroupList.Add(computerGroupStructure);
                            }
                        }
                    }
                }
            }
            return computerGroupList;
        }

        /// <summary>
        /// Returns every ComputerGroupID that the file's ComputerGroupEffectiveMember rows link to
        /// this computer. CreateTree keeps a group only if its whole parent chain is in this list.
        /// </summary>
        private List<int> GetComputerGroupIDListForComputer(long computerID)
        {
            List<int> computerGroupIDList = new List<int>();
            var computerGroupEffectiveMemberTableBaseXmlNode = XmlReaderToXmlNode.GetNode(XmlReader.Create(xmlFileName), "Table", "Name", "ComputerGroupEffectiveMember");
            if (computerGroupEffectiveMemberTableBaseXmlNode != null)
            {
                foreach (XmlNode dataSetNode in computerGroupEffectiveMemberTableBaseXmlNode.SelectNodes("DataSet"))
                {
                    DataTable dataTable = TableImporter.DeSerializeDataTable(dataSetNode.InnerXml);
                    if (dataTable != null)
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            if (Convert.ToInt64(dataRow[dataTable.Columns[dataTable.Columns.IndexOf("ComputerID")]]) == computerID)
                            {
                                computerGroupIDList.Add(Convert.ToInt32(dataRow[dataTable.Columns[dataTable.Columns.IndexOf("ComputerGroupID")]]));
                            }
                        }
                    }
                }
            }
            return computerGroupIDList;
        }

        private void UpdateLastSyncTime(DateTime time, int centralManagementAgentID)
        {
            centralManagementAgentTable.UpdateLastSyncTime(time, centralManagementAgentID);
        }

	    //Entire network group needs to exist in database for every product
	    private void EnsureEntireNetworkGroupExists()
        {
            //Create 'Entire Network' group if it does not exists
            string query = @"INSERT INTO [ComputerGroup] ([IsInvisible], [Name], [ParentGroupID]) SELECT TOP 1 1, 'Entire Network', 0 WHERE NOT EXISTS (SELECT [ComputerGroupID] FROM [ComputerGroup] WHERE [Name] = 'Entire Network')";
            sqlGateway.ExecuteNonQuery(query);

            //Fill 'GroupDetail' of the 'Entire Network' group with 'AllComputersAndComputerGroups'
            query = @"SELECT [ComputerGroupID] FROM [ComputerGroup] WHERE [Name] = 'Entire Network'";
            var entireNetworkGroupID = sqlGateway.GetField<int>(query);

            // The NOT EXISTS check looks for that Data value in any GroupDetail row, not only rows
            // of the Entire Network group.
            query = @"INSERT INTO [GroupDetail] ([ComputerGroupID], [Data], [Exception], [Type])
SELECT TOP 1 "+entireNetworkGroupID+ @", 'AllComputersAndComputerGroups', 0, 7 WHERE NOT EXISTS 
(SELECT [GroupDetailID] FROM [GroupDetail] WHERE [Data] = 'AllComputersAndComputerGroups')";
            sqlGateway.ExecuteNonQuery(query);
        }

		/// <summary>
		/// Builds and runs one guarded insert per right-side ID; StringTemplate fills the braces
		/// from the anonymous object's property names. An empty ID list runs no SQL.
		/// </summary>
		private void GenerateMToNMappingTable(string tableName, string leftColumnName, string rightColumnName,
			long leftTableID, List<long> rightTableIds)
		{
			foreach (var rightTableID in rightTableIds)
			{
				var query = StringTemplate.Format(IDS_PopulateMToNMappingTablesQuery, new
				{
					TableName = tableName,
					LeftColumnName = leftColumnName,
					RightColumnName = rightColumnName,
					LeftColumnValue = leftTableID,
					RightColumnValue = rightTableID,
				});

				sqlGateway.ExecuteNonQuery(query);
			}
        }

        /// <summary>
        /// For each table that has a ComputerID column, the database's per-computer checksum is
        /// compared with the header's value. A computer starts at the first table's outcome, and
        /// any later mismatch turns it false for good. For example, table A matching and table B
        /// differing leaves false. A header value of 0, including no entry at all, counts as a
        /// match.
        /// </summary>
        private Dictionary<long, bool> VerifyChecksum()
        {
            var computerIDAndChecksumResult = new Dictionary<long, bool>();
            var localComputerIDList = dataCentralizationTransferDetails.Computers.Select(c => c.ComputerID).ToList();
            var tablesWithComputerID = databaseStructure.DBTableList.Tables.FindAll(t => databaseStructure.ExistsColumnInTable(t.Name, "ComputerID")).Select(t => t.Name).ToList();
            var localComputerIDCondition = GetComputersIdCondition(localComputerIDList);
            foreach (var tableWithComputerID in tablesWithComputerID)
            {
                var computerIDAndChecksumResultDB = dataChecksum.GetTableChecksumForComputers(tableWithComputerID, "ComputerID", localComputerIDCondition);
                foreach (var computerIdAndChecksumResultItem in computerIDAndChecksumResultDB)
                {
                    var computerID = computerIdAndChecksumResultItem.Key;
                    var checksumResultXml = GetChecksumValueInXml(tableWithComputerID, computerIdAndChecksumResultItem.Key);
                    var success = checksumResultXml == 0 || checksumResultXml == computerIdAndChecksumResultItem.Value; // if checksumResultXml == 0, the computer is not from centralized data source
                    if (computerIDAndChecksumResult.ContainsKey(computerID))
                    {
                        if (!success)
                        {
                            computerIDAndChecksumResult[computerID] = false;
                        }
                    }
                    else
                    {
                        computerIDAndChecksumResult.Add(computerID, success);
                    }
                    if (!success)
                    {
                        Log.ErrorFormat("Table '{0}' has invalid checksum for computerID '{1}'", tableWithComputerID, computerID);
                    }
                }
            }
            return computerIDAndChecksumResult;
        }

        private int GetChecksumValueInXml(string tableName, long computerID)
        {
            // Looks up the computer's header entry, then the checksum entry for this table name; a
            // missing table entry returns 0.
            ChecksumDetails checksumXml = dataCentralizationTransferDetails.Computers.Find(c => c.ComputerID == computerID).Checksum.Find(s => s.TableName == tableName);
            if (checksumXml == null)
            {
                return 0;
            }

            int checksum = checksumXml.Value;

            if (tableName == "Scan") // This Scan table only has two columns - scanID and computerID, so it is different to other tables
            {
                // For example, a header value of 41 for Scan is compared with 42 from the
                // database.
                checksum = checksum + 1;
            }

            return checksum;
        }

        private string GetComputersIdCondition(List<long> paramComputerIDList)
        {
            // For example, [3, 8] gives "(3,8)"; it is passed to the checksum query as the
            // computer filter.
            return string.Format(@"({0})", string.Join(",", paramComputerIDList.Select(n => n.ToString()).ToArray()));
        }

        private const string IDS_UpdateGroup = "DECLARE @i INT IF NOT EXISTS (SELECT 1 FROM [ComputerGroup]  INNER JOIN [GroupDetail] on  [ComputerGroup].[ComputerGroupID]= [GroupDetail].[ComputerGroupID] WHERE [Name]=N'{0}' AND [ParentGroupID]={1} AND [Type]='{4}' AND [Data]=N'{2}')  BEGIN  INSERT INTO [ComputerGroup] ([IsInvisible] , [Name], [ParentGroupID]) VALUES (0, N'{0}',{1})  SET @i=SCOPE_IDENTITY()  INSERT INTO [GroupDetail] ([ComputerGroupID],[Data] ,[Exception],[Type]) VALUES (@i,N'{2}','{3}','{4}')  SELECT @i; END  ELSE  BEGIN  SET @i= (SELECT TOP 1 [ComputerGroup].[ComputerGroupID] FROM [ComputerGroup]  INNER JOIN [GroupDetail] on  [ComputerGroup].[ComputerGroupID]= [GroupDetail].[ComputerGroupID] WHERE [Name]=N'{0}' AND [ParentGroupID]={1} and [Type]='{4}')  SELECT @i; END  IF NOT EXISTS (SELECT 1 FROM [ComputerGroupEffectiveMember]  WHERE ([ComputerID]={5} and [ComputerGroupID]=@i)) BEGIN INSERT INTO [ComputerGroupEffectiveMember] ([ComputerID] , [ComputerGroupID]) VALUES ({5}, @i) END  IF (1={6})  BEGIN  IF NOT EXISTS (SELECT 1 FROM [ComputerToGroup] \t WHERE ([ComputerID]={5} and [ComputerGroupID]=@i))BEGIN INSERT INTO [ComputerToGroup] ([ComputerID] , [ComputerGroupID]) VALUES ({5}, @i)  END  END ";

    }
}
