/*
 * Reads the table description XML into DBTable objects and generates SQL returning, per row, its
 * table, id column, id, UID column and a concatenated RowContent string used for hashing.
 * Scan-based tables are those with a [Hash] field and are filtered by ScanID; computer-based
 * tables have an [ActualHash] field and use an extra condition from DataSyncUtils. For each table,
 * GetInterconnectedTables finds tables referencing it, directly or through others, and their
 * relevant columns are brought in by LEFT OUTER JOINs so their data joins the parent's content.
 * Per-table SELECTs are combined with UNION ALL.
 */
using HubBetweenProducts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace DBPostProcessor
{
    public class HashQuery
    {
        public HashQuery(XmlDocument xmlDocument)
        {
            var tableNodes = xmlDocument.SelectNodes("/tables/table");
            DBTables = new List<DBTable>();

            foreach (XmlNode tableNode in tableNodes)
            {
                XmlNodeList fieldsNodes = tableNode.SelectNodes("fields/field");
                // Foreign keys are added before fields because AddField uses them to decide
                // relevance.
                XmlNodeList foreignKeysNode = tableNode.SelectNodes("foreignKeys/key");
                DBTable dbTable = new DBTable();
                dbTable.TableName = tableNode.Attributes["name"].Value;

                foreach (XmlNode foreignKeyNode in foreignKeysNode)
                {
                    dbTable.AddForeignKeys(foreignKeyNode.Attributes["columnName"].Value, foreignKeyNode.Attributes["relatedTable"].Value, foreignKeyNode.Attributes["relatedColumn"].Value);
                }

                // The first field with primaryKey='1' becomes the key; a table with no such field
                // makes this line throw.
                dbTable.PrimaryKey = tableNode.SelectSingleNode("fields/field[@primaryKey='1']").Attributes["name"].Value;
                foreach (XmlNode fieldNode in fieldsNodes)
                {
                    var fieldName = fieldNode.Attributes["name"].Value;
                    // The key field is added to Fields but skipped for RelevantFields.
                    dbTable.AddField(fieldName, dbTable.PrimaryKey == fieldName, fieldNode.Attributes["type"].Value);
                }

                this.DBTables.Add(dbTable);
            }
        }

        public List<DBTable> DBTables { get; set; }

        /// <summary>
        /// Unlike DBTable.GetTableUID, this version has no special case for Scan.
        /// </summary>
        public static string GetTableUID(string tableName)
        {
            string tableUID = "[" + tableName + "Uid]";
            if (tableName == "GroupMember")
            {
                tableUID = "[GroupToScan].[GroupToScanUid]";
            }

            return tableUID;
        }

        public List<DBTable> GetScanBasedTables()
        {
            // Matches the bracketed form AddField stores.
            return this.DBTables.Where(x => x.Fields.Contains("[Hash]")).ToList();
        }

        public List<DBTable> GetComputerBasedTables_WithActualHashAndSentHash_ForRowChange()
        {
            var onlyActualHash = this.DBTables.Where(x => x.Fields.Contains("[ActualHash]")).ToList();
            // The sent-table itself carries ActualHash but is left out.
            return onlyActualHash.Where(dbTable => dbTable.TableName != "DataCentralizationSentTable").ToList();
        }

        public List<DBTable> GetInterconnectedTables(string tableName)
        {
            List<DBTable> dBTables = new List<DBTable>();
            // When tableName is a computer-based table, no referencing tables are collected for
            // it; this holds at every recursion level, so such a table can appear as a child but
            // contributes no further descendants.
            if (!Enum.IsDefined(typeof(DataSyncUtils.ComputerBasedTableNames), tableName))
            {
                dBTables = this.DBTables.Where(x => x.ForeignKeys.Exists(y => y.RelatedTable == tableName)).ToList();
                if (dBTables.Count > 0)
                {
                    List<DBTable> interconnectedTables = new List<DBTable>();
                    foreach (var item in dBTables)
                    {
                        // Sets the join target on the shared DBTable, which GetForeignKey later
                        // reads; a table found under several parents keeps the last one set.
                        item.InterConnectedTableName = tableName;
                        interconnectedTables.AddRange(this.GetInterconnectedTables(item.TableName));
                    }

                    // Direct children come first and deeper descendants after, so each join's
                    // parent is already in the FROM clause when the join is added.
                    dBTables.AddRange(interconnectedTables);
                }
            }

            return dBTables;
        }

        #region ScanBased Queries

        /// <summary>
        /// Returns one SELECT per scan-based table separated by UNION ALL, or an empty string when
        /// no table has a [Hash] field.
        /// </summary>
        public string GetScanBasedRowContentQuery(long scanID)
        {
            StringBuilder rowContentCode = new StringBuilder();
            var companyBased = GetScanBasedTables();
            foreach (var item in companyBased)
            {
                if (rowContentCode.Length > 0)
                {
                    rowContentCode.Append("\n UNION ALL \n");
                }
                // Scan-based rows report their UID column name in UidName.
                rowContentCode.Append(this.GetQueryForOneTable(scanID, item, HashQuery.GetTableUID(item.TableName)));
            }

            return rowContentCode.ToString();
        }

        public string GetComputerBasedRowContentQuery(long computerID)
        {
            
            StringBuilder rowContentCode = new StringBuilder();
            var companyBasedTablesWithActualHashAndSentHash = GetComputerBasedTables_WithActualHashAndSentHash_ForRowChange();
            foreach (var item in companyBasedTablesWithActualHashAndSentHash)
            {
                if (rowContentCode.Length > 0)
                {
                    rowContentCode.Append("\n UNION ALL \n");
                }
                // Computer-based rows get an empty UidName, since tableUid defaults to "".
                rowContentCode.Append(this.GetQueryForOneTable(computerID, item));
            }

            return rowContentCode.ToString();
        }

        public string GetQueryForOneTable(long uniqueColumnValue, DBTable table, string tableUid = "")
        {
            string query = string.Empty;
            // The Software table uses a fixed stored query in place of the generated one.
            if ("Software" == table.TableName)
            {
                return GetQueryForTableSoftware(uniqueColumnValue);
            }

            query = string.Format("SELECT '{0}' AS [TableName], " +
                "'{1}' AS [IdName], " +
                "CAST({2} AS bigint) AS [RowID], " +
                "'{3}' AS [UidName], \n", table.TableName, table.PrimaryKey, DBTable.GetFullPathPrimaryKey(table), tableUid);
            List<string> concatColumns = new List<string>();
            concatColumns.AddRange(this.GetConcatColumns(table));

            // Starting with a quoted space keeps the expression valid when there are no relevant
            // fields; e.g. field [Name] on table X gives ' ' + '###' + CAST(ISNULL([X].[Name],'')
            // AS NVARCHAR(MAX)).
            StringBuilder rowContentConcat = new StringBuilder("' '");
            rowContentConcat.Append(this.GetRowContentConcat(table));
            var interConnetedTables = this.GetInterconnectedTables(table.TableName);

            string from = string.Format("[{0}]", table.TableName);
            if (interConnetedTables.Count > 0)
            {
                foreach (var item in interConnetedTables)
                {
                    concatColumns.AddRange(this.GetConcatColumns(item));
                    rowContentConcat.Append(this.GetRowContentConcat(item));
                    // Each join wraps the previous FROM in parentheses, e.g. ([P] LEFT OUTER JOIN
                    // [C] ON [P].[ID] = [C].[PID]), and the next join wraps that again.
                    from = string.Format("({0} LEFT OUTER JOIN [{1}] ON {2} = {3})", from, item.TableName, item.GetForeignKeyRelatedPath(), item.GetForeignKey());
                }
            }

            string select = string.Format(", ' ' {0} AS [RowContent2] \n", string.Empty);
            // The text continues as " AS [RowContent] , ' '  AS [RowContent2] FROM ...";
            // RowContent2 is always a single space.
            string finishedSelect = string.Format(" AS [RowContent] \n {0} FROM {1} \n", select, from);
            string condition;
            DataSyncUtils.ComputerBasedTableNames computerBasedTableName;
            if (Enum.TryParse(table.TableName, out computerBasedTableName))
            {
                // A computer-based table with no entry leaves condition null, which string
                // concatenation treats as empty, so no WHERE is added.
                DataSyncUtils.ExtraConditionForComputerBasedTables.TryGetValue(computerBasedTableName, out condition);
                if (!string.IsNullOrEmpty(condition))
                {
                    // The id fills the {0} placeholder in the stored condition.
                    condition = string.Format(condition, uniqueColumnValue);
                }
            }
            else
            {
                // All other tables are filtered by the scan id.
                condition = string.Format(" WHERE [ScanID] = {0}", uniqueColumnValue);
            }

            return query + rowContentConcat + finishedSelect + condition;
        }

        private string GetQueryForTableSoftware(long uniqueColumnValue)
        {
            // The id replaces each {ScanID} token in the stored text.
            return Properties.InternalStrings.SqlQueryForTableSoftware.Replace("{ScanID}", uniqueColumnValue.ToString());
        }

        private string ComputeFromConcatColumns(List<string> concatColumns, int startIndex, int finishIndex)
        {
            StringBuilder builder = new StringBuilder();
            for (int index = startIndex; index < finishIndex; index++)
            {
                builder.Append(concatColumns[index]);
            }
            return builder.ToString();
        }
        #endregion ScanBased Queries

        private List<string> GetConcatColumns(DBTable scanBasedTable)
        {
            var concatColumns = new List<string>();
            
            foreach (var column in scanBasedTable.RelevantFields)
            {
                var conditionWithoutAlias = "[" + scanBasedTable.TableName + "]." + column;
                concatColumns.Add(" + '###' + " + CastToNvarchar(conditionWithoutAlias));
            }
            
            return concatColumns;
        }

        /// <summary>
        /// Builds the same pieces as GetConcatColumns as one string, each column preceded by the
        /// '###' separator.
        /// </summary>
        private string GetRowContentConcat(DBTable scanBasedTable)
        {
            var concatColumns = new StringBuilder(string.Empty);

            foreach (var column in scanBasedTable.RelevantFields)
            {
                var conditionWithoutAlias = "[" + scanBasedTable.TableName + "]." + column;
                concatColumns.Append(" + '###' + ");
                concatColumns.Append(CastToNvarchar(conditionWithoutAlias));
            }

            return concatColumns.ToString();
        }

        //this function encapsulates the field and casts it to NVARCHAR(max),
        //because all the columns should be casted to NVARCHAR(max) for concatenation purpose here. 
        //Otherwise, the query throws an exception. 
        private string CastToNvarchar(string field)
        {
            // ISNULL turns a null column into an empty string, because in SQL Server concatenating
            // a null makes the whole RowContent null.
            return string.Format("CAST(ISNULL({0},'') AS NVARCHAR(MAX))", field);
        }
    }
}
