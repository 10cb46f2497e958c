using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using Branding;
using Dependency;
using HubBetweenProducts;
using ScanResultsDatabase.Queries;

namespace DataCentralizationDBAndDisk.DBToDisk
{
    /// <summary>
    /// Reads one computer's rows into the payload XML that XmlToDB imports: the transfer header,
    /// then per table a DataSet element holding the serialized rows. Which tables and rows are read
    /// follows the columns and foreign keys of the database structure file.
    /// </summary>
    public class DBToXml
    {
        private const string ComputerIDColumn = "ComputerID";
        private const string OverviewHistoryTable = "OverviewComparison";

        private readonly ISqlGateway sqlGateway;
        private readonly string username;
        private readonly Dictionary<ResultsCategoryName, long> newScanIds;
        private readonly Dictionary<ResultsCategoryName, long> oldScanIds;
        private readonly OverviewHistoryRetentionPolicy overviewHistoryRetentionPolicy;
        private readonly DatabaseStructure databaseStructure;
        private readonly DataTableSerializer dataTableSerializer = new DataTableSerializer();
        private readonly List<OleDbParameter> parameters = new List<OleDbParameter>();

        // Table name to the WHERE clause of its rows ("" for all rows), in the order they are read.
        private readonly Dictionary<string, string> conditions = new Dictionary<string, string>();

        public long ComputerID { get; private set; }
        public DateTime AuditTime { get; private set; }
        public DataSyncUtils.PayloadType PayloadType { get; private set; }
        public string Content { get; private set; }

        /// <summary>
        /// The audit time is the end of the scan, or now when there is no scan or it has not ended.
        /// </summary>
        public DBToXml(ISqlGateway sqlGateway, string username, long computerID, long scanID, DataSyncUtils.PayloadType payloadType,
            Dictionary<ResultsCategoryName, long> newScanIds, Dictionary<ResultsCategoryName, long> oldScanIds, int deploymentsID,
            OverviewHistoryRetentionPolicy overviewHistoryRetentionPolicy)
        {
            this.sqlGateway = sqlGateway;
            this.username = username;
            this.ComputerID = computerID;
            this.PayloadType = payloadType;
            this.newScanIds = newScanIds ?? new Dictionary<ResultsCategoryName, long>();
            this.oldScanIds = oldScanIds ?? new Dictionary<ResultsCategoryName, long>();
            this.overviewHistoryRetentionPolicy = overviewHistoryRetentionPolicy;
            this.databaseStructure = new DatabaseStructure(BrandingFactory.Make().GetString(BrandingID.TableName_Prefix));
            parameters.Add(new OleDbParameter("@paramComputerID", computerID));

            DateTime endTime = scanID == 0 ? default(DateTime) : sqlGateway.GetField<DateTime>("SELECT [EndTime] FROM [Scan] WHERE [ScanID] = @paramScanID", "EndTime", new OleDbParameter("@paramScanID", scanID));
            AuditTime = endTime == default(DateTime) ? DateTime.Now : endTime;
        }

        /// <summary>
        /// Every row of the computer: each table with a ComputerID column, the tables every
        /// computer shares, and the rows these refer to or that refer to them.
        /// </summary>
        public void PutCompleteComputer()
        {
            foreach (Table table in databaseStructure.DBTableList.Tables)
            {
                string extraCondition;
                if (databaseStructure.ExistsColumnInTable(table.Name, ComputerIDColumn))
                {
                    AddTable(table.Name, " WHERE [ComputerID] = @paramComputerID");
                }
                else if (TryGetComputerBasedCondition(table.Name, out extraCondition))
                {
                    AddTable(table.Name, extraCondition);
                }
            }

            AddRelatedTables();
            Content = ToXml(DataSetType.Full);
        }

