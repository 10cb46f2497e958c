using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Dependency;
using Logging;

namespace ResultComparisonService
{
    internal class DataUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static bool TryGetField<T>(DataSet dataSet, string fieldName, out T value, T defaultValue = default(T))
        {
            bool success = false;
            value = defaultValue;
            try
            {
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];

                    if (dataTable.Rows.Count > 0 &&
                        dataTable.Columns.Contains(fieldName))
                    {
                        DataRow dataRow = dataTable.Rows[0];
                        value = dataRow.Field<T>(fieldName);

                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return success;
        }

        public static bool TryGetFieldFromRow<T>(DataRow dataRow, string fieldName, out T value, T defaultValue = default(T))
        {
            bool success = false;
            value = defaultValue;
            try
            {
                if (dataRow != null &&
                    dataRow.Table.Columns.Contains(fieldName))
                {
                    value = dataRow.Field<T>(fieldName);
                    success = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return success;
        }


    }
}
