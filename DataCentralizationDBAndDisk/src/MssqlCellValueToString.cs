namespace DataCentralizationDBAndDisk
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    public class MssqlCellValueToString
    {
        /// <summary>
        /// Maps a cell value from a table consisting of many rows from a database to a string in the format so that it 
        /// can be inserted into a SQL statement with many rows. This overloaded version of the function
        /// is designed to map from columns with type INT or NULL value.
        /// </summary>
        /// <param name="cellValue">A value from a row from a table from a table in a database.</param>
        /// <param name="columnType">The datatype of the column type where the passed in cell is taken from.</param>
        /// <returns>
        /// A string describing the value in the cellValue in a form which can be inserted by SQL INSERT queury, which can insert
        /// many rows at ones by adding the string in the format (value1,value2,value3,...),(value1,value2,value3,...)
        /// </returns>
        public string GetValueForCellAsSql(object cellValue, Type columnType)
        {
            if (!(cellValue is DBNull))
            {
                return this.GetValueForCellAsSql(cellValue);
            }

            // For a type not in the map, sqlColumnType is null and the result reads "CAST(NULL AS
            // )".
            string sqlColumnType = this.GetColumnTypeAsSql(columnType);

            return string.Format("CAST(NULL AS {0})", sqlColumnType);
        }

        public string GetColumnTypeAsSql(Type columnType)
        {
            string sqlColumnType;

            var mapFromSystemTypeToSqlType = new Dictionary<Type, string>
                                                 {
                                                     { typeof(DateTime), "DATETIME" },
                                                     { typeof(string), "NVARCHAR(255)" },
                                                     { typeof(long), "BIGINT" },
                                                     { typeof(decimal), "BIGINT" },
                                                     { typeof(int), "INT" },
                                                     { typeof(double), "FLOAT" },
                                                     { typeof(float), "REAL" },
                                                     { typeof(Guid), "UNIQUEIDENTIFIER" },
                                                     { typeof(bool), "BIT" },
                                                 };

            mapFromSystemTypeToSqlType.TryGetValue(columnType, out sqlColumnType);

            return sqlColumnType;
        }

        /// <summary>
        /// Maps a cell value from a table consisting of many rows from a database to a string in the format so that it 
        /// can be inserted into a SQL statement with many rows. To ensure that the same gettypes of the sent in value.
        /// </summary>
        /// <param name="cellValue">A value from a row from a table from a table in a database.</param>
        /// <returns>
        /// A string describing the value in the cellValue in a form which can be inserted by SQL INSERT queury, which can insert
        /// many rows at ones by adding the string in the format (value1,value2,value3,...),(value1,value2,value3,...)
        /// </returns>
        public string GetValueForCellAsSql(object cellValue)
        {
            string databaseCellValueAsString = string.Empty;
            // GetType is called before the DBNull check, so a null cellValue throws
            // NullReferenceException.
            Type typeOfValueInCell = cellValue.GetType();

            if (cellValue is DBNull)
            {
                return "NULL";
            }

            if (cellValue is int || cellValue is long)
            {
                databaseCellValueAsString = cellValue.ToString();
                return databaseCellValueAsString;
            }

            if (cellValue is decimal)
            {
                // Drops the fraction toward zero, for example 12.9m becomes "12". Values outside
                // the Int64 range throw OverflowException.
                databaseCellValueAsString = decimal.ToInt64((decimal)cellValue).ToString();
                return databaseCellValueAsString;
            }

            if (cellValue is string)
            {
                return this.FromString((string)cellValue);
            }

            if (cellValue is DateTime)
            {
                return this.FromDateTime((DateTime)cellValue);
            }

            if (cellValue is Guid)
            {
                // Guid.ToString gives the "D" form, for example
                // 'xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx'.
                databaseCellValueAsString = "'" + ((Guid)cellValue) + "'";
                return databaseCellValueAsString;
            }

            if (cellValue is float)
            {
                // To get the .42 of a value like 120.42 - not like 120,42 - which happens if the
                // current machines culture info is swedish, which use nice comman for decimal seporator instead.
                databaseCellValueAsString = ((float)cellValue).ToString(CultureInfo.InvariantCulture);
                return databaseCellValueAsString;
            }

            if (cellValue is double)
            {
                // To get the .42 of a value like 120.42 - not like 120,42 - which happens if the
                // current machines culture info is swedish, which use nice comman for decimal seporator instead.
                databaseCellValueAsString = ((double)cellValue).ToString(CultureInfo.InvariantCulture);
                return databaseCellValueAsString;
            }

            if (cellValue is bool)
            {
                return (bool)cellValue ? "1" : "0";
            }

            if (cellValue is byte[])
            {
                return "0x" + BitConverter.ToString((byte[])cellValue).Replace("-", string.Empty);
            }

            // Any other type returns an empty string, which leaves a gap
            // in the VALUES tuple.
            return databaseCellValueAsString;
        }

        private string FromString(string cellValue)
        {
            if (!cellValue.Contains("'"))
            {
                // If there are no ' we can just surround the string with them and move on, avoid looking for
                // mathcing ' as these are 99.9% of the time not containing any ' in their strings.
                // Otherwise we can just end up in an ArgumentOutOfRangeException here which is super tricky to find since
                // it's (seemlingsy) random if a SQL queries runs over ALL attributes or not.
                return "N'" + cellValue + "'";
            }

            // Escape the symbol ' with another ' to make the SQL server lika such strings.
            return "N'" + cellValue.Replace("'", "''") + "'";
        }

        private string FromDateTime(DateTime cellValue)
        {
            // Every date before the year 2000 is written as NULL, not just invalid ones.
            if (cellValue.Year < 2000)
            {
                // For some old files from the 1970th is looks like as they fail to parse the date/time
                // here so we just got NULL as they are invalid dates.
                return "CAST(NULL AS DATETIME)";
            }
            else
            {
                // Style 121 is the ODBC canonical format and does not depend on the server's
                // culture. The milliseconds are kept to three digits.
                return string.Format("CONVERT(DATETIME, '{0}', 121)", cellValue.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            }
        }
    }
}
