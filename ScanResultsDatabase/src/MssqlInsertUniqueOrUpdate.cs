/*
 * Writes one row of type T into the table named after T and returns that row's key, reusing a
 * matching row when one exists. InsertUniqueOrUpdateRow first runs a SELECT of the key column
 * filtered on the uniqueness columns, and a nonzero key is returned at once. Otherwise
 * InsertOrUpdateOnly sends an UPDATE-then-INSERT batch, and when exactly one row changed the
 * SELECT is repeated to read the key. Each SQL text is a template whose $#...#$ placeholders
 * ExpandSqlQuery fills from T's reflected properties. Every @param name in the finished text
 * becomes a parameter carrying the matching property value of the stored row.
 */
using Dependency;
using Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace ScanResultsDatabase
{
    public class SqlQueryAndParameters
    {
        public String SqlQuery;
        public List<OleDbParameter> Parameters;
    }

    public class MssqlInsertUniqueOrUpdate<T> where T: class
    {
        readonly ISqlGateway sqlGateway;

        static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Row and uniqueness columns of the current call: InsertUniqueOrUpdateRow sets both before
        /// any query is expanded, and ExpandSqlQuery and the parameter builder read them, so each
        /// call overwrites what the previous one left.
        /// </summary>
        T row;
        List<String> uniquenessColumnNames;
        string tableName;

        public MssqlInsertUniqueOrUpdate(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
            // The table name is the bare class name, e.g. T = Application gives table
            // [Application] and key column [ApplicationID].
            tableName = typeof(T).Name;
        }

        /// <param name="inRow">We pass @row both in param and in attribute because it's more convenient this way.</param>
        /// <param name="paramUniquenessColumnNames">Columns that form unique key except the primary key. If list is empty, columns to be compared will be calculated.</param>
        public long InsertUniqueOrUpdateRow(T inRow, List<String> paramUniquenessColumnNames)
        {
            row = inRow;
            // An empty list means matching on every settable column: each System-typed or nullable
            // property except an Int32 key named like the table plus ID.
            if (paramUniquenessColumnNames.Count == 0)
            {
                paramUniquenessColumnNames = GetNamesOfColumnsToBeSet(typeof(T));
            }
            uniquenessColumnNames = paramUniquenessColumnNames;

            // Example with T = Application, properties ApplicationID (int), Name and Version
            // (string), and uniqueness [Name]: SELECT [ApplicationID] FROM [Application] WHERE
            // ([Name]=@paramName OR ([Name] IS NULL AND @paramName IS NULL)), with @paramName set
            // to row.Name.
            SqlQueryAndParameters sqlQueryAndParameters = ExpandSqlQuery(@"SELECT [$#PrimaryKeyFieldName#$] FROM [$#TableName#$] WHERE $#UniquenessCondition#$");
            long insertedID = sqlGateway.GetField<long>(sqlQueryAndParameters.SqlQuery, String.Empty, sqlQueryAndParameters.Parameters.ToArray());
            // A zero key is taken as no matching row; a found row is returned as is, without
            // writing the row's other values.
            if (insertedID != 0)
            {
                return insertedID;
            }

            int numRowsAffected = InsertOrUpdateOnly();
            // InsertOrUpdateOnly throws on zero and on more than one row, so only a count of one
            // re-reads the key with the same query and parameters; any other count returns zero.
            if(1 == numRowsAffected)
            {
                insertedID = sqlGateway.GetField<long>(sqlQueryAndParameters.SqlQuery, String.Empty, sqlQueryAndParameters.Parameters.ToArray());
            }
            return insertedID;
        }

        /// <returns>num rows affected</returns>
        int InsertOrUpdateOnly()
        {
            // The UPDATE sets every settable column on rows matching the uniqueness condition, and
            // the INSERT runs only when the UPDATE touched no row, so the batch either updates or
            // inserts.
            SqlQueryAndParameters sqlQueryAndParameters = ExpandSqlQuery(@"UPDATE [$#TableName#$] SET $#CommaSeparatedColumnEqualValuePairs#$
WHERE $#UniquenessCondition#$;
IF @@ROWCOUNT = 0
BEGIN
  INSERT INTO [$#TableName#$] ($#Columns#$) VALUES ($#Values#$);
END");

            int numRowsAffected = sqlGateway.ExecuteNonQuery(sqlQueryAndParameters.SqlQuery, sqlQueryAndParameters.Parameters.ToArray());

            // Zero means neither statement changed a row, which ends the call with
            // MssqlInsertUniqueOrUpdateException.
            if (0 == numRowsAffected)
            {
                throw new MssqlInsertUniqueOrUpdateException("Could neither insert unique neither update existing row.");
            }
            if (1 == numRowsAffected)
            {
                Log.DebugFormat("Added or updated one row in table {0}.", typeof(T).Name);
            }
            else if (numRowsAffected > 1)
            {
                // More than one row means the uniqueness columns matched several rows; the message
                // is logged and thrown, and no count is returned.
                var message = String.Format("More than one row of type {0} was added or updated. Possible cause: the columns '{1}' do not uniquely identify a row.", typeof(T).Name, String.Join(", ", uniquenessColumnNames));
                Log.Error(message);
                throw new ArgumentException(message);
            }

            return numRowsAffected;
        }


        /// <returns>Column name of primary key field for given @tableName</returns>
        String GetPrimaryKeyColumnName()
        {
            // Key column rule: table name plus ID, the same rule IsPkInt32 uses to leave the key
            // out of the column lists.
            return tableName + "ID";
        }

        /// <summary>Replaces all the placeholders in @sqlQueryWithPlaceholders.</summary>
        SqlQueryAndParameters ExpandSqlQuery(String sqlQueryWithPlaceholders)
        {
            String sqlQuery = sqlQueryWithPlaceholders;

            // The column list is recomputed from T on every expansion;
            // GetCommaSeparatedColumnNames throws here when T has no settable properties, so even
            // the SELECT fails for such a type.
            var columnNames = GetNamesOfColumnsToBeSet(typeof(T));
            var commaSeparatedColumnNames = GetCommaSeparatedColumnNames(columnNames);

            // Each Replace covers every occurrence, so TableName, which appears twice in the
            // UPDATE/INSERT template, is filled in both places.
            sqlQuery = sqlQuery.Replace("$#TableName#$", tableName);
            sqlQuery = sqlQuery.Replace("$#Columns#$", commaSeparatedColumnNames);
            sqlQuery = sqlQuery.Replace("$#Values#$", GetCommaSeparatedColumnValuePlaceholders(columnNames));
            sqlQuery = sqlQuery.Replace("$#UniquenessCondition#$", GetUniquenessCondition());
            sqlQuery = sqlQuery.Replace("$#CommaSeparatedColumnEqualValuePairs#$", GetCommaSeparatedColumnEqualValuePairs(columnNames));
            sqlQuery = sqlQuery.Replace("$#PrimaryKeyFieldName#$", GetPrimaryKeyColumnName());

            // Parameters are built only after all placeholders are expanded, since the @param
            // names are read from the finished text.
            return GetSqlQueryAndParameters(sqlQuery);
        }

        /// <returns>Example result: [ComputerId]=@paramComputerId</returns>
        String GetCommaSeparatedColumnEqualValuePairs(List<String> columnNames)
        {
            var sb = new StringBuilder();
            foreach (var field in columnNames)
            {
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }

                // Example for [Name, Version]: [Name]=@paramName, [Version]=@paramVersion.
                sb.AppendFormat("[{0}]=@param{0}", field);
            }
            return sb.ToString();
        }

        /// <returns>Example: @paramApplicationID, @paramApplicationPathID, @param...</returns>
        String GetCommaSeparatedColumnValuePlaceholders(List<String> columnNames)
        {
            // Example for [Name, Version]: @paramName, @paramVersion. The list is never empty here
            // because ExpandSqlQuery calls GetCommaSeparatedColumnNames first, which throws on an
            // empty list.
            return "@param" + string.Join(", @param", columnNames);
        }

        /// <returns>Example: [ApplicationID]=@paramApplicationID AND [ApplicationPathID]=@paramApplicationPathID</returns>
        String GetUniquenessCondition()
        {
            // Each uniqueness column becomes [Col]=@paramCol; a null value is sent as DBNull and
            // is matched with IS NULL.
            return JoinListOfFieldAndQuestionMark(uniquenessColumnNames, " AND ");
        }

        /// <returns>Example: result.Append("[ApplicationID]=@paramApplicationID, [ApplicationPathID]=@paramApplicationPathID, ...");</returns>
        String JoinListOfFieldAndQuestionMark(List<String> columnNames, String separator)
        {
            var sb = new StringBuilder();
            foreach (var field in columnNames)
            {
                if (sb.Length > 0)
                {
                    sb.Append(separator);
                }

                if (ShouldWorkAroundMssql2000CharsInStringComparisonLimit(tableName, field))
                {
                    // http://stackoverflow.com/questions/18983628/disable-mssql-2000-compatibility
                    // We've traced the problem down to database compatibility level. 
                    // We have system SQL Server 2008, which is running on compat level - SQL 2000. 
                    // Compat level - SQL 2000 has 2048 character limit for string comparison.
                    sb.AppendFormat("SUBSTRING([{0}], 0, 2000)=SUBSTRING(@param{0}, 0, 2000)", field);
                }
                else
                {
                    // When both the column and the parameter are NULL the row still matches, which
                    // a plain = comparison would not do.
                    sb.AppendFormat("([{0}]=@param{0} OR ([{0}] IS NULL AND @param{0} IS NULL))", field);
                }
            }
            return sb.ToString();
        }

        bool ShouldWorkAroundMssql2000CharsInStringComparisonLimit(String paramTableName, String columnName)
        {
            return false;
        }

        /// <returns>Example: [ApplicationID], [ApplicationPathID], ...</returns>
        String GetCommaSeparatedColumnNames(List<String> columnNames)
        {
            if(0 == columnNames.Count)
            {
                throw new ArgumentException(String.Format("Given type {0} does not have properties. Does this type represent a row from a DB table or from a dataset?", typeof(T)));
            }
            // Example: [Name, Version] becomes [Name], [Version].
            return "[" + String.Join("], [", columnNames) + "]";
        }

        /// <returns>Names of properties of @objectType, except the PK int.</returns>
        List<String> GetNamesOfColumnsToBeSet(Type objectType)
        {
            List<String> result = new List<String>();
            foreach (System.Reflection.PropertyInfo prop in objectType.GetProperties())
            {
                // For T = Application an int ApplicationID is skipped, but a long ApplicationID,
                // or an int with another name, stays in the list.
                if(IsTypeUseableForDBColumn(prop.PropertyType) && !IsPkInt32(objectType.Name, prop.Name, prop.PropertyType))
                {
                    result.Add(prop.Name);
                }
            }
            return result;
        }

        bool IsPkInt32(String tableName, String columnName, Type columnType)
        {
            // The type is compared by full name, so a Nullable<int> key property is not treated as
            // the key.
            return columnType.FullName.Equals("System.Int32") && columnName.Equals(tableName + "ID");
        }

        /// <returns>List of all properties in the given type that contain values to be stored in database</returns>
        List<String> GetNamesOfObjectProperties_OnlyPropertiesOfTypeUseableForDBColumn(Type objectType)
        {
            List<String> result = new List<String>();
            foreach (System.Reflection.PropertyInfo prop in objectType.GetProperties())
            {
                if (IsTypeUseableForDBColumn(prop.PropertyType))
                {
                    result.Add(prop.Name);
                }
            }
            return result;
        }

        /// <returns>true if type is System -> can be in DB column; false if Type is Type denoting object -> can't be in DB column</returns>
        bool IsTypeUseableForDBColumn(Type type)
        {
            // Any Nullable<X> passes, whatever X is.
            if (Nullable.GetUnderlyingType(type) != null)
            {
                return true;
            } 
            else if (!type.IsGenericType && type.Namespace.Equals("System"))
            {
                // Other types pass only when non-generic and declared in System, such as string,
                // int, DateTime and byte[]; class and collection properties fail.
                return true;
            }
            return false;
        }

        /// <summary>Parametrized SQL query </summary>
        SqlQueryAndParameters GetSqlQueryAndParameters(String sqlQuery)
        {
            var sqlQueryAndParameters = new SqlQueryAndParameters { SqlQuery = sqlQuery, Parameters = new List<OleDbParameter>()};

            // Get names of COLUMNS from sql query
            var columnList = new HashSet<String>();
            // The regex takes the longest run of letters, digits and underscores after @param, and
            // the HashSet keeps one entry per name, since the same @paramX can appear in SET,
            // WHERE and VALUES.
            foreach (Match match in Regex.Matches(sqlQuery, @"@param[_a-zA-Z0-9]+"))
            {
                columnList.Add(match.Value);
            }

            // Create parameters for each column.
            foreach (var columnName in columnList)
            {
                // Stripping the prefix gives the property name, e.g. @paramName reads row.Name,
                // while the parameter itself keeps the full @paramName.
                var parameterName = columnName.Replace("@param", "");
                var parameter = new OleDbParameter(columnName, GetCellValue(row, parameterName));
                sqlQueryAndParameters.Parameters.Add(parameter);
            }

            return sqlQueryAndParameters;
        }

        /// <returns>Cell value in form usable as database parameter</returns>
        Object GetCellValue(T paramRow, string columnName)
        {
            PropertyInfo prop = typeof(T).GetProperty(columnName);
            // A missing property and a null value both become DBNull.Value, so a uniqueness column
            // with no matching property is compared as NULL.
            if (prop != null && prop.GetValue(paramRow) != null)
            {
                return prop.GetValue(paramRow);
            }
            return DBNull.Value;
        }
    }
}
