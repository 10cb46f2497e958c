using System.Collections.Generic;
using System.Linq;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;

namespace ResultComparisonService
{
    /// <summary>
    /// Builds the SQL that compares the rows of two scans, table by table, as described in
    /// comparisontransformation.xml: a row is identified by its identity fields and compared by its
    /// change fields, each list joined with "$##$". A field named "X.Column" is read from table X,
    /// joined on [X].[XID]. The scans come from the per-results-category scan IDs; a table is left
    /// out when either scan is 0 or the configuration gives it no fields.
    /// </summary>
    class ComparisonFullJoinQuery
    {
        private const string FIELD_SEPARATOR = "$##$";
        private const string UNION = "\nUNION ALL\n";
        /// <summary>Returned when nothing is to be compared, so the caller still gets a result set.</summary>
        private const string EMPTY_RESULT_QUERY = "SELECT NULL AS [TableName] WHERE 1 = 0";

        private static readonly Dictionary<string, string> rowIDsNotNamedAfterTable = new Dictionary<string, string>
        {
            { "StorageDevices", "StorageDeviceID" },
            { "USBDevices", "USBDevID" }
        };

        private readonly Dictionary<ResultsCategoryName, long> oldScanIds;
        private readonly Dictionary<ResultsCategoryName, long> newScanIds;
        private readonly ComparisonConfigurationFile comparisonConfigurationFile;
        private readonly List<ChangeType> changeTypes;
        private readonly Dictionary<string, string> mapPortToType;

        /// <param name="product">The branded product name; no part of the comparison depends on it.</param>
        public ComparisonFullJoinQuery(Dictionary<ResultsCategoryName, long> oldScanIds, Dictionary<ResultsCategoryName, long> newScanIds,
            IGenericDbConnection genericDbConnection, ComparisonConfigurationFile comparisonConfigurationFile, List<ChangeType> changeTypes, string product)
        {
            this.oldScanIds = oldScanIds;
            this.newScanIds = newScanIds;
            this.comparisonConfigurationFile = comparisonConfigurationFile;
            this.changeTypes = changeTypes;
            mapPortToType = new Utils(genericDbConnection).mapPortToType;
        }

        public static string GetTableUID(string tableName)
        {
            return tableName + "Uid";
        }

        public static string GetRowID(string tableName)
        {
            string rowID;
            return rowIDsNotNamedAfterTable.TryGetValue(tableName, out rowID) ? rowID : tableName + "ID";
        }

        /// <summary>
        /// One result row per added, removed or changed item, of the change types asked for, with
        /// the columns ComparisonCategory, DetailedComparisonType, TableName,
        /// AdditionalXpathCondition, ScanID (old), SecondScanID (new) and Old_/New_IdentityFields
        /// and Old_/New_ChangeFields (NULL on the side where the item is missing).
        /// </summary>
        public string CreateQuery(List<Tuple<ComparisonCategory, string, DetailedComparisonType>> categoryAndTablelist)
        {
            List<string> whereParts = new List<string>();
            if (changeTypes.Contains(ChangeType.Addition))
                whereParts.Add("[Old].[IdentityFields] IS NULL");
            if (changeTypes.Contains(ChangeType.Removal))
                whereParts.Add("[New].[IdentityFields] IS NULL");
            if (changeTypes.Contains(ChangeType.Change))
                whereParts.Add("([Old].[IdentityFields] IS NOT NULL AND [New].[IdentityFields] IS NOT NULL AND [Old].[ChangeFields] <> [New].[ChangeFields])");

            List<string> queries = new List<string>();
            foreach (var item in categoryAndTablelist)
            {
                long oldScanID, newScanID;
                List<string> identityFields, changeFields;
                if (whereParts.Count == 0 || !TryGetTableData(item, out oldScanID, out newScanID, out identityFields, out changeFields))
                    continue;

                string tableName = item.Second;
                string additionalXpathCondition = string.Empty;
                string filter = string.Empty;
                if (mapPortToType.TryGetValue(item.Third.ToString(), out additionalXpathCondition))
                {
                    filter = string.Format(" AND [Port].{0}", additionalXpathCondition);
                }
                else
                {
                    additionalXpathCondition = string.Empty;
                }
                if (tableName == "VulnerabilityToScan")
                {
                    AlertType alertType = EnumConverter.ConvertDetailedComparisonTypeToAlertType(item.Third);
                    filter = string.Format(" AND [Vulnerability].[Type] = '{0}'", EnumConverter.ConvertAlertTypeToValueInColumnTypeFromTableAlert(alertType));
                }

                string fromPart = GetFrom(tableName, identityFields.Concat(changeFields));
                string selectPart = string.Format("SELECT {0} AS [IdentityFields], {1} AS [ChangeFields] FROM {2} WHERE [{3}].[ScanID] = {{0}}{4}",
                    GetConcatenation(tableName, identityFields), GetConcatenation(tableName, changeFields), fromPart, tableName, filter);

                queries.Add(string.Format(
                    "SELECT '{0}' AS [ComparisonCategory], '{1}' AS [DetailedComparisonType], '{2}' AS [TableName], '{3}' AS [AdditionalXpathCondition], " +
                    "{4} AS [ScanID], {5} AS [SecondScanID], [Old].[IdentityFields] AS [Old_IdentityFields], [Old].[ChangeFields] AS [Old_ChangeFields], " +
                    "[New].[IdentityFields] AS [New_IdentityFields], [New].[ChangeFields] AS [New_ChangeFields]\n" +
                    "FROM ({6}) AS [Old]\nFULL OUTER JOIN ({7}) AS [New] ON [Old].[IdentityFields] = [New].[IdentityFields]\nWHERE {8}",
                    item.First, item.Third, tableName, additionalXpathCondition, oldScanID, newScanID,
                    string.Format(selectPart, oldScanID), string.Format(selectPart, newScanID), string.Join(" OR ", whereParts)));
            }

            return queries.Count > 0 ? string.Join(UNION, queries) : EMPTY_RESULT_QUERY;
        }

