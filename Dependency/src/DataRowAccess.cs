/*
 * Reads one cell of a DataRow as type T, returning default(T) when the cell is null. GetField
 * picks the named column, or column 0 when the name is empty. It then hands the cell and that
 * column's DataType to ConvertFieldValue, which handles three column/target pairs itself and sends
 * everything else through NullableSafe_ChangeType.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Dependency {
    public static class DataRowAccess {
        public static T GetField<T>(this DataRow dataRow, string fieldName = "") {
            T result = default(T);
            if (!string.IsNullOrEmpty(fieldName) && !dataRow.IsNull(fieldName)) {
                var columnType = dataRow.Table.Columns[fieldName].DataType;
                result = ConvertFieldValue<T>(dataRow[fieldName], columnType);
            }
            else
              if (string.IsNullOrEmpty(fieldName) && !dataRow.IsNull(0)) {
                var columnType = dataRow.Table.Columns[0].DataType;
                result = ConvertFieldValue<T>(dataRow[0], columnType);
            }
            return result;
        }

        /// <summary>
        /// For Nullable&lt;X&gt;, a null value gives null, and any other value is converted to X
        /// and boxed back as T; for example, T=int? with 5L gives 5.
        /// </summary>
        public static T NullableSafe_ChangeType<T>(object value) {
            var underlyingType = typeof(T);
            if (underlyingType.IsGenericType && underlyingType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                if (value == null) return default(T);
                underlyingType = Nullable.GetUnderlyingType(underlyingType);
            }
            return (T)Convert.ChangeType(value, underlyingType);
        }

        private static T ConvertFieldValue<T>(object dataCell, Type columnType) {
            // decimal.ToInt32 truncates toward zero, so 3.9m becomes 3, and it throws
            // OverflowException outside the int range. Only an exact int target matches this
            // branch; int? takes the general path.
            if (typeof(decimal) == columnType && typeof(T) == typeof(int)) {
                return NullableSafe_ChangeType<T>(decimal.ToInt32((decimal)(dataCell)));
            }
            else if (typeof(int) == columnType && typeof(T) == typeof(long)) {
                return NullableSafe_ChangeType<T>(decimal.ToInt64((int)(dataCell)));
            }
            else if (typeof(Guid) == columnType && typeof(T) == typeof(string)) {
                return NullableSafe_ChangeType<T>((((Guid)dataCell).ToString()));
            }
            else
                return NullableSafe_ChangeType<T>(dataCell);
        }
    }
}