        /// <summary>
        /// The computer-based rows changed since they were last sent, the results of the categories
        /// whose scan changed, the computer's scans and overview, and the rows these refer to or
        /// that refer to them.
        /// </summary>
        public void PutDifferentialComputer()
        {
            foreach (DataSyncUtils.ComputerBasedTableNames name in Enum.GetValues(typeof(DataSyncUtils.ComputerBasedTableNames)))
            {
                string extraCondition;
                TryGetComputerBasedCondition(name.ToString(), out extraCondition);
                AddTable(name.ToString(), And(extraCondition, "([SentHash] IS NULL OR [SentHash] <> [ActualHash])"));
            }

            foreach (var newScanId in newScanIds)
            {
                long oldScanId;
                List<string> tables;
                if ((oldScanIds.TryGetValue(newScanId.Key, out oldScanId) && oldScanId == newScanId.Value)
                    || !Constants.TablesForResultsCategory.TryGetValue(newScanId.Key, out tables))
                {
                    continue;
                }

                string extraCondition;
                Constants.TableExtraConditionForResultsCategory.TryGetValue(newScanId.Key, out extraCondition);
                foreach (string table in tables)
                {
                    string condition = And(" WHERE [ComputerID] = @paramComputerID", extraCondition);
                    string existing;
                    // A table shared by several changed categories takes the rows of each.
                    conditions[table] = conditions.TryGetValue(table, out existing) && existing != condition
                        ? existing + " OR (" + condition.Substring(" WHERE ".Length) + ")"
                        : condition;
                }
            }

            foreach (string table in new[] { "Scan", "OverviewCategory", OverviewHistoryTable })
            {
                AddTable(table, " WHERE [ComputerID] = @paramComputerID");
            }

            AddRelatedTables();
            Content = ToXml(DataSetType.Insert);
        }

        /// <summary>
        /// The computer-based rows, and the one deployment with its deployments run and scans.
        /// </summary>
        public void PutDeployment(int deploymentID, long scansID, int deploymentsID)
        {
            foreach (DataSyncUtils.ComputerBasedTableNames name in Enum.GetValues(typeof(DataSyncUtils.ComputerBasedTableNames)))
            {
                string extraCondition;
                TryGetComputerBasedCondition(name.ToString(), out extraCondition);
                AddTable(name.ToString(), extraCondition);
            }

            parameters.Add(new OleDbParameter("@paramScansID", scansID));
            parameters.Add(new OleDbParameter("@paramDeploymentsID", deploymentsID));
            parameters.Add(new OleDbParameter("@paramDeploymentID", deploymentID));
            AddTable("Scans", " WHERE [ScansID] = @paramScansID");
            AddTable("Deployments", " WHERE [DeploymentsID] = @paramDeploymentsID");
            AddTable("Deployment", " WHERE [DeploymentID] = @paramDeploymentID");
            AddTable("DeploymentDetail", " WHERE [DeploymentID] = @paramDeploymentID");
            Content = ToXml(DataSetType.Insert);
        }

        private bool TryGetComputerBasedCondition(string tableName, out string condition)
        {
            DataSyncUtils.ComputerBasedTableNames name;
            condition = string.Empty;
            if (!Enum.TryParse(tableName, out name) || !DataSyncUtils.ExtraConditionForComputerBasedTables.TryGetValue(name, out condition))
            {
                return false;
            }

            condition = string.Format(condition, "@paramComputerID");
            return true;
        }

        /// <summary>
        /// The overview history older than the server keeps is left out.
        /// </summary>
        private void AddTable(string tableName, string condition)
        {
            if (tableName == OverviewHistoryTable && !overviewHistoryRetentionPolicy.NeverDeleteHistory)
            {
                parameters.Add(new OleDbParameter("@paramHistoryStart", DateTime.Now.AddMonths(-overviewHistoryRetentionPolicy.HistoryAgeInMonths)));
                condition = And(condition, "[Timestamp] >= @paramHistoryStart");
            }

            if (!conditions.ContainsKey(tableName))
            {
                conditions.Add(tableName, condition);
            }
        }

        private static string And(string condition, string extraCondition)
        {
            if (string.IsNullOrEmpty(extraCondition))
            {
                return condition;
            }

            return string.IsNullOrEmpty(condition) ? " WHERE " + extraCondition : condition + " AND (" + extraCondition + ")";
        }

