using System.Data;
using System.Text;
using ManagedCoreOP;

namespace DBPostProcessor
{
    /// <summary>
    /// Hashes a whole DataTable as one value, covering every cell of every row in row order.
    /// </summary>
    public class HashForDataTable
    {
        /// <summary>
        /// Gets the hast for the cell values.
        /// This is how we will generate a unique code for being able to keep track of row changes for tables which don't have RowUID or ActualHash columns.
        /// For example, DataCentralizationScanState table. This is a generic method for all these tables, because its row certainly contains a primary key
        /// from another table which exists for this computer, which in turn exists for the user. So, this kind of row is user-centric.
        /// </summary>
        /// <param name="dataTable">The data table.</param>
        /// <returns>System.String.</returns>
        public string GetHash(DataTable dataTable)
        {
            // Changing this separator changes every hash produced, so stored hashes would no
            // longer match.
            var concatenatedCellValues = GetConcatenatedCellValues(dataTable, "###");
            return HashCalculator.GetSha1(concatenatedCellValues);
        }

        public string GetConcatenatedCellValues(DataTable dataTable, string separator)
        {
            var builder = new StringBuilder();
            foreach (DataRow item in dataTable.Rows)
            {
                foreach (var cell in item.ItemArray)
                {
                    // A null cell would throw here; DBNull becomes an empty string, so "a","" and
                    // "","a" give different strings only because of the trailing separator.
                    builder.Append(cell.ToString() + separator);
                }
            }
            return builder.ToString();
        }
    }
}
