namespace DataCentralizationDBAndDisk
{
    using System.Collections.Generic;
    using System.Data.OleDb;

    public class SqlQueryUtils
    {
        /// <summary>
        /// Returns a string with all column names within sqaure brackets comma separated. For instance ([Serial_no],[Product_no],[OperatingSystem])
        /// </summary>
        /// <param name="columnNames">All names which you want to be within square brackets.</param>
        /// <returns>A string with square brackets around all given column names, and commas which seporates</returns>
        public static string GetCommaSeparatedColumnNamesWithinSquareBrackets(List<string> columnNames)
        {
            if (columnNames.Count == 0)
            {
                return "";
            }

            // Names are wrapped as given: a "]" inside a name is not escaped. For example
            // ["a","b"] gives "[a],[b]".
            return "[" + string.Join("],[", columnNames) + "]";
        }
    }
}