        /// <summary>
        /// Two passes add the rows that the chosen rows refer to (such as a scan's scans run or a
        /// result's vulnerability) and the rows that refer to them (such as a scan's indicators).
        /// Tables read whole are not followed.
        /// </summary>
        private void AddRelatedTables()
        {
            for (int pass = 0; pass < 2; pass++)
            {
                var found = new Dictionary<string, string>();
                var chosen = conditions.Where(c => c.Value.Length > 0 && databaseStructure.DBTableList.Tables.Exists(t => t.Name == c.Key)).ToList();
                foreach (Table table in databaseStructure.DBTableList.Tables.Where(t => !conditions.ContainsKey(t.Name)))
                {
                    var links = new List<string>();
                    foreach (var referring in chosen)
                    {
                        Table referringTable = databaseStructure.DBTableList.Tables.Find(t => t.Name == referring.Key);
                        links.AddRange(referringTable.ForeignKeys.Where(k => k.RelatedTable == table.Name)
                            .Select(k => string.Format("[{0}] IN (SELECT [{1}] FROM [{2}]{3})", k.RelatedColumn, k.ColumnName, referring.Key, referring.Value)));
                    }

                    links.AddRange(table.ForeignKeys.Where(k => chosen.Exists(c => c.Key == k.RelatedTable))
                        .Select(k => string.Format("[{0}] IN (SELECT [{1}] FROM [{2}]{3})", k.ColumnName, k.RelatedColumn, k.RelatedTable, conditions[k.RelatedTable])));
                    if (links.Count > 0)
                    {
                        found.Add(table.Name, " WHERE " + string.Join(" OR ", links));
                    }
                }

                foreach (var table in found)
                {
                    conditions.Add(table.Key, table.Value);
                }
            }
        }

        /// <summary>
        /// Tables the structure file does not hold, and tables with no rows, are left out.
        /// </summary>
        private string ToXml(DataSetType dataSetType)
        {
            var checksums = new List<ChecksumDetails>();
            var dataChecksum = new DataChecksum(sqlGateway);
            var tables = new StringBuilder();
            foreach (var condition in conditions.Where(c => databaseStructure.DBTableList.Tables.Exists(t => t.Name == c.Key)))
            {
                string fields = databaseStructure.GetSqlPart_FieldsInTable(condition.Key, DataSyncUtils.GetFieldsToExcludeForTable(condition.Key)?.ToList(), ComputerID);
                DataTable dataTable = sqlGateway.GetDataSet(string.Format("SELECT {0} FROM [{1}]{2}", fields, condition.Key, condition.Value),
                    parameters.ToArray()).Tables[0];
                if (databaseStructure.ExistsColumnInTable(condition.Key, ComputerIDColumn))
                {
                    checksums.Add(new ChecksumDetails { TableName = condition.Key, Value = dataChecksum.GetTableChecksum(condition.Key, ComputerIDColumn, ComputerID) });
                }

                if (dataTable.Rows.Count > 0)
                {
                    dataTable.TableName = condition.Key;
                    tables.AppendFormat("<Table Name='{0}'>{1}<DataSet Type='{2}'>{1}{3}{1}</DataSet>{1}</Table>{1}",
                        condition.Key, Environment.NewLine, dataSetType, dataTableSerializer.Serialize(dataTable));
                }
            }

            var transferDetails = new DataCentralizationTransferDetails
            {
                User = username,
                PayloadType = PayloadType,
                Computers = new List<ComputerDetails> { new ComputerDetails { ComputerID = ComputerID, Checksum = checksums } },
                CentralManagementAgentUid = new ComputerManager(sqlGateway).GetCentralManagementAgentUid(
                    new CentralManagementAgentTable(sqlGateway).GetCentralManagementAgentIDForTheOnlyRecordInLanss())
            };

            return string.Format(
                "<?xml version=\"1.0\" encoding=\"utf-16\"?>{0}<Data>{0}{1}{0}<Tables>{0}{2}</Tables>{0}</Data>",
                Environment.NewLine, ObjectAndXmlSerializer.ToXml(transferDetails), tables);
        }
    }
}
