/*
 * Records a value for one computer and table in a chosen column of DataCentralizationSentTable,
 * updating the existing row or inserting one when none exists.
 */
using HubBetweenProducts.Interfaces;
using HubBetweenProducts;
using System.Data.OleDb;

namespace DBPostProcessor
{
    public class DataCentralizationSentTable_TableManager
    {
        IGenericDbConnection genericDbConnection;
        public DataCentralizationSentTable_TableManager(IGenericDbConnection genericDbConnection)
        {
            this.genericDbConnection = genericDbConnection;
        }

        /// <summary>
        /// Inserts the hash for deleted records from computer.
        /// </summary>
        /// <param name="computerID">The computer identifier.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="value">The hash.</param>
        public void InsertOrUpdateHashForDeletedRecords(long computerID, string tableName, string columnName, string value)
        {
            // The column name is formatted into the SQL text in brackets; only values are bound,
            // as OLE DB '?' placeholders filled by position, so parameter order must match
            // placeholder order.
            string query = string.Format(@"UPDATE [DataCentralizationSentTable] SET [{0}]=?
WHERE [ComputerID]=? AND [TableName]=?", columnName);
            // A null value or table name is stored as an empty string.
            var rowsAffectedCount = genericDbConnection.ExecuteNonQuery(query, new OleDbParameter[]
            {
                new OleDbParameter("@value", value ?? string.Empty),
                new OleDbParameter("@computerID", computerID),
                new OleDbParameter("@tableName", tableName ?? string.Empty)
            });
            // Exactly one updated row means the record existed and is done; zero or several fall
            // through to the insert.
            if (rowsAffectedCount == 1)
            {
                return;
            }

            // The NOT EXISTS guard makes the insert do nothing when a row for this computer and
            // table already exists; the last two parameters repeat the key for that subquery.
            query = string.Format(@"INSERT INTO [DataCentralizationSentTable] ([ComputerID], [TableName], [{0}])
SELECT ?, ?, ?
WHERE NOT EXISTS 
( SELECT * FROM [DataCentralizationSentTable] WHERE [ComputerID]=? AND [TableName]=?)", columnName);
            genericDbConnection.ExecuteNonQuery(query, new OleDbParameter[]
            {
                new OleDbParameter("@computerID", computerID),
                new OleDbParameter("@tableName", tableName ?? string.Empty),
                new OleDbParameter("@value", value ?? string.Empty),
                new OleDbParameter("@existingComputerID", computerID),
                new OleDbParameter("@existingTableName", tableName ?? string.Empty)
            });
        }
    }
}
