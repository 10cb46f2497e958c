/*
 * Imports rows from an exported XML file into a SQL Server database: each Table element holds
 * DataSet children whose Type attribute picks the write strategy and whose inner XML is a
 * serialized DataTable. Each row becomes OleDbParameter values named @param0 upward in column
 * order, and the column list, the VALUES placeholders and the UPDATE SET clause must all share
 * that order. Auto-increment keys are left to the database, and the returned old-to-new key maps
 * let a caller rewrite foreign keys when it imports dependent tables. Each import reopens the
 * file, and the constructor fields are the only shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ScanResultsDatabase.Queries;
using ScanResultsDatabase.WeakTypedQueries;
using Dependency;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    /// <summary>
    /// The class will import the table data of the DB back to scheduled and existing mode.
    /// All table import has the default uniqueness of typed table name and primary key,
    /// other dependent tables are handled separately, according to the type of dependency.
    /// Handles unique column values, all primary key are re generated.
    /// </summary>
    internal class TableImporter
    {
        /// <summary>
        /// Shared logger; the import methods and the deserializer log a failure here and then
        /// rethrow it, so callers still see the exception.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Supplies each table's primary key name and whether it is auto-increment, which decides
        /// whether the key column is written or left for the database to fill.
        /// </summary>
        private readonly DatabaseStructure databaseStructure;
        /// <summary>
        /// Path of the export file; every import opens it afresh with XmlReader.Create, so no
        /// reader position is carried from one call to the next.
        /// </summary>
        private readonly string xmlFileName;
        /// <summary>
        /// Runs the statements built in this class and is also passed on to the bulk, delete and
        /// site helpers.
        /// </summary>
        private readonly ISqlGateway sqlGateway;

        #region Constructor
        /// <summary>
        /// Stores the collaborators as given, with no checks at construction time.
        /// </summary>
        public TableImporter(ISqlGateway sqlGateway, DatabaseStructure databaseStructure, string xmlFileName)
        {
            this.sqlGateway = sqlGateway;
            this.databaseStructure = databaseStructure;
            this.xmlFileName = xmlFileName;
        }
        #endregion // constructor

        #region Public Methods
        // Deserialized a datatable from the given XML content
        /// <summary>
        /// Deserialize a Datatable from xml data
        /// </summary>
        /// <param name="data">Data table in form of XML</param>
        /// <returns>Datatable of given XML</returns>
        public static DataTable DeSerializeDataTable(string data)
        {
            // Deserializes with XmlSerializer over DataTable; every caller in this class passes a
            // DataSet element's InnerXml, so that inner XML must be a serialized DataTable.
            DataTable returnedDataTable;
            var serializer = new XmlSerializer(typeof(DataTable));

            try
            {
                var xreader = new StringReader(data);
                // The as cast yields null instead of throwing when the result is not a DataTable;
                // callers such as GetTableValues treat null as no data and return an empty result.
                returnedDataTable = serializer.Deserialize(xreader) as DataTable;
            }
            catch (Exception ex)
            {
                // Malformed XML surfaces from Deserialize as an InvalidOperationException; it is
                // logged and rethrown with a bare throw, so the original stack trace is kept.
                Log.Error(ex);
                throw;
            }

            return returnedDataTable;
        }

        /// <summary>
        /// Import table with multiple columns with unique values.
        /// </summary>
        /// <param name="tableName">Name of the table to import</param>
        /// <param name="fieldsNameAndValueForCorrection">name and corrected value for columns</param>
        /// <param name="uniqueFieldsNameAndValue">A dictionary to hold unique columns and values</param>
        /// <param name="oldToNewPrimaryKeyLink">The conversion table dictionary to change value from old to new</param>
        /// <param name="foreignKey">The foreign key should be updated as new during import</param>
        /// <param name="importOnlySpecifiedFieldValues">Import only the field and  value</param>
        /// <returns>The import result containing imported primary keys and dictionary of old to new links</returns>
        public ResultOfImportTable ImportTableWithMultipleColumnsWithUniqueValues(string tableName,
            Dictionary<string, string> fieldsNameAndValueForCorrection,
            Dictionary<string, string> uniqueFieldsNameAndValue = null,
            Dictionary<long, long> oldToNewPrimaryKeyLink = null,
            string foreignKey = "",
            Tuple<string, string> importOnlySpecifiedFieldValues = null)
        {
            // Imports one table's first DataSet row by row, as plain inserts or, when unique
            // fields are given, as update-if-exists-else-insert. Each old key is linked to the key
            // read back, so a caller can pass OldToNewPrimaryKeyLink together with a foreignKey
            // name into a child table's import.
            ResultOfImportTable result = new ResultOfImportTable();

            try
            {
                // Looks up the Table element whose Name attribute equals tableName, reading the
                // file from the start through a new XmlReader.
                XmlNode tableNode = XmlReaderToXmlNode.GetNode(XmlReader.Create(xmlFileName), "Table", "Name", tableName);
                if (tableNode == null)
                {
                    Log.InfoFormat("Table '{0}' does not exist in XML.", tableName);
                    // An absent table is not an error: the empty result means no keys were linked
                    // and nothing was written.
                    return result;
                }

                // Only the first DataSet child is used here, whereas ImportTable walks all of
                // them.
                XmlNode datasetNode = tableNode.SelectSingleNode("DataSet");
                // The Type attribute is parsed into DataSetType; an unknown name throws, and the
                // catch below logs the exception.
                DataSetType datasetType = GetDataSetType(datasetNode);
                if (DataSetType.DeleteAllAndInsertAll == datasetType)
                {
                    // Deletes the stored rows for each ComputerID present in the dataset before
                    // the rows below are written, so the dataset replaces those rows instead of
                    // adding to them; other dataset types go straight to the writes.
                    this.HandleDeleteAllAndInsertAll(tableName, datasetNode);
                }

                // Needed before columns and values are built: an auto-increment key is dropped
                // from both, and a non-auto-increment key is written as an ordinary value.
                PrimaryKeyDetails primaryKey = this.databaseStructure.GetTablePrimaryKey(tableName);

                // all columns in the dataset markup
                string tableColumns = SqlQueryUtils.GetCommaSeparatedColumnNamesWithinSquareBrackets(GetTableColumns(datasetNode, primaryKey, tableName));

                // Builds one parameter list per kept row, with foreign keys and corrected fields
                // already substituted. As a side effect, any blank entry in
                // uniqueFieldsNameAndValue is replaced by its column's placeholder, and the WHERE
                // condition below relies on that.
                TableValuesForImport tableValuesForImport = this.GetTableValuesForImportTableWithMultipleColumnsWithUniqueValues(datasetNode,
                tableName, primaryKey, fieldsNameAndValueForCorrection, oldToNewPrimaryKeyLink, foreignKey, uniqueFieldsNameAndValue, importOnlySpecifiedFieldValues);

                // Nothing is written when the dataset has no columns or when every row was
                // filtered out; the empty result is then returned.
                if (!string.IsNullOrEmpty(tableColumns) && tableValuesForImport.Rows.Count > 0)
                {
                    // Pairs each bracketed column with @param0, @param1 and so on by position, the
                    // same names the row parameters carry, so the UPDATE branch reuses the row's
                    // own values.
                    string updateQueryData = this.GetUpdateQueryData(tableColumns);

                    // parameters that will be updated in Insert query
                    string valueParameters = OleDbParameterUtils.GenerateParametersList(tableValuesForImport.Rows[0].Count, 0);

                    // Rows are sent one statement at a time so that each new key can be read back
                    // and linked to its old key.
                    for (int i = 0; i < tableValuesForImport.Rows.Count; i++)
                    {
                        string query;
                        // With unique fields the upsert condition is built from them. Literal
                        // values fix the same match for all rows, while placeholder values bind to
                        // each row's own parameter.
                        if (uniqueFieldsNameAndValue != null && uniqueFieldsNameAndValue.Count > 0)
                        {
                            // On a match the existing rows are updated with this row's values and
                            // their key is selected; otherwise the row is inserted and
                            // SCOPE_IDENTITY() is selected. In both cases the scalar read back is
                            // a key of the target table.
                            query = string.Format(TableImporter.IDS_InsertOrUpdateQuery, tableName, 
                                GenerateUniqueFieldsNameAndValueCondition(uniqueFieldsNameAndValue), tableColumns, valueParameters, updateQueryData, primaryKey.Name);
                        }
                        else
                        {
                            // Plain insert; the statement ends by selecting SCOPE_IDENTITY(), the
                            // identity just created in this scope.
                            query = string.Format(TableImporter.IDS_InsertAndGetPrimaryKey, tableName, tableColumns, valueParameters);
                        }

                        // Passes this row's parameters in list order and reads back the single key
                        // the statement selects.
                        int newPrimaryKey = this.sqlGateway.GetField<int>(query, string.Empty, tableValuesForImport.Rows[i].ToArray());

                        // A zero or negative value counts as no key, and an old key seen twice
                        // keeps its first link, because Dictionary.Add would throw on the
                        // duplicate. PrimaryKeyValuesList[i] lines up with Rows[i] because both
                        // are filled in the same pass over the kept rows.
                        if (newPrimaryKey > 0 && !result.OldToNewPrimaryKeyLink.ContainsKey(tableValuesForImport.PrimaryKeyValuesList[i]))
                        {
                            result.OldToNewPrimaryKeyLink.Add(tableValuesForImport.PrimaryKeyValuesList[i], newPrimaryKey);
                            result.PrimaryKeyValues.Add(newPrimaryKey);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The table name goes into the log entry so a failure can be traced to its table;
                // the exception is then rethrown.
                Log.Error(string.Format("Error importing table '{0}'.", tableName), ex);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Imports the table.
        /// </summary>
        /// <param name="tableName">
        /// The table name.
        /// </param>
        /// <param name="nameOfColumnsWithUniqueValues">
        /// Name of the columns with unique values.
        /// </param>
        /// <param name="oldToNewPrimaryKeyLink">
        /// The old to new primary key Link.
        /// </param>
        /// <returns>
        /// The import result.
        /// </returns>
        public ResultOfImportTable ImportTable(string tableName, List<string> nameOfColumnsWithUniqueValues = null, Dictionary<string, Dictionary<long, long>> oldToNewPrimaryKeyLink = null, Constants.ImportMethod importMethod = Constants.ImportMethod.InsertOrUpdate)
        {
            // Imports every DataSet of a table and picks a strategy per dataset: row-by-row writes
            // for Full and Insert, and bulk delete, update or insert for the others. Columns named
            // in oldToNewPrimaryKeyLink are translated to new keys. For auto-increment tables the
            // new keys are collected in ChildOldToNewPrimaryKeyLink, so the caller can pass them
            // on to dependent tables.
            ResultOfImportTable result = new ResultOfImportTable();

            try
            {
                // Fetched once and shared by all datasets of the table.
                PrimaryKeyDetails primaryKey = this.databaseStructure.GetTablePrimaryKey(tableName);

                XmlNode tableNode = XmlReaderToXmlNode.GetNode(XmlReader.Create(xmlFileName), "Table", "Name", tableName);
                if (tableNode != null)
                {
                    // Datasets are processed in document order; ChildOldToNewPrimaryKeyLink
                    // accumulates across them, while each Full or Insert dataset overwrites
                    // FirstPrimaryKey.
                    XmlNodeList datasetList = tableNode.SelectNodes("DataSet");
                    foreach (XmlNode datasetNode in datasetList)
                    {
                        DataSetType datasetType = GetDataSetType(datasetNode);

                        // all columns in the dataset markup
                        string tableColumns = SqlQueryUtils.GetCommaSeparatedColumnNamesWithinSquareBrackets(GetTableColumns(datasetNode, primaryKey, tableName));
                        // Each column that has an inner map in oldToNewPrimaryKeyLink is
                        // translated through it. The values of the columns in
                        // nameOfColumnsWithUniqueValues, or of Guid columns when that list is null
                        // or empty, are gathered per row for matching.
                        TableValuesForImport tableValuesForImport = this.GetTableValues(datasetNode, tableName, primaryKey, nameOfColumnsWithUniqueValues, oldToNewPrimaryKeyLink);

                        if (!string.IsNullOrEmpty(tableColumns) && tableValuesForImport.Rows.Count > 0)
                        {
                            switch (datasetType)
                            {
                                // Full and Insert datasets share the row-by-row path below.
                                case DataSetType.Full:
                                case DataSetType.Insert:

                                    string updateQueryData = this.GetUpdateQueryData(tableColumns);
                                    // One placeholder per value in the first row; every row has
                                    // the same count because each row is built from the same
                                    // columns.
                                    string valueParameters = OleDbParameterUtils.GenerateParametersList(tableValuesForImport.Rows[0].Count, 0);

                                    for (int i = 0; i < tableValuesForImport.Rows.Count; i++)
                                    {
                                        // If new Insert method is to be used for import
                                        string query = string.Empty;
                                        // Insert always adds a row, while InsertOrUpdate first
                                        // looks for an existing row that matches any of this row's
                                        // unique-column values.
                                        switch(importMethod)
                                        {
                                            case Constants.ImportMethod.Insert:
                                                query = string.Format(TableImporter.IDS_InsertAndGetPrimaryKey, tableName, tableColumns, valueParameters); 
                                            break;
                                            
                                            case Constants.ImportMethod.InsertOrUpdate:
                                                // The condition ORs equality tests on this row's
                                                // unique values, so a row that matches on any one of
                                                // them is updated instead of inserted. Example:
                                                // unique columns Name and Serial with values A and
                                                // S1 give [Name] = 'A' OR [Serial] = 'S1'.
                                                query = string.Format(TableImporter.IDS_InsertOrUpdateQuery, tableName, GenerateConditionForUniqueColumn(tableValuesForImport, i), tableColumns, valueParameters, updateQueryData, primaryKey.Name); 
                                            break;
                                        }

                                        // Only an auto-increment key changes on import, so only
                                        // then is the key read back and linked; any other key is
                                        // written with its original value and the statement is
                                        // just executed.
                                        if (primaryKey.IsAutoincrement)
                                        {
                                            int newPrimaryKeyLink =
                                                this.sqlGateway.GetField<int>(query, string.Empty, tableValuesForImport.Rows[i].ToArray());
                                            // Keys of zero or below are not linked, and a repeated
                                            // old key keeps its first link.
                                            if (newPrimaryKeyLink > 0 && !result.ChildOldToNewPrimaryKeyLink.ContainsKey(tableValuesForImport.PrimaryKeyValuesList[i]))
                                            {
                                                result.ChildOldToNewPrimaryKeyLink.Add(tableValuesForImport.PrimaryKeyValuesList[i], newPrimaryKeyLink);
                                            }
                                        }
                                        else
                                        {
                                            this.sqlGateway.ExecuteNonQuery(query, tableValuesForImport.Rows[i].ToArray());
                                        }
                                    }

                                    if (primaryKey.IsAutoincrement)
                                    {
                                        // FirstPrimaryKey becomes the new key of the dataset's
                                        // first row; if that row got no link, TryGetValue sets it
                                        // to the type's default value.
                                        result.ChildOldToNewPrimaryKeyLink.TryGetValue(tableValuesForImport.PrimaryKeyValuesList[0], out result.FirstPrimaryKey);
                                    }
                                    else
                                    {
                                        // Without auto-increment the first row keeps its own key,
                                        // so its original value is reported.
                                        result.FirstPrimaryKey = tableValuesForImport.PrimaryKeyValuesList[0];
                                    }

                                    break;

                                case DataSetType.BulkDelete:
                                    // Deletes the dataset's rows as a batch; the bulk helper
                                    // receives both the DataTable and the parameter rows.
                                    BulkExecuter bulkDelete = new BulkExecuter(this.sqlGateway, tableValuesForImport.DataTable);
                                    bulkDelete.Delete(tableName, tableValuesForImport.Rows);
                                    break;

                                case DataSetType.BulkUpdate:
                                    BulkExecuter bulkUpdate = new BulkExecuter(this.sqlGateway, tableValuesForImport.DataTable);
                                    // The first gathered unique column and its list of values key
                                    // the bulk update. At least one unique column, or a Guid
                                    // column when none are named, must have been gathered, because
                                    // First throws on an empty dictionary.
                                    bulkUpdate.Update(
                                        tableName,
                                        tableValuesForImport.Rows,
                                        tableColumns,
                                        tableValuesForImport.NameAndValuesOfUniqueColumns.Keys.First(),
                                        tableValuesForImport.NameAndValuesOfUniqueColumns.Values.First());
                                    break;

                                case DataSetType.BulkInsert:
                                    // Starts from all rows; for a non-auto-increment key, rows
                                    // whose key is already stored are removed so the bulk insert
                                    // does not collide with them.
                                    List<List<OleDbParameter>> tableValues = tableValuesForImport.Rows;

                                    if (!primaryKey.IsAutoincrement)
                                    {
                                        // Asks the database in a single SELECT which of the
                                        // dataset's keys already exist.
                                        List<long> existingNonAutoincrementPrimaryKeyValues = GetNonAutoincrementPKValuesAlreadyInDB(tableName, primaryKey.Name, tableValuesForImport.PrimaryKeyCorrespondingParam, tableValuesForImport.Rows);
                                        // Example: rows with keys 5, 6 and 7, where 6 is already
                                        // stored, leave 5 and 7 to insert. The key parameter is
                                        // found by the name recorded when the row was built, and
                                        // its value is a boxed long, so the (long) cast unboxes
                                        // it.
                                        tableValues = tableValuesForImport.Rows.Where(table => !existingNonAutoincrementPrimaryKeyValues.Contains((long)table.Find(f => f.ParameterName == tableValuesForImport.PrimaryKeyCorrespondingParam).Value)).ToList();
                                    }

                                    BulkExecuter bulkInsert = new BulkExecuter(this.sqlGateway, tableValuesForImport.DataTable);
                                    // With an auto-increment key all rows go in, and no old-to-new
                                    // links are recorded on this path.
                                    bulkInsert.Insert(
                                        tableName,
                                        tableValues,
                                        tableColumns);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Error importing table '{0}'.", tableName), ex);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Copies SNMP and TTL values from the exported Scan rows onto the stored Scan rows, with
        /// one UPDATE per dataset built from CASE ComputerID branches. Each computer's values come
        /// from its first row and are overridden by non-empty values from rows with a later
        /// EndTime. Only stored rows whose ComputerID equals their ScanID are updated.
        /// </summary>
        public void UpdateSNMPAndTTLInfo()
        {
            try
            {
                XmlNode tableNode = XmlReaderToXmlNode.GetNode(XmlReader.Create(xmlFileName), "Table", "Name", "Scan");
                // Keyed on ComputerID as text and declared outside the dataset loop, so each
                // dataset's UPDATE also carries the computers collected from earlier datasets.
                Dictionary<string, ScanUpdateInformation> listOfComputerAndInformation = new Dictionary<string, ScanUpdateInformation>();
                // Captured once, so every scan without an EndTime compares as ending at the same
                // moment.
                DateTime defaultEndTimeForScansWithoutEndTime = DateTime.Now;
                if (tableNode != null)
                {
                    XmlNodeList datasetList = tableNode.SelectNodes("DataSet");

                    foreach (XmlNode datasetNode in datasetList)
                    {
                        DataTable dataTable = DeSerializeDataTable(datasetNode.InnerXml);
                        foreach (DataRow dRow in dataTable.Rows)
                        {
                            // Each dataset needs ComputerID, EndTime, TTL and SNMP columns;
                            // IndexOf returns -1 for a missing column, and the row indexer then
                            // throws.
                            var indexOfComputerID = dataTable.Columns.IndexOf("ComputerID");
                            string computerID = dRow[indexOfComputerID].ToString();

                            var indexOfEndTime = dataTable.Columns.IndexOf("EndTime");
                            // A DBNull end time falls back to the shared default; any other value
                            // is cast directly, so EndTime must hold DateTime values.
                            DateTime endTime = dRow.ItemArray[indexOfEndTime] is DBNull ? defaultEndTimeForScansWithoutEndTime : (DateTime)dRow.ItemArray[indexOfEndTime];

                            var indexOfTTL = dataTable.Columns.IndexOf("TTL");
                            string TTL = dRow[indexOfTTL].ToString();

                            var indexOfSNMP = dataTable.Columns.IndexOf("SNMP");
                            string SNMP = dRow[indexOfSNMP].ToString();
                            
                            // A row whose EndTime is later than the stored one overrides TTL and
                            // SNMP, each only when its new value is non-empty. The stored EndTime
                            // stays as first recorded, so every later row is compared with the
                            // computer's first row. Example: a first row at 10:00 with TTL 64,
                            // then a row at 11:00 with empty TTL and SNMP x, give TTL 64 and SNMP
                            // x.
                            if (listOfComputerAndInformation.Keys.Contains(computerID))
                            {
                                ScanUpdateInformation scanUpdateInformation = listOfComputerAndInformation[computerID];
                                if (scanUpdateInformation.EndTime < endTime)
                                {
                                    if (!string.IsNullOrEmpty(TTL))
                                        scanUpdateInformation.TTL = TTL;
                                    if (!string.IsNullOrEmpty(SNMP))
                                        scanUpdateInformation.SNMP = SNMP;
                                }
                                // Writing the entry back keeps the change whether
                                // ScanUpdateInformation is a class or a struct.
                                listOfComputerAndInformation[computerID] = scanUpdateInformation;
                            }
                            else
                            {
                                // The first row seen for a computer is stored as it is, empty
                                // values included.
                                listOfComputerAndInformation.Add(computerID, new ScanUpdateInformation() { EndTime = endTime, TTL = TTL, SNMP = SNMP });
                            }
                        }

                        StringBuilder snmpInformation = new StringBuilder();
                        StringBuilder ttlInformation = new StringBuilder();
                        StringBuilder computerIDs = new StringBuilder();

                        foreach (KeyValuePair<string, ScanUpdateInformation> entry in listOfComputerAndInformation)
                        {
                            // The ComputerID becomes a quoted literal with single quotes doubled,
                            // and empty text becomes NULL.
                            string computerIDLiteral = ToSqlLiteral(entry.Key);

                            // Each computer adds a WHEN branch to the SNMP CASE and to the TTL
                            // CASE, and its literal to the IN list. Example: computer 7 with SNMP
                            // public and an empty TTL yields WHEN '7' THEN 'public' and WHEN '7'
                            // THEN NULL.
                            snmpInformation.Append("WHEN ");
                            snmpInformation.Append(computerIDLiteral);
                            snmpInformation.Append(" THEN  ");
                            snmpInformation.Append(ToSqlLiteral(entry.Value.SNMP));
                            snmpInformation.Append("\n");

                            ttlInformation.Append("WHEN ");
                            ttlInformation.Append(computerIDLiteral);
                            ttlInformation.Append(" THEN ");
                            ttlInformation.Append(ToSqlLiteral(entry.Value.TTL));
                            ttlInformation.Append("\n");

                            if (computerIDs.Length > 0)
                            {
                                computerIDs.Append(",");
                            }
                            computerIDs.Append(computerIDLiteral);
                        }
                        // Both CASE lists and the IN list come from the same loop, so every row
                        // the WHERE clause admits matches a WHEN branch and none falls through to
                        // NULL.
                        string fullQuery = string.Format("UPDATE [Scan] SET SNMP = CASE ComputerID \n{0} END,\n TTL = CASE ComputerID \n{1}END \n WHERE [ComputerID] IN ({2}) and ComputerID=ScanID",
                    snmpInformation, ttlInformation, computerIDs);

                        // With no computers the IN list would be empty, so the statement is
                        // skipped.
                        if (computerIDs.Length > 0)
                        {
                            this.sqlGateway.ExecuteNonQuery(fullQuery);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                throw;
            }
        }

        // Get table columns from data table
        /// <summary>
        /// Gets column names from a given data table
        /// </summary>
        /// <param name="datasetNode">Xml containing data table</param>
        /// <param name="primaryKey">Primary key details</param>
        /// <param name="tableName">Table name whose columns to be constructed</param>
        /// <returns>columns in the table except the specified primary key</returns>
        public List<string> GetTableColumns(XmlNode datasetNode, PrimaryKeyDetails primaryKey, string tableName)
        {
            // Lists the DataTable's column names in their order and leaves out the primary key
            // only when it is auto-increment; the name comparison is case-sensitive. Example:
            // columns ID, Name and Size with ID auto-increment give Name, Size; with ID not
            // auto-increment, all three are kept.
            List<string> columns = new List<string>();

            // The dataset is deserialized on its own here, and the value builders deserialize it
            // again, so both walk the columns in the same order.
            DataTable table = DeSerializeDataTable(datasetNode.InnerXml);
            if (table != null)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    // A column is kept when it is not the key, or when it is the key but the
                    // import supplies its value.
                    bool columnAdded = false;
                    if (table.Columns[i].ColumnName != primaryKey.Name)
                    {
                        columnAdded = true;
                    }
                    else if (!primaryKey.IsAutoincrement)
                    {
                        columnAdded = true;
                    }

                    if (columnAdded)
                    {
                        columns.Add(table.Columns[i].ColumnName);
                    }
                }
            }
            else
            {
                // A dataset that does not deserialize yields an empty list, and the value rows
                // built from it are empty too, so the callers write nothing for it.
                Log.DebugFormat("No information found for table: {0}", tableName);           
            }

            return columns;
        }

        /// <summary>
        /// generate rows converted from tables with the foreign key updated with the link to new foreign key
        /// </summary>
        /// <param name="datasetNode">
        /// XmlNode with export data.
        /// </param>
        /// <param name="tableName">
        /// Table name.
        /// </param>
        /// <param name="primaryKey">
        /// Primary key details.
        /// </param>
        /// <param name="uniqueColumnsName">
        /// the columns that the value has to be unique (do not execute save to row if another row has the save value)
        /// </param>
        /// <param name="oldToNewPrimaryKeyLink">
        /// Dictionary updated after inserting new data. This is to update the correct existing computer to be updated by inventory file
        /// </param>
        /// <returns>
        /// List of rows. </returns>
        public TableValuesForImport GetTableValues(
            XmlNode datasetNode,
            string tableName,
            PrimaryKeyDetails primaryKey,
            List<string> uniqueColumnsName,
            Dictionary<string, Dictionary<long, long>> oldToNewPrimaryKeyLink)
        {
            // Turns each DataTable row into a parameter list in column order, named from @param0
            // with no gaps: an auto-increment key takes no index, and every other column, a
            // non-auto-increment key included, takes the next one. Example: columns ID
            // (auto-increment key), Name and ComputerID give @param0 for Name and @param1 for
            // ComputerID, while ID goes only to PrimaryKeyValuesList.
            TableValuesForImport result = new TableValuesForImport();

            DataTable table = DeSerializeDataTable(datasetNode.InnerXml);
            if (table == null)
            {
                Log.DebugFormat("No information found for table: {0}.", tableName);           
                return result;
            }

            // Rows, PrimaryKeyValuesList and each unique-column value list gain one entry per row
            // when their column is present, so later code can index them all by the same row
            // number.
            foreach (DataRow dataRow in table.Rows)
            {
                List<OleDbParameter> values = new List<OleDbParameter>();
                int parameterIndex = 0;

                foreach (DataColumn column in table.Columns)
                {
                    if (!column.ColumnName.Equals(primaryKey.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        // A non-key column takes the current index, and the index then moves on by
                        // one.
                        this.ProcessColumn(uniqueColumnsName, oldToNewPrimaryKeyLink, column, dataRow,
                            parameterIndex, values, result);
                        parameterIndex++;
                    }
                    else
                    {
                        // The key column moves the index forward itself, and only when the key is
                        // written as a value.
                        ProcessPrimaryKeyColumn(primaryKey, uniqueColumnsName, ref parameterIndex, column, dataRow, values, result);
                    }
                }

                result.Rows.Add(values);
            }

            // The DataTable is kept next to the parameter rows for the bulk helpers.
            result.DataTable = table;
            return result;
        }
        #endregion

        /// <summary>
        /// Adds one parameter for the column: DBNull stays DBNull, a column with a key map has its
        /// value translated, and any other value passes through. It then records the value for row
        /// matching, for Guid columns when no unique columns were named and for the named unique
        /// columns otherwise.
        /// </summary>
        private void ProcessColumn(ICollection<string> uniqueColumnsName,
            Dictionary<string, Dictionary<long, long>> oldToNewPrimaryKeyLink, DataColumn column, DataRow dataRow,
            int parameterIndex, ICollection<OleDbParameter> values, TableValuesForImport result)
        {
            Dictionary<long, long> oldToNewKeyLinkForCurrentColumn;
            // Decided per column, not per value, so every non-null value of a mapped column is
            // translated.
            bool shouldCorrectValueFromDictionary = ShouldCorrectValueFromDictionary(column.ColumnName, oldToNewPrimaryKeyLink, out oldToNewKeyLinkForCurrentColumn);

            if (dataRow[column] is DBNull)
            {
                OleDbParameter param =
                    new OleDbParameter()
                    {
                        ParameterName = TableImporter.KeyParam + parameterIndex,
                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                        
                        // Warning: values has array of OleDbParameter, and setting a null value will throw exception, so inserting with "DBNull.Value"
                        Value = DBNull.Value
                    };
                values.Add(param);
            }
            else if (shouldCorrectValueFromDictionary)
            {
                // Mapped values go through Convert.ToInt32 before the lookup, so they must fit in
                // an Int32; an unmapped value falls back to the -1 entry or else stays as it is.
                OleDbParameter param =
                    new OleDbParameter()
                    {
                        ParameterName = TableImporter.KeyParam + parameterIndex,
                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                        Value = GetCorrectedValueFromDictionary(oldToNewKeyLinkForCurrentColumn, Convert.ToInt32(dataRow[column]))
                    };
                values.Add(param);
            }
            else
            {
                OleDbParameter param =
                    new OleDbParameter()
                    {
                        ParameterName = TableImporter.KeyParam + parameterIndex,
                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                        Value = dataRow[column]
                    };
                values.Add(param);
            }

            // A Guid column serves as the row identity when the caller named no unique columns;
            // named columns take precedence over Guid columns.
            if (column.DataType == typeof(Guid) && (uniqueColumnsName == null || !uniqueColumnsName.Any()))
            {
                ProcessGuidColumn(result, column, dataRow);
            }
            else if (uniqueColumnsName != null && uniqueColumnsName.Contains(column.ColumnName))
            {
                // For mapped columns the translated value is stored, so the match compares against
                // the keys as they exist in the target database.
                ProcessUniqueColumn(shouldCorrectValueFromDictionary, result, column,
                    oldToNewKeyLinkForCurrentColumn, dataRow);
            }
        }

        /// <summary>
        /// Appends this row's Guid as text, or null for DBNull, and creates the list on the
        /// column's first row; a null is later formatted as an empty quoted string in the generated
        /// condition.
        /// </summary>
        private static void ProcessGuidColumn(TableValuesForImport result, DataColumn column, DataRow dataRow)
        {
            if (result.NameAndValuesOfUniqueColumns.ContainsKey(column.ColumnName))
            {
                result.NameAndValuesOfUniqueColumns[column.ColumnName].Add(dataRow[column] is DBNull ? null : ((Guid)dataRow[column]).ToString());
            }
            else
            {
                result.NameAndValuesOfUniqueColumns.Add(column.ColumnName, new List<string>() { dataRow[column] is DBNull ? null : ((Guid)dataRow[column]).ToString() });
            }
        }

        /// <summary>
        /// Appends this row's value as text to the column's list, creating the list on the first
        /// row. For a mapped column the translated key is appended instead, with the same -1 and
        /// pass-through fallbacks as the parameter value.
        /// </summary>
        private static void ProcessUniqueColumn(bool shouldCorrectValueFromDictionary, TableValuesForImport result,
            DataColumn column, Dictionary<long, long> oldToNewKeyLinkForCurrentColumn, DataRow dataRow)
        {
            if (shouldCorrectValueFromDictionary)
            {
                if (result.NameAndValuesOfUniqueColumns.ContainsKey(column.ColumnName))
                {
                    result.NameAndValuesOfUniqueColumns[column.ColumnName].Add(GetCorrectedValueFromDictionary(oldToNewKeyLinkForCurrentColumn, Convert.ToInt32(dataRow[column])).ToString());
                }
                else
                {
                    result.NameAndValuesOfUniqueColumns.Add(column.ColumnName, new List<string>() { GetCorrectedValueFromDictionary(oldToNewKeyLinkForCurrentColumn, Convert.ToInt32(dataRow[column])).ToString() });
                }
            }
            else
            {
                if (result.NameAndValuesOfUniqueColumns.ContainsKey(column.ColumnName))
                {
                    result.NameAndValuesOfUniqueColumns[column.ColumnName].Add(dataRow[column].ToString());
                }
                else
                {
                    result.NameAndValuesOfUniqueColumns.Add(column.ColumnName, new List<string>() { dataRow[column].ToString() });
                }
            }
        }

        /// <summary>
        /// A non-auto-increment key becomes a parameter at the current index, and its name is kept
        /// in PrimaryKeyCorrespondingParam for the bulk-insert existence check. The value is
        /// converted to long so that the check can unbox it. The original key always goes into
        /// PrimaryKeyValuesList, which links old keys to new ones after the write.
        /// </summary>
        private static void ProcessPrimaryKeyColumn(PrimaryKeyDetails primaryKey, ICollection<string> uniqueColumnsName, ref int parameterIndex, DataColumn column, DataRow dataRow, ICollection<OleDbParameter> values, TableValuesForImport result)
        {
            if (!primaryKey.IsAutoincrement)
            {
                OleDbParameter param =
                    new OleDbParameter()
                    {
                        ParameterName = TableImporter.KeyParam + parameterIndex,
                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                        Value = Convert.ToInt64(dataRow[column])
                    };
                values.Add(param);
                result.PrimaryKeyCorrespondingParam = TableImporter.KeyParam + parameterIndex;
                parameterIndex++;
            }

            // The key column can also be named as a unique column, in which case it matches on its
            // original value.
            if (uniqueColumnsName != null && uniqueColumnsName.Contains(column.ColumnName))
            {
                if (result.NameAndValuesOfUniqueColumns.ContainsKey(column.ColumnName))
                {
                    result.NameAndValuesOfUniqueColumns[column.ColumnName].Add(dataRow[column].ToString());
                }
                else
                {
                    result.NameAndValuesOfUniqueColumns.Add(column.ColumnName, new List<string>() { dataRow[column].ToString() });
                }
            }

            result.PrimaryKeyValuesList.Add(Convert.ToInt64(dataRow[column]));
        }

        #region Import Central Management Agent

        /// <summary>
        /// Upserts the exported agent rows. An existing row with the same CentralManagementAgentUid
        /// is updated, otherwise one with the same InstallationID, otherwise a new row is inserted;
        /// updates apply only when the stored EditTimeStamp is not newer than the exported one.
        /// Returns the key selected by the last statement, or 0 when nothing was written.
        /// </summary>
        public int ImportTableCentralManagementAgent()
        {
            int computerId = 0;
            int existingSiteId = 0;
            string existingSiteName = null;
            try
            {
                PrimaryKeyDetails primaryKey = this.databaseStructure.GetTablePrimaryKey("CentralManagementAgent");
                // The key details are fetched first so that an auto-increment key can be left out
                // of the column list.
                XmlNode tableNode = XmlReaderToXmlNode.GetNode(XmlReader.Create(this.xmlFileName), "Table", "Name", "CentralManagementAgent");

                if (tableNode != null)
                {
                    XmlNodeList datasetList = tableNode.SelectNodes("DataSet");

                    foreach (XmlNode datasetNode in datasetList)
                    {
                        // All columns in the dataset markup.
                        string tableColumns = SqlQueryUtils.GetCommaSeparatedColumnNamesWithinSquareBrackets(this.GetTableColumns(datasetNode, primaryKey, "CentralManagementAgent"));

                        string updateQueryData = this.GetUpdateQueryData(tableColumns);

                        string centralManagementAgentUid;
                        string installationID;
                        DateTime editTimeStamp;
                        string siteName;
                        // The identifying out values come from the dataset's last row, because
                        // each row overwrites them, and they are used in every row's statement.
                        List<List<OleDbParameter>> tableValues = this.GetCentralManagementAgentTableValues(datasetNode, "CentralManagementAgent", primaryKey.Name,
                            out centralManagementAgentUid, out installationID, out editTimeStamp, out siteName);

                        // A site already stored under this uid with a different name is only
                        // logged; the name change itself travels with the write below.
                        if (new CentralManagementAgentTable(this.sqlGateway).FindSite(centralManagementAgentUid, out existingSiteId, out existingSiteName) && siteName != existingSiteName)
                        {
                            Log.InfoFormat("Site name for id '{0}' is changed from '{1}' into '{2}'", existingSiteId, existingSiteName, siteName);
                        }

                        if (!string.IsNullOrEmpty(tableColumns) && tableValues.Count > 0)
                        {
                            // parameters that will be updated in Insert query
                            string valueParameters = OleDbParameterUtils.GenerateParametersList(tableValues[0].Count, 0);

                            // The placeholder list was built before this loop, so the timestamp
                            // parameter appended to each row is not part of the VALUES list and
                            // serves only the EditTimeStamp comparison.
                            for (int i = 0; i < tableValues.Count; i++)
                            {
                                // The uid and InstallationID are embedded as literals with single
                                // quotes doubled; {2} is the SET clause, {3} the key to select,
                                // and {4} and {5} the insert columns and placeholders.
                                string query = string.Format(TableImporter.IDS_InsertOrUpdateCentralManagementAgentTable,
                                    centralManagementAgentUid.Replace("'", "''"), installationID.Replace("'", "''"), updateQueryData, primaryKey.Name, tableColumns, valueParameters);
                                // Appended last, so the column parameters keep their
                                // @param0-upward positions.
                                tableValues[i].Add(new OleDbParameter()
                                    {
                                        ParameterName = "@paramEditTimeStamp",
                                        DbType = DbType.DateTime,
                                        Value = editTimeStamp
                                    });
                                // Each statement selects the key of the matched or inserted row,
                                // even when the timestamp check skipped the update, so the value
                                // returned is the last row's key.
                                computerId = this.sqlGateway.GetField<int>(query, string.Empty, tableValues[i].ToArray());
                            }
                        }
                    }
                }
                else
                {
                    Log.InfoFormat("Table '{0}' does not exist in xml.", "CentralManagementAgent");
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Error importing table '{0}'.", "CentralManagementAgent"), ex);
                throw;
            }

            return computerId;
        }
        #endregion

        // Gets the table values for CentralManagementAgent table from the XML data
        /// <summary>
        /// generate rows converted from tables
        /// </summary>
        /// <param name="datasetNode">XML in the string format</param>
        /// <param name="tableName">name of table from which to import</param>
        /// <param name="primaryKey">name of primary key</param>
        /// <param name="centralManagementAgentUid">CentralManagementAgent uid for the table</param>
        /// <param name="installationID">CentralManagementAgent installationID for the table</param>
        /// <param name="editTimeStamp">CentralManagementAgent editTimeStamp for the table</param>
        /// <param name="siteName">CentralManagementAgent siteName for the table</param>
        /// <returns>rows of values to be inserted in the table</returns>
        public List<List<OleDbParameter>> GetCentralManagementAgentTableValues(
            XmlNode datasetNode,
            string tableName,
            string primaryKey,
            out string centralManagementAgentUid,
            out string installationID,
            out DateTime editTimeStamp,
            out string siteName)
        {
            // Defaults stand when a column is missing: empty identifiers and the current time as
            // the edit stamp. One parameter list is built per row, skipping the key column by
            // case-sensitive name, and the identifying columns are read from each row, so the out
            // values end up holding the last row's values.
            centralManagementAgentUid = string.Empty;
            installationID = string.Empty;
            siteName = string.Empty;
            editTimeStamp = DateTime.Now;

            List<List<OleDbParameter>> values = new List<List<OleDbParameter>>();
            DataTable table = DeSerializeDataTable(datasetNode.InnerXml);
            if (table != null)
            {
                foreach (DataRow datarow in table.Rows)
                {
                    List<OleDbParameter> row = new List<OleDbParameter>();
                    int index = 0;
                    foreach (DataColumn column in table.Columns)
                    {
                        if (column.ColumnName != primaryKey)
                        {
                            if (datarow[column] is DBNull)
                            {
                                OleDbParameter parameter =
                                    new OleDbParameter()
                                    {
                                        ParameterName = TableImporter.KeyParam + index,
                                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                                        Value = DBNull.Value
                                    };
                                row.Add(parameter);
                            }
                            else
                            {
                                OleDbParameter parameter =
                                    new OleDbParameter()
                                    {
                                        ParameterName = TableImporter.KeyParam + index,
                                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                                        Value = datarow[column]
                                    };
                                row.Add(parameter);
                            }

                            if (column.ColumnName == "InstallationID")
                            {
                                installationID = datarow[column].ToString();
                            }
                            else if (column.ColumnName == "CentralManagementAgentUid")
                            {
                                centralManagementAgentUid = datarow[column].ToString();
                            }
                            else if (column.ColumnName == "EditTimeStamp")
                            {
                                // The cast needs a real DateTime, so the EditTimeStamp column must
                                // be filled in every row.
                                editTimeStamp = (DateTime)datarow[column];
                            }
                            else if (column.ColumnName == "Name")
                            {
                                siteName = datarow[column].ToString();
                            }

                            // Only written columns move the index forward, which keeps the
                            // placeholder names gap-free.
                            index++;
                        }
                    }

                    values.Add(row);
                }
            }
            else
            {
                Log.DebugFormat("No information found for table: {0}.", tableName);           
            }

            return values;
        }

        #region Utility Methods
        // Gets the corrected value from old to new dictionary
        /// <summary>
        /// Gets the corrected value of id from dictionary
        /// </summary>
        /// <param name="oldToNewPrimaryKeyLink">Dictionary link for the id</param>
        /// <param name="initialValue">Primary key to be corrected</param>
        /// <returns>corrected value</returns>
        private static long GetCorrectedValueFromDictionary(Dictionary<long, long> oldToNewPrimaryKeyLink, long initialValue)
        {
            // Translates an old key: its own entry wins, else the entry stored under -1 acts as a
            // catch-all, else the key is kept. Example: with {3: 17, -1: 20}, 3 gives 17 and 8
            // gives 20; without the -1 entry, 8 stays 8.
            long lastInsertedPrimaryKey;
            if (!oldToNewPrimaryKeyLink.TryGetValue(initialValue, out lastInsertedPrimaryKey))
            {
                if (!oldToNewPrimaryKeyLink.TryGetValue(-1, out lastInsertedPrimaryKey))
                {
                    lastInsertedPrimaryKey = initialValue;
                }
            }

            return lastInsertedPrimaryKey;
        }

        private void HandleDeleteAllAndInsertAll(string tableName, XmlNode datasetNode)
        {
            // Clears the table's stored rows for each distinct ComputerID in the dataset, one
            // delete per computer, before the caller writes the dataset's rows; a dataset that
            // does not deserialize deletes nothing.
            DataTable dataTable = TableImporter.DeSerializeDataTable(datasetNode.InnerXml);
            if (dataTable == null)
            {
                Log.DebugFormat("No information found for table: {0}.", tableName);
                return;
            }

            // Distinct, so a computer with many rows is deleted only once.
            List<long> computerIds = DataTableAccess.GetColumn<long>(dataTable, "ComputerID").Distinct().ToList();
            DeleteByComputerID deleteObject = new DeleteByComputerID(sqlGateway);
            foreach (long computerId in computerIds)
            {
                deleteObject.Delete(tableName, computerId);
            }
        }

        /// <summary>
        /// Generate a condition based on unique columns in the given table
        /// </summary>
        /// <param name="tableValuesForImport">all the table values which has to be imported</param>
        /// <param name="rowNumber">current row number we are inserting</param>
        /// <returns>the condition upto where clause based on unique columns</returns>
        private string GenerateConditionForUniqueColumn(TableValuesForImport tableValuesForImport, int rowNumber)
        {
            // Builds an OR of one equality per gathered unique column, using that column's value
            // at rowNumber with single quotes doubled; a null value is formatted as an empty
            // string. Example: Name ["a'b"] and Serial ["S1"] at row 0 give [Name] = 'a''b' OR
            // [Serial] = 'S1'.
            StringBuilder condition = new StringBuilder();
            foreach (KeyValuePair<string, List<string>> uniqueColumnDetails in tableValuesForImport.NameAndValuesOfUniqueColumns)
            {
                string value = uniqueColumnDetails.Value[rowNumber] == null ? null : uniqueColumnDetails.Value[rowNumber].Replace("'", "''");
                if (condition.Length == 0)
                {
                    condition.AppendFormat("[{0}] = '{1}'", uniqueColumnDetails.Key, value);
                }
                else
                {
                    condition.AppendFormat(" OR [{0}] = '{1}'", uniqueColumnDetails.Key, value);
                }
            }

            return condition.ToString();
        }

        /// <summary>
        /// Gets the already existing NonAutoincrement primary key values in database with valuesets to be inserted
        /// </summary>
        /// <param name="tableName">Table name</param>
        /// <param name="primaryKeyName">Primary key name</param>
        /// <param name="primaryKeyCorrespondingParam">parameterName corresponding to the primary key</param>
        /// <param name="tableValues">values to be inserted in datatable</param>
        /// <returns>List of already existing NonAutoincrement primary key</returns>
        private List<long> GetNonAutoincrementPKValuesAlreadyInDB(string tableName, string primaryKeyName, string primaryKeyCorrespondingParam, List<List<OleDbParameter>> tableValues)
        {
            // Asks in a single SELECT which keys are already stored, embedding them as literals.
            // Example: keys 5, 6 and 7 give SELECT [ID] FROM [T] WHERE ([ID]=5) OR ([ID]=6) OR
            // ([ID]=7). tableValues[0] needs at least one row, and the caller reaches here only
            // when rows exist.
            List<long> alreadyExistingValues = new List<long>();
            StringBuilder connectedQuery = new StringBuilder();
            connectedQuery.AppendFormat(IDS_BulkSelect, primaryKeyName, tableName, string.Format("[{0}]={1}", primaryKeyName, tableValues[0].Find(f => f.ParameterName == primaryKeyCorrespondingParam).Value));
            for (int i = 1; i < tableValues.Count; i++)
            {
                connectedQuery.AppendFormat(" OR ([{0}]={1})", primaryKeyName, tableValues[i].Find(f => f.ParameterName == primaryKeyCorrespondingParam).Value);
            }

            DataSet dataSet = sqlGateway.GetDataSet(connectedQuery.ToString());
            // An empty answer means no key is stored yet and nothing is filtered out.
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // Field<long> requires the key column to come back as a 64-bit integer.
                    alreadyExistingValues.Add(dataRow.Field<long>(primaryKeyName));
                }
            }

            return alreadyExistingValues;
        }

        /// <summary>
        /// Determines if value has to be corrected based on the dictionary provided
        /// </summary>
        /// <param name="columnName">current table column which falls in dictionary</param>
        /// <param name="oldToNewPrimaryKeyLink">a dictionary where all the old to new table value are mapped</param>
        /// <param name="oldToNewKeyLinkForCurrentColumn">An out parameter with the dictionary to be corrected</param>
        /// <returns>Boolean value where if value is to be corrected in the dictionary</returns>
        private bool ShouldCorrectValueFromDictionary(string columnName, Dictionary<string, Dictionary<long, long>> oldToNewPrimaryKeyLink, out Dictionary<long, long> oldToNewKeyLinkForCurrentColumn
            )
        {
            // True only when a map was given and it holds a non-null inner map under this column
            // name; that inner map is returned through the out parameter, which is otherwise null.
            bool shouldCorrectValueFromDictionary = false;
            oldToNewKeyLinkForCurrentColumn = null;
            if ((oldToNewPrimaryKeyLink != null)
                && oldToNewPrimaryKeyLink.TryGetValue(columnName, out oldToNewKeyLinkForCurrentColumn)
                && oldToNewKeyLinkForCurrentColumn != null)
            {
                shouldCorrectValueFromDictionary = true;
            }

            return shouldCorrectValueFromDictionary;
        }
        #endregion

        /// <summary>
        /// Gets the dataset type from dataset Node
        /// </summary>
        /// <param name="datasetNode">Node to be identified</param>
        /// <returns>Type of node</returns>
        private DataSetType GetDataSetType(XmlNode datasetNode)
        {
            // Enum.Parse is case-sensitive here, so the Type attribute must spell a DataSetType
            // member exactly; an unknown name throws ArgumentException.
            return (DataSetType)Enum.Parse(typeof(DataSetType), datasetNode.SelectSingleNode("@Type").InnerText);
        }

        /// <summary>
        /// Builds parameter rows like GetTableValues, but only for rows that pass the optional
        /// field filter. Per-column corrections, foreign-key translation and unique-field
        /// placeholders take the place of per-column key maps. Skipped rows add nothing to Rows or
        /// PrimaryKeyValuesList, which keeps their indexes aligned.
        /// </summary>
        private TableValuesForImport GetTableValuesForImportTableWithMultipleColumnsWithUniqueValues(XmlNode datasetNode,
            string tableName, PrimaryKeyDetails primaryKey, Dictionary<string, string> fieldsNameAndValueForCorrection,
            Dictionary<long, long> oldToNewPrimaryKeyLink,
            string foreignKey,
            Dictionary<string, string> uniqueFieldsNameAndValue,
            Tuple<string, string> importOnlySpecifiedFieldValues)
        {
            // The xml should be sorted based on PrimaryKey/ParentKey
            TableValuesForImport result = new TableValuesForImport();

            DataTable dataTable = DeSerializeDataTable(datasetNode.InnerXml);
            if (dataTable == null)
            {
                Log.DebugFormat("No information found for table: {0}.", tableName);           
                return result;
            }

            foreach (DataRow datarow in dataTable.Rows)
            {
                List<OleDbParameter> values = new List<OleDbParameter>();
                int parameterIndex = 0;
                // The filter compares the named column's value as text. Example: ("ComputerID",
                // "12") keeps only rows whose ComputerID prints as 12, and a null filter keeps
                // every row.
                if (importOnlySpecifiedFieldValues == null || datarow[dataTable.Columns.IndexOf(importOnlySpecifiedFieldValues.Item1)].ToString() == importOnlySpecifiedFieldValues.Item2)
                {
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        // The key comparison here is case-sensitive, as in GetTableColumns, so
                        // both leave out the same column.
                        if (column.ColumnName != primaryKey.Name)
                        {
                            // The static overload returns the next index, and the key branch below
                            // continues from it.
                            parameterIndex = ProcessColumn(new TableImporterParam()
                            {
                                Column = column, DataRow = datarow, FieldsNameAndValueForCorrection = fieldsNameAndValueForCorrection, ForeignKey = foreignKey, OldToNewPrimaryKeyLink = oldToNewPrimaryKeyLink, UniqueFieldsNameAndValue = uniqueFieldsNameAndValue, Values = values
                            }, parameterIndex);
                        }
                        else
                        {
                            if (!primaryKey.IsAutoincrement)
                            {
                                OleDbParameter param =
                                    new OleDbParameter()
                                    {
                                        ParameterName = TableImporter.KeyParam + parameterIndex,
                                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                                        Value = Convert.ToInt64(datarow[column])
                                    };
                                values.Add(param);
                                result.PrimaryKeyCorrespondingParam = TableImporter.KeyParam + parameterIndex;
                                parameterIndex++;
                            }

                            // The original key is recorded even when it is not written, so the
                            // caller can link it to the key read back.
                            result.PrimaryKeyValuesList.Add(Convert.ToInt64(datarow[column]));
                        }
                    }

                    result.Rows.Add(values);
                }
            }

            result.DataTable = dataTable;
            return result;
        }

        /// <summary>
        /// Adds one parameter, checking in this order: DBNull, then a caller-supplied corrected
        /// value, then the foreign key translated through OldToNewPrimaryKeyLink, then the raw
        /// value. Returns the index for the next column.
        /// </summary>
        private static int ProcessColumn(TableImporterParam parameters, int parameterIndex)
        {
            DataColumn column = parameters.Column;
            if ((parameters.UniqueFieldsNameAndValue != null) &&
                parameters.UniqueFieldsNameAndValue.ContainsKey(column.ColumnName) &&
                String.IsNullOrWhiteSpace(parameters.UniqueFieldsNameAndValue[column.ColumnName]))
            {
                // A unique field listed with a blank value is bound to this column's placeholder
                // the first time the column is seen, and later rows keep that name, so the upsert
                // condition compares against each row's own value. The caller's dictionary changes
                // in place. Example: Name at index 1 turns {Name: ""} into {Name: "@param1"}.
                parameters.UniqueFieldsNameAndValue[column.ColumnName] = TableImporter.KeyParam + parameterIndex;
            }

            if (parameters.DataRow[column] is DBNull)
            {
                OleDbParameter param =
                    new OleDbParameter()
                    {
                        ParameterName = TableImporter.KeyParam + parameterIndex,
                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                        Value = DBNull.Value
                    };
                parameters.Values.Add(param);
            }
            else if ((parameters.FieldsNameAndValueForCorrection != null) &&
                     (parameters.FieldsNameAndValueForCorrection.TryGetValue(column.ColumnName, out var correctedValue)
                    ))
            {
                // A correction replaces the exported value even when the column is also the
                // foreign key.
                ProcessFieldNameAndValueParameter(correctedValue, parameterIndex, column, parameters.Values);
            }
            else if (column.ColumnName == parameters.ForeignKey && parameters.OldToNewPrimaryKeyLink != null)
            {
                // Only the one column named by ForeignKey is translated, and only when a map was
                // given.
                ProcessForeignPrimaryKey(parameters, parameterIndex);
            }
            else
            {
                OleDbParameter param =
                    new OleDbParameter()
                    {
                        ParameterName = TableImporter.KeyParam + parameterIndex,
                        DbType = DBTypeConvertor.TypeToDBType(column.DataType),
                        Value = parameters.DataRow[column]
                    };
                parameters.Values.Add(param);
            }

            parameterIndex++;
            return parameterIndex;
        }

        /// <summary>
        /// Parses the exported value as an int and looks it up in the map; a value that does not
        /// parse becomes 0 for the lookup, and any unmapped value is written as exported. Example:
        /// 12 with {12: 40} writes 40, while 99 writes 99.
        /// </summary>
        private static void ProcessForeignPrimaryKey(TableImporterParam parameters, int parameterIndex)
        {
            int.TryParse(parameters.DataRow[parameters.Column].ToString(), out var valueToCheckInOldToNew);

            object correctedValue;
            if (parameters.OldToNewPrimaryKeyLink.TryGetValue(valueToCheckInOldToNew, out var newPrimaryKey))
            {
                correctedValue = newPrimaryKey;
            }
            else
            {
                correctedValue = parameters.DataRow[parameters.Column];
            }

            OleDbParameter param =
                new OleDbParameter()
                {
                    ParameterName = TableImporter.KeyParam + parameterIndex,
                    DbType = DBTypeConvertor.TypeToDBType(parameters.Column.DataType),
                    Value = correctedValue
                };
            parameters.Values.Add(param);
        }

        /// <summary>
        /// The text NULL, in upper case only, writes a database null; any other string is passed as
        /// text under the column's DbType, and the provider does the conversion. Example: "NULL"
        /// gives DBNull, while "5" gives the string 5 for an integer column.
        /// </summary>
        private static void ProcessFieldNameAndValueParameter(string correctedValue, int parameterIndex, DataColumn column, ICollection<OleDbParameter> values)
        {
            OleDbParameter param = new OleDbParameter();
            if (correctedValue != "NULL")
            {
                param.ParameterName = TableImporter.KeyParam + parameterIndex;
                param.DbType = DBTypeConvertor.TypeToDBType(column.DataType);
                param.Value = correctedValue;
            }
            else
            {
                param.ParameterName = TableImporter.KeyParam + parameterIndex;
                param.DbType = DBTypeConvertor.TypeToDBType(column.DataType);
                param.Value = DBNull.Value;
            }

            values.Add(param);
        }

        /// <summary>
        /// Turns text into a quoted SQL literal with single quotes doubled, and null or empty text
        /// into NULL. Example: it's becomes 'it''s'.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "NULL";
            }

            return "'" + value.Replace("'", "''") + "'";
        }

        private string GetUpdateQueryData(string tableColumns)
        {
            StringBuilder updateQueryData = new StringBuilder();
            string[] columns = tableColumns.Split(',');
            for (int i = 0; i < columns.Count(); i++)
            {
                updateQueryData.Append(columns[i]);
                updateQueryData.Append(" = ");
                updateQueryData.Append(TableImporter.KeyParam);
                updateQueryData.Append(i);
                updateQueryData.Append(",");
            }

            return updateQueryData.ToString().Trim().TrimEnd(',');
        }

        private string GenerateUniqueFieldsNameAndValueCondition(Dictionary<string, string> uniqueFieldsNameAndValue)
        {
            StringBuilder condition = new StringBuilder();
            foreach (KeyValuePair<string, string> uniqueFieldsDetails in uniqueFieldsNameAndValue)
            {
                if (condition.Length == 0)
                {
                    if (uniqueFieldsDetails.Value.Contains(TableImporter.KeyParam))
                    {
                        condition.AppendFormat("[{0}] = {1} ", uniqueFieldsDetails.Key, uniqueFieldsDetails.Value);
                    }
                    else
                    {
                        condition.AppendFormat("[{0}] = '{1}' ", uniqueFieldsDetails.Key, uniqueFieldsDetails.Value.Replace("'", "''"));
                    }
                }
                else
                {
                    if (uniqueFieldsDetails.Value.Contains(TableImporter.KeyParam))
                    {
                        condition.AppendFormat(" AND [{0}] = {1}", uniqueFieldsDetails.Key, uniqueFieldsDetails.Value);
                    }
                    else
                    {
                        condition.AppendFormat(" AND [{0}] = '{1}'", uniqueFieldsDetails.Key, uniqueFieldsDetails.Value.Replace("'", "''"));
                    }
                }
            }

            // An empty dictionary would give ( ), which is why the caller builds this only when at
            // least one field is present.
            return string.Format("( {0} )", condition);
        }

        #region Private Constants
        /// Param which is to be replaced in prepared statements.
        private const string KeyParam = "@param";

        // InsertOrUpdate SQL query, this query gradually first checks the unique condition. Based on this it either updates the data or inserts the entry
        /// <summary>
        /// Insert the command if not present, by checking the uniqueness of rows.
        /// </summary>
        private const string IDS_InsertOrUpdateQuery = "IF EXISTS (SELECT 1 FROM [{0}] WHERE {1}) BEGIN UPDATE [{0}] SET {4} WHERE {1}; SELECT [{5}] FROM [{0}] WHERE {1}; END ELSE BEGIN INSERT INTO [{0}] ({2}) VALUES ({3}); SELECT SCOPE_IDENTITY(); END";

        /// <summary>
        /// Insert the command if not present, by checking the uniqueness of CentralManagementAgentUid first and InstallationID second.
        /// </summary>
        private const string IDS_InsertOrUpdateCentralManagementAgentTable = "IF EXISTS (SELECT 1 FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid]='{0}') BEGIN UPDATE [CentralManagementAgent] SET {2} WHERE [CentralManagementAgentUid]='{0}' AND [EditTimeStamp] <= @paramEditTimeStamp; SELECT [{3}] FROM [CentralManagementAgent] WHERE [CentralManagementAgentUid]='{0}'; END ELSE BEGIN IF EXISTS (SELECT 1 FROM [CentralManagementAgent] WHERE [InstallationID]='{1}') BEGIN UPDATE [CentralManagementAgent] SET {2} WHERE [InstallationID]='{1}' AND [EditTimeStamp] <= @paramEditTimeStamp; SELECT [{3}] FROM [CentralManagementAgent] WHERE [InstallationID]='{1}'; END ELSE BEGIN INSERT INTO [CentralManagementAgent] ({4}) VALUES ({5}); SELECT SCOPE_IDENTITY(); END END";

        // Insert SQL query with inserted primary key return
        /// <summary>
        /// Insert the command into the Database and returns the primary key of the inserted command.
        /// </summary>
        private const string IDS_InsertAndGetPrimaryKey = @"INSERT INTO [{0}] ({1}) VALUES ({2}); SELECT SCOPE_IDENTITY();";

        // Get the information of a certain type, but rejecting certain condition
        /// <summary>
        /// Selects the required information from the table, where a certain condition is not occurring
        /// </summary>
        private const string IDS_BulkSelect = "SELECT [{0}] FROM " + "[{1}] WHERE ({2})";
        #endregion
    }
}
