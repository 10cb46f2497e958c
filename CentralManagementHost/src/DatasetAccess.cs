/*
 * Small helpers that read typed values out of a DataRow or a DataTable.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace CentralManagementHost
{
    public class DatasetAccess
    {
        public static T? GetNullableField<T>(DataRow dataRow, string fieldName = "") where T : struct
        {
            // Example: an empty fieldName or a DBNull cell returns null instead of throwing.
            if (!string.IsNullOrEmpty(fieldName) &&
                !dataRow.IsNull(fieldName))
            {
                return dataRow.Field<T>(fieldName);
            }

            return null;
        }

        public static List<T> GetColumnValues<T>(DataTable dataTable, string columnName = "") where T : struct
        {
            var result = new List<T>();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Field<T> throws for a DBNull cell when T is a non-nullable struct, so the column
                // must hold no nulls.
                result.Add(dataRow.Field<T>(columnName));
            }

            return result;
        }
    }
}