        /// <summary>
        /// For every row of the new scan in the scan-based tables of the list: TableName,
        /// New_IdentityFieldsRowID and RowIdentity, the row UID of the old scan's row with the same
        /// identity fields (NULL when there is none).
        /// </summary>
        public string CreateContentUidQuery(List<Tuple<ComparisonCategory, string, DetailedComparisonType>> categoryAndTablelist)
        {
            List<string> queries = new List<string>();
            HashSet<string> tablesDone = new HashSet<string>();
            foreach (var item in categoryAndTablelist)
            {
                long oldScanID, newScanID;
                List<string> identityFields, changeFields;
                string tableName = item.Second;
                if (!RowIdentifierUpdater.IsScanBasedTable(tableName) || !tablesDone.Add(tableName)
                    || !TryGetTableData(item, out oldScanID, out newScanID, out identityFields, out changeFields))
                    continue;

                string fromPart = GetFrom(tableName, identityFields);
                string identity = GetConcatenation(tableName, identityFields);
                queries.Add(string.Format(
                    "SELECT '{0}' AS [TableName], [New].[RowID] AS [New_IdentityFieldsRowID], CAST([Old].[RowUid] AS NVARCHAR(50)) AS [RowIdentity]\n" +
                    "FROM (SELECT [{0}].[{1}] AS [RowID], {3} AS [IdentityFields] FROM {4} WHERE [{0}].[ScanID] = {5}) AS [New]\n" +
                    "FULL OUTER JOIN (SELECT [{0}].[{2}] AS [RowUid], {3} AS [IdentityFields] FROM {4} WHERE [{0}].[ScanID] = {6}) AS [Old] ON [Old].[IdentityFields] = [New].[IdentityFields]",
                    tableName, GetRowID(tableName), GetTableUID(tableName), identity, fromPart, newScanID, oldScanID));
            }

            return queries.Count > 0 ? string.Join(UNION, queries) : EMPTY_RESULT_QUERY;
        }

        private bool TryGetTableData(Tuple<ComparisonCategory, string, DetailedComparisonType> item, out long oldScanID, out long newScanID,
            out List<string> identityFields, out List<string> changeFields)
        {
            ResultsCategoryName resultsCategoryName = EnumConverter.ConvertComparisonCategoryToResultsCategoryName(item.First);
            oldScanIds.TryGetValue(resultsCategoryName, out oldScanID);
            newScanIds.TryGetValue(resultsCategoryName, out newScanID);
            identityFields = comparisonConfigurationFile.GetIdentityOrChangeFields(item.Second, true);
            changeFields = comparisonConfigurationFile.GetIdentityOrChangeFields(item.Second, false);
            return oldScanID != 0 && newScanID != 0 && (identityFields.Count > 0 || changeFields.Count > 0);
        }

        /// <summary>
        /// Joins the tables named in "X.Column" fields to the compared table.
        /// </summary>
        private static string GetFrom(string tableName, IEnumerable<string> fields)
        {
            string from = string.Format("[{0}]", tableName);
            foreach (string joinedTable in fields.Where(f => f.Contains(".")).Select(f => f.Split('.')[0]).Distinct())
            {
                from = string.Format("({0} LEFT OUTER JOIN [{1}] ON [{1}].[{1}ID] = [{2}].[{1}ID])", from, joinedTable, tableName);
            }
            return from;
        }

        /// <summary>
        /// The fields as text joined with the separator; a table without such fields holds one row
        /// per scan, which is then identified by the table name.
        /// </summary>
        private string GetConcatenation(string tableName, List<string> fields)
        {
            if (fields.Count == 0)
            {
                return string.Format("N'{0}'", tableName);
            }

            return string.Join(string.Format(" + N'{0}' + ", FIELD_SEPARATOR), fields.Select(field =>
            {
                string column = field.Contains(".") ? string.Format("[{0}].[{1}]", field.Split('.')[0], field.Split('.')[1]) : string.Format("[{0}].[{1}]", tableName, field);
                string text = comparisonConfigurationFile.GetFieldType(tableName, field) == "datetime"
                    ? string.Format("CONVERT(NVARCHAR(MAX), {0}, 120)", column)
                    : string.Format("CAST({0} AS NVARCHAR(MAX))", column);
                return string.Format("ISNULL({0}, N'')", text);
            }));
        }
    }
}
