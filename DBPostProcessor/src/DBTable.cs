/*
 * Describes one table for row-content hashing: its name, primary key, bracketed field names, the
 * subset of fields that count toward row content, and its foreign keys. Foreign keys must be added
 * before fields, since AddField decides relevance partly by whether a column is a foreign key.
 * InterConnectedTableName is set from outside and picks which foreign key GetForeignKey and
 * GetForeignKeyRelatedPath use for a join. Static helpers build bracketed SQL paths and the UID
 * column name for a table.
 */
using HubBetweenProducts;
using System.Collections.Generic;
using System.Linq;

namespace DBPostProcessor
{
    public class DBTable
    {
        public DBTable()
        {
            Fields = new List<string>();
            RelevantFields = new List<string>();
            ForeignKeys = new List<ForeignKeyData>();
        }

        public string TableName { get; set; }

        public string Hash { get; set; }

        public string InterConnectedTableName { get; set; }

        public string PrimaryKey { get; set; }

        /// <summary>
        /// Every field, primary key included, stored in brackets, e.g. "[Name]".
        /// </summary>
        public List<string> Fields { get; set; }

        /// <summary>
        /// Non-key fields that pass IsRelevantField; these are the columns concatenated into row
        /// content.
        /// </summary>
        public List<string> RelevantFields { get; set; }

        public List<ForeignKeyData> ForeignKeys { get; set; }

        public struct ForeignKeyData
        {
            /// <summary>
            /// ColumnName and RelatedColumn are stored bracketed by AddForeignKeys; RelatedTable is
            /// stored bare.
            /// </summary>
            public string ColumnName;
            public string RelatedTable;
            public string RelatedColumn;
        }

        /// <summary>
        /// These tables are processed slightly different.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>bool.</returns>
        public static bool IsSpeciallyProcessedTable(string tableName)
        {
            // True as soon as any entry in SpeciallyProcessedFields has this table name; with the
            // current list that is only Drives.
            var isSpeciallyTable = false;

            foreach (var item in SpeciallyProcessedFields)
            {
                if (item.Item1 == tableName)
                {
                    isSpeciallyTable = true;
                    break;
                }
            }

            return isSpeciallyTable;
        }

        /// <summary>
        /// For ex, [ScanApplication].[ApplicationID].
        /// </summary>
        /// <param name="scanBasedTable">The scan based table.</param>
        /// <returns>System.String.</returns>
        public static string GetFullPathPrimaryKey(DBTable scanBasedTable)
        {
            // The table name is bracketed here, but PrimaryKey is appended as stored, with no
            // brackets added.
            return "[" + scanBasedTable.TableName + "]." + scanBasedTable.PrimaryKey;
        }

        public static string GetTableUID(string tableName)
        {
            // Default is the bracketed name of the table plus "Uid", e.g. "Drives" gives
            // "[DrivesUid]".
            string tableUID = "[" + tableName + "Uid]";

            if (tableName == "GroupMember")
            {
                tableUID = "[GroupToScan].[GroupToScanUid]";
            }
            else if (tableName == "Scan")
            {
                // Scan gets the SQL literal NULL instead of a column.
                tableUID = "NULL";
            }

            return tableUID;
        }

        public void AddField(string field, bool isPrimaryKey, string type)
        {
            string columnNameWithPath = string.Format("[{0}]", field);
            this.Fields.Add(columnNameWithPath);
            // The primary key is always kept in Fields but never in RelevantFields.
            if (!isPrimaryKey)
            {
                var isRelevantField = this.IsRelevantField(columnNameWithPath, field, type);
                if (isRelevantField)
                {
                    this.RelevantFields.Add(columnNameWithPath);
                }
            }
        }

        public void AddForeignKeys(string columnName, string relatedTable, string relatedColumn)
        {
            var foreignKeyData = new ForeignKeyData
            {
                ColumnName = string.Format("[{0}]", columnName),
                RelatedTable = relatedTable,
                RelatedColumn = string.Format("[{0}]", relatedColumn)
            };

            this.ForeignKeys.Add(foreignKeyData);
        }

        public string GetForeignKey()
        {
            // First throws if no foreign key points at InterConnectedTableName, so that property
            // must name a table this one references.
            var foreignKeyData = ForeignKeys.First(x => x.RelatedTable == InterConnectedTableName);
            // E.g. TableName "A" with key column "[BID]" pointing at "B" gives "[A].[BID]".
            return string.Format("[{0}].{1}", TableName, foreignKeyData.ColumnName);
        }

        public string GetForeignKeyRelatedPath()
        {
            var foreignKeyData = ForeignKeys.First(x => x.RelatedTable == InterConnectedTableName);
            // Same key seen from the referenced side: with RelatedColumn "[ID]" this gives
            // "[B].[ID]".
            return string.Format("[{0}].{1}", InterConnectedTableName, foreignKeyData.RelatedColumn);
        }
     
        private bool IsRelevantField(string column, string field, string type)
        {
            // Comparisons are case-insensitive, against lowercase bracketed names.
            string comparedField = column.ToLower();
            // A column is dropped if it is the table's UID column, a scan or computer id, any of
            // the hash columns, a specially processed column, or in DataSyncUtils' exclusion list
            // for this table.
            bool firstCondition = comparedField != GetTableUID(this.TableName).ToLower()
                                  && comparedField != "[scanid]"
                                  && comparedField != "[computerid]"
                                  && comparedField != "[hash]"
                                  
                                  && comparedField != "[actualhash]" //Actual and Sent hash fields should not be included into the hash calculation
                                  && comparedField != "[senthash]"
                                  && !this.IsSpeciallyProcessedColumn(field)
                                  && !DataSyncUtils.GetFieldsToExcludeForTable(this.TableName).Contains(field);

            // A column counts as a foreign key if it matches either side of any stored key; this
            // relies on ForeignKeys being filled before fields are added.
            bool isForeignKey = this.ForeignKeys.Exists(x => x.ColumnName.ToLower() == comparedField || x.RelatedColumn.ToLower() == comparedField);

            bool notARelevantForeignKey = true;
            if (isForeignKey)
            {
                // A foreign-key column is kept only if DataSyncUtils lists it as relevant for this
                // table or its type code is "131"; non-key columns pass this check unchanged.
                notARelevantForeignKey =  DataSyncUtils.GetRelevantForeignKeys(this.TableName).Contains(field) || type == "131";
            }

            return  firstCondition && notARelevantForeignKey;
        }

        /// <summary>
        /// Pairs of table name and column name; IsSpeciallyProcessedTable matches only the first
        /// item, IsSpeciallyProcessedColumn both.
        /// </summary>
        private static readonly List<System.Tuple<string, string>> SpeciallyProcessedFields = new List<System.Tuple<string, string>>()
        {
            new System.Tuple<string, string>("Drives", "TotalSpace"),
            new System.Tuple<string, string>("Drives", "FreeSpace")
        };

        private bool IsSpeciallyProcessedColumn(string field)
        {
            var isSpeciallyField = false;
            foreach (var item in SpeciallyProcessedFields)
            {
                if (item.Item1 == this.TableName && item.Item2 == field)
                {
                    isSpeciallyField = true;
                    break;
                }
            }

            return isSpeciallyField;
        }
    }
}
