/*
 * Loads the table, field and foreign-key layout from toolcfg_maintenance.xml once at construction
 * and answers schema questions from that list. Lookups use List.Find by name, so an unknown table
 * or field gives null and the chained access throws NullReferenceException.
 * GetSqlPart_FieldsInTable builds a SELECT column list without the hash columns, with scan-id
 * columns replaced by the computer ID.
 */
using HubBetweenProducts;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace DataCentralizationDBAndDisk
{
    public class PrimaryKeyDetails
    {
        public string Name;
        public bool IsAutoincrement;
    }

    public class DatabaseStructure
    {
        #region Fields

        public TableList DBTableList;

        #endregion

        #region Construction

        public DatabaseStructure(string dataDir)
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(TableList));

            // dataDir is joined by plain concatenation, so it must end with a directory separator.
            using (StreamReader reader = new StreamReader(dataDir + "toolcfg_maintenance.xml"))
            {
                DBTableList = deserializer.Deserialize(reader) as TableList;
            }
        }

        #endregion

        #region Public method

        public List<string> GetTableNames()
        {
            List<string> tableNames = new List<string>();
            foreach (Table table in DBTableList.Tables)
            {
                tableNames.Add(table.Name);
            }
            return tableNames;
        }

        public bool ExistsColumnInTable(string tableName, string columnName)
        {
            return DBTableList.Tables.Find(t => t.Name == tableName).Fields.Any(f => f.Name == columnName);
        }

        public string GetColumnNameOfForeignKey(string tableName, string relatedColumn)
        {
            return DBTableList.Tables.Find(t => t.Name == tableName).ForeignKeys.Find(f => f.RelatedColumn == relatedColumn).ColumnName;
        }

        public List<string> GetListOfChildTables(string tablePrimaryKey)
        {
            List<string> childTables = new List<string>();
            // A child table has a foreign key whose RelatedColumn equals the given key name;
            // tables in IgnoredScanTables are left out.
            List<Table> tables = this.DBTableList.Tables.FindAll(t => t.ForeignKeys.Exists(k => k.RelatedColumn == tablePrimaryKey));

            foreach (Table table in tables)
            {
                if (!DataSyncUtils.IgnoredScanTables.Contains(table.Name))
                {
                    childTables.Add(table.Name);
                }
            }

            return childTables;
        }

        public PrimaryKeyDetails GetTablePrimaryKey(string tableName)
        {
            // Only the first field flagged "1" is returned, so a multi-column key reports just one
            // field.
            Field tablePk = this.DBTableList.Tables.Find(t => t.Name == tableName).Fields.Find(f => f.PrimaryKey == "1");
            return new PrimaryKeyDetails { Name = tablePk.Name, IsAutoincrement = tablePk.AutoIncrement == "1" };
        }

        public string GetSqlPart_FieldsInTable(string tableName, List<string> columnsToExclude, long computerID, string specificTableName = "")
        {
            // A passed-in list is changed in place, so reusing it across calls adds the three hash
            // names again each time.
            if (columnsToExclude == null)
                columnsToExclude = new List<string> { "Hash", "ActualHash", "SentHash" };
            else
            {
                columnsToExclude.Add("Hash");
                columnsToExclude.Add("ActualHash");
                columnsToExclude.Add("SentHash");
            }

            Table table = this.DBTableList.Tables.Find(t => t.Name == tableName);

            specificTableName = string.IsNullOrEmpty(specificTableName) ? string.Empty : $"[{specificTableName}].";
            string sqlResult = string.Join(", ", table.Fields.Where(f => !columnsToExclude.Contains(f.Name)).Select(f => $"{specificTableName}[{f.Name}]"));

            if (tableName == "OverviewCategory")
            {
                string field = $"{specificTableName}[ScanIDOfActualResults]";
                // With computer 42 and no prefix, this gives CASE [ScanIDOfActualResults] WHEN 0
                // THEN 0 ELSE 42 END AS [ScanIDOfActualResults], so a zero stays zero.
                sqlResult = sqlResult.Replace(field, $"CASE {field} WHEN 0 THEN 0 ELSE {computerID} END AS [ScanIDOfActualResults]");
            }
            else if (tableName != "Scan" && 
                tableName != "ScanCopy" && 
                tableName != "Indicator" &&
                tableName != "Errors" &&
                tableName != "OverviewComparison")
            {
                // With prefix T and computer 42, [T].[ScanID] becomes 42 AS [ScanID]; the five
                // tables named above keep their real ScanID.
                sqlResult = sqlResult.Replace($"{specificTableName}[ScanID]", $"{computerID} AS [ScanID]");
            }

            return sqlResult;
        }

        #endregion
    }
}
