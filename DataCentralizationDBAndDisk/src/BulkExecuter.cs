/*
 * Turns rows of OleDbParameter values into literal SQL text and runs it through an ISqlGateway in
 * batches. Delete and Insert share BuildAndExecuteQuery, which opens each batch with a header
 * template and appends one body fragment per further row, up to 1000 rows per statement. Update
 * builds one CASE expression per column, keyed on a unique-id column, and flushes every 200 rows.
 * MssqlCellValueToString renders the values instead of binding them; the DataTable supplies the
 * first column name for deletes and the column types for updates.
 */
using Dependency;

using HubBetweenProducts;

using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace DataCentralizationDBAndDisk
{
    public class BulkExecuter
    {
        #region Constants

        const string IDS_BulkDelete_QueryHeader =
            "DELETE FROM [{0}] WHERE ([{1}]={2})";
        const string IDS_BulkDelete_QueryBody =
            " OR ([%ColumnName%]={0})";

        const string IDS_BulkInsert_QueryHeader =
            "INSERT INTO [{0}] ({1}) VALUES ({2})";
        const string IDS_BulkInsert_QueryBody =
            ",({0})";

        const string IDS_BulkUpdate_QueryHeader =
            "UPDATE [{0}] SET ";
        const string IDS_BulkUpdate_QueryBody1 =
            "{0} = CASE [{1}] WHEN {2} THEN {3} ";
        const string IDS_BulkUpdate_QueryBody2 =
            "WHEN {0} THEN {1} ";
        const string IDS_BulkUpdate_QueryFooter =
            " WHERE [{0}] IN ({1});";

        #endregion

        #region Fields

        readonly ISqlGateway sqlGateway;
        readonly System.Data.DataTable dataTable;

        readonly MssqlCellValueToString mssqlCellValueToString = new MssqlCellValueToString();

        #endregion

        #region Construction

        public BulkExecuter(ISqlGateway sqlGateway, System.Data.DataTable dataTable)
        {
            this.sqlGateway = sqlGateway;
            this.dataTable = dataTable;
        }

        #endregion

        #region Public methods

        public void Delete(string tableName, List<List<OleDbParameter>> tableValues)
        {
            // Deletes match on the DataTable's first column, so values 5, 7, 9 become DELETE FROM
            // [T] WHERE ([Id]=5) OR ([Id]=7) OR ([Id]=9). A row's cells are comma-joined, so each
            // row should hold only its key value.
            BuildAndExecuteQuery(tableName, tableValues, dataTable.Columns[0].ColumnName, IDS_BulkDelete_QueryHeader, IDS_BulkDelete_QueryBody.Replace("%ColumnName%", dataTable.Columns[0].ColumnName));
        }

        public void Insert(string tableName, List<List<OleDbParameter>> tableValues, string commaSeparatedColumnNames)
        {
            // Each row after the first is appended as ,(...), giving a multi-row VALUES list; cell
            // order must match commaSeparatedColumnNames.
            BuildAndExecuteQuery(tableName, tableValues, commaSeparatedColumnNames, IDS_BulkInsert_QueryHeader, IDS_BulkInsert_QueryBody);
        }

        /// <summary>
        /// tableValues, uids and the column list are parallel: uids[i] identifies row i, and cell j
        /// belongs to column j. The uids go into the SQL text as given, so text keys must already
        /// be quoted.
        /// </summary>
        public void Update(string tableName, List<List<OleDbParameter>> tableValues, string commaSeparatedColumnNames, string tableUid, List<string> uids)
        {
            List<string> sqlQueryParts = new List<string>();
            string uniqueColumnValues = string.Empty;

            List<string> columnNames = commaSeparatedColumnNames.Split(',').ToList();
            string updateQueryHeader = string.Format(IDS_BulkUpdate_QueryHeader, tableName);

            //Execute query at subsets
            int currentRowCount = 0;
            for (int i = 0; i < tableValues.Count; i++)
            {
                // The check runs before a row is added, so a batch holds rows 0-199, the 201st row
                // triggers the flush, and the counter returns to 0 (200 % 200).
                if (currentRowCount >= 200)
                {
                    currentRowCount = currentRowCount % 200;
                    if (sqlQueryParts.Count > 0)
                    {
                        this.sqlGateway.ExecuteNonQuery(BuildUpdateQuery(updateQueryHeader, sqlQueryParts, tableUid, uniqueColumnValues));
                        uniqueColumnValues = string.Empty;
                        sqlQueryParts.Clear();
                    }
                }

                // An empty part list marks the first row of a batch; it opens one CASE per column,
                // and later rows only add WHEN branches.
                if (sqlQueryParts.Count() == 0)
                {
                    InitializeUpdateQueryBodyParts(columnNames, tableUid, uids[i], tableValues[i], ref sqlQueryParts);
                    uniqueColumnValues = uids[i];
                }
                else
                {
                    ExpandUpdateQueryBodyParts(columnNames, uids[i], tableValues[i], ref sqlQueryParts);
                    uniqueColumnValues = uniqueColumnValues + "," + uids[i];
                }

                currentRowCount++;
            }

            //Execute remaining rows
            if (sqlQueryParts.Count > 0)
            {
                this.sqlGateway.ExecuteNonQuery(BuildUpdateQuery(updateQueryHeader, sqlQueryParts, tableUid, uniqueColumnValues));
            }
        }

        #endregion

        #region Private methods

        void ExpandUpdateQueryBodyParts(List<string> columnNames, string uniqueColumnValue, List<OleDbParameter> rowValues, ref List<string> sqlQueryParts)
        {
            for (int i = 0; i < columnNames.Count(); i++)
            {
                // Part i is column i's CASE text, so the index order set by the first row must
                // hold for every later row.
                sqlQueryParts[i] += string.Format(IDS_BulkUpdate_QueryBody2, uniqueColumnValue, mssqlCellValueToString.GetValueForCellAsSql(rowValues[i].Value));
            }
        }

        void InitializeUpdateQueryBodyParts(List<string> columnNames, string uniqueColumnName, string uniqueColumnValue, List<OleDbParameter> rowValues, ref List<string> sqlQueryParts)
        {
            for (int i = 0; i < columnNames.Count(); i++)
            {
                // Brackets are stripped only to look up the column's DataType; the name keeps its
                // original form in the SET clause.
                string columnNameTrimmed = columnNames[i].Trim(new[] { ']', '[' });

                sqlQueryParts.Add(string.Format(IDS_BulkUpdate_QueryBody1, columnNames[i], uniqueColumnName, uniqueColumnValue, mssqlCellValueToString.GetValueForCellAsSql(rowValues[i].Value, this.dataTable.Columns[columnNameTrimmed].DataType)));
            }
        }

        string BuildUpdateQuery(string updateQueryHeader, List<string> sqlQueryParts, string uniqueColumnName, string uniqueColumnValues)
        {
            // For columns [A],[B], key Id and rows 1 and 2 this gives UPDATE [T] SET [A] = CASE
            // [Id] WHEN 1 THEN x WHEN 2 THEN y END, [B] = CASE ... END WHERE [Id] IN (1,2). Join
            // only puts END between parts, so the last END is added below.
            string tableSectionOfQuery = updateQueryHeader + string.Join(" END, ", sqlQueryParts);
            string whereSectionOfQuery = string.Format(IDS_BulkUpdate_QueryFooter, uniqueColumnName, uniqueColumnValues);

            return tableSectionOfQuery + " END" + whereSectionOfQuery;
        }

        void BuildAndExecuteQuery(string tableName, List<List<OleDbParameter>> tableValues, string commaSeparatedColumnNames, string queryHeaderTemplate, string queryBodyTemplate)
        {
            StringBuilder query = new StringBuilder();
            int currentRowCount = 0;

            foreach (List<OleDbParameter> tableRow in tableValues)
            {
                if (currentRowCount >= 1000)
                {
                    currentRowCount = currentRowCount % 1000;
                    if (query.Length > 0)
                    {
                        sqlGateway.ExecuteNonQuery(query.ToString());
                        query.Clear();
                    }
                }

                string commaSeparatedCellValues = GetCommaSeparatedCellValues(tableRow);
                // The first row of a batch fills the header: the first key value for deletes, the
                // column list and first tuple for inserts.
                query.Append(query.Length == 0 ? string.Format(queryHeaderTemplate, tableName, commaSeparatedColumnNames, commaSeparatedCellValues) : string.Format(queryBodyTemplate, commaSeparatedCellValues));
                currentRowCount++;
            }

            if (query.Length > 0)
            {
                sqlGateway.ExecuteNonQuery(query.ToString());
            }
        }

        string GetCommaSeparatedCellValues(List<OleDbParameter> tableRow)
        {
            List<string> sqlCellValues = tableRow.Select(cellValueAsParameter => mssqlCellValueToString.GetValueForCellAsSql(cellValueAsParameter.Value)).ToList();
            return string.Join(",", sqlCellValues);
        }

        #endregion
    }
}
