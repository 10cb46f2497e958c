/*
 * Parses an XML description of database tables into a lookup of tables by name, each holding its
 * columns by name with a CLR type and key flags. The constructor loads the XML and at once walks
 * every /tables/table element, so Tables is complete when construction returns. Each table's
 * fields/field children become columns through GetColumn, which turns the numeric type attribute
 * into a CLR type via GetColumnType. NonScanTableBasedUidGenerator reads column types from here to
 * decide how to read id values.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DBPostProcessor
{
    public class DBStructure
    {
        /// <summary>
        /// Kept after loading; only Load reads it.
        /// </summary>
        readonly XmlDocument xmlDocument;

        public Dictionary<string, Table> Tables { get; set; }

        public DBStructure(string dbStructureXmlContent)
        {
            this.Tables = new Dictionary<string, DBStructure.Table>();
            this.xmlDocument = new XmlDocument();
            // LoadXml throws on malformed XML, so construction fails before any table is read.
            this.xmlDocument.LoadXml(dbStructureXmlContent);
            this.Load();
        }

        private void Load()
        {
            foreach (XmlNode tableNode in xmlDocument.SelectNodes("/tables/table"))
            {
                Table table = this.GetTable(tableNode);
                // Dictionary.Add throws on a repeated key, so each table name in the XML must be
                // unique.
                Tables.Add(table.Name, table);
            }
        }

        private Table GetTable(XmlNode tableNode)
        {
            Table table = new Table { Name = tableNode.SelectSingleNode("@name").InnerText };
            foreach (XmlNode fieldNode in tableNode.SelectNodes("fields/field"))
            {
                Column column = this.GetColumn(fieldNode);
                // Column names must be unique within one table for the same reason.
                table.Columns.Add(column.Name, column);
            }

            return table;
        }

        private Column GetColumn(XmlNode fieldNode)
        {
            string columnName = fieldNode.SelectSingleNode("@name").InnerText;
            int columnTypeAsOleDBType = 0;
            // Type text that is not an integer leaves the code at 0, which GetColumnType maps to
            // null.
            int.TryParse(fieldNode.SelectSingleNode("@type").InnerText, out columnTypeAsOleDBType);

            bool isPrimaryKey = fieldNode.SelectSingleNode("@name") != null;
            var size = fieldNode.SelectSingleNode("@size");
            int columnSize = 0;
            // A missing size attribute parses as 0.
            int.TryParse(size != null ? size.InnerText : "0", out columnSize);

            var columnType = this.GetColumnType(columnTypeAsOleDBType, columnSize);

            return new Column { Name = columnName, Type = columnType, IsPrimaryKey = isPrimaryKey, IsAutoincrementPrimaryKey = GetIsAutoincrementPrimaryKey(isPrimaryKey, columnType) };
        }

        private bool GetIsAutoincrementPrimaryKey(bool isPrimaryKey, Type columnType)
        {
            // Only key columns whose type is not long are marked autoincrement; a key mapped to
            // long, or any non-key column, gives false.
            return isPrimaryKey && columnType != typeof(long);
        }

        /// <summary>
        /// Maps the numeric type code to a CLR type: 202 or 203 give string, 3 gives int, 131 long,
        /// 7 DateTime and 5 double; any other code yields null, so Column.Type can be null. The
        /// size argument does not change the result.
        /// </summary>
        private Type GetColumnType(int columnTypeAsOleDBType, int columnSize)
        {
            if (columnTypeAsOleDBType == 202 || columnTypeAsOleDBType == 203)
            {
                return typeof(string);
            }
            else if (columnTypeAsOleDBType == 3)
            {
                return typeof(int);
            }
            else if (columnTypeAsOleDBType == 131)
            {
                return typeof(long);
            }
            else if (columnTypeAsOleDBType == 7)
            {
                return typeof(DateTime);
            }
            else if (columnTypeAsOleDBType == 5)
            {
                return typeof(double);
            }

            return null;
        }

        public class Table
        {
            /// <summary>
            /// Columns starts empty so GetTable can add to it directly.
            /// </summary>
            public Table()
            {
                Columns = new Dictionary<string, Column>();
            }

            public string Name { get; set; }

            public Dictionary<string, Column> Columns { get; set; }
        }

        public class Column
        {
            public string Name { get; set; }

            public Type Type { get; set; }

            public bool IsPrimaryKey { get; set; }
            public bool IsAutoincrementPrimaryKey { get; set; }
        }
    }
}
