/*
 * True only if the DataSet is non-null and its first table has a row; later tables are not
 * checked.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Dependency {
    public static class DataSetAccess {
        public static bool HasRows(this DataSet dataSet) {
            return dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0;
        }
    }
}
