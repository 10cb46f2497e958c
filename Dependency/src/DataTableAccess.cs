/*
 * Collects one column of every row, in row order, with null cells giving default(T) and an empty
 * name reading column 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dependency {
    public static class DataTableAccess {
        public static List<T> GetColumn<T>(this DataTable dataTable, string fieldName = "") {
            return dataTable.Rows.Cast<DataRow>().Select(dataRow => DataRowAccess.GetField<T>(dataRow, fieldName)).ToList();
        }
    }
}
