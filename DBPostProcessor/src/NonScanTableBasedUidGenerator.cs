/*
 * Gives rows of one table new GUID values in its <table>Uid column, keyed by its <table>ID column.
 * GenerateData runs three steps in order: read the ids from the database, pair each with a fresh
 * GUID, then write them back in batches of 100 through UpdateQueryGenerator. The ids and items
 * lists are appended to on each call and never cleared, so a second call on the same instance
 * would process the earlier rows again.
 */
using Dependency;
using HubBetweenProducts.Interfaces;
using Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace DBPostProcessor
{
    public class NonScanTableBasedUidGenerator
    {
        private readonly IGenericDbConnection genericDbConnection;
        private readonly DBStructure dbStructure;
        /// <summary>
        /// Filled by ReadFromDB and turned into items by GenerateUids.
        /// </summary>
        private readonly List<long> ids = new List<long>();
        private readonly List<Item> items;
        private readonly string tableName;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public NonScanTableBasedUidGenerator(IGenericDbConnection genericDbConnection, DBStructure dbStructure, string tableName)
        {
            this.genericDbConnection = genericDbConnection;
            this.dbStructure = dbStructure;
            this.tableName = tableName;
            items = new List<Item>();
        }

        public int GenerateData()
        {
            ReadFromDB();
            GenerateUids();
            // Returns the number of update batches executed, not a row count.
            return SaveToDb();
        }

        private int SaveToDb()
        {
            int unProcessedRowCount = 0;
            try
            {
                var processedRowCount = 0;
                var timesSaved = 0;
                var query = string.Empty;
                var tableNameWithID = tableName + "ID";
                var tableNameWithUID = tableName + "Uid";
                var updateQueryGenerator = new UpdateQueryGenerator(tableName);
                foreach (var item in items)
                {
                    processedRowCount++;
                    timesSaved++;
                    // Each row adds a SET part and a WHERE part for the same id to the current
                    // batch.
                    updateQueryGenerator.AddBody(tableNameWithUID, tableNameWithID, item.ID, item.Uid);
                    updateQueryGenerator.AddEnd(tableNameWithID, item.ID);
                    // After 100 rows the batch is sent and a new generator started; e.g. 250 rows
                    // give batches of 100, 100 and 50 and a return value of 3.
                    if (processedRowCount == 100)
                    {
                        processedRowCount = 0;
                        query = updateQueryGenerator.GetQuery();
                        genericDbConnection.ExecuteNonQuery(query);
                        unProcessedRowCount++;
                        updateQueryGenerator = new UpdateQueryGenerator(tableName);
                    }
                }

                query = updateQueryGenerator.GetQuery();
                // Remaining rows are sent only when the generator produced query text.
                if (!string.IsNullOrEmpty(query))
                {
                    genericDbConnection.ExecuteNonQuery(query);
                    unProcessedRowCount++;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed; the count of batches sent before it is
                // returned.
                Log.Error(ex);
            }
            return unProcessedRowCount;
        }

        private void GenerateUids()
        {
            foreach (var icard in ids)
            {
                int id = (int)icard;
                Item item = new Item
                {
                    ID = id,
                    Uid = Guid.NewGuid().ToString()
                };
                items.Add(item);
            }
        }

        private void ReadFromDB()
        {
            // The stored query takes the table name as {0}.
            string query = string.Format(Properties.InternalStrings.GetDataForUidGeneration, tableName);
            var ids = genericDbConnection.GetDataSet(query);
            var tableNameWithID = tableName + "ID";
            if (ids != null && ids.Tables.Count > 0)
            {
                foreach (var id in ids.Tables[0].Rows)
                {
                    long rowId;
                    // DBStructure must describe this table and its <table>ID column, or the
                    // dictionary lookup throws; that column's type decides whether the id is read
                    // as long or int.
                    if (dbStructure.Tables[this.tableName].Columns[tableNameWithID].Type == typeof(long))
                    {
                        rowId = DataRowAccess.GetField<long>(((System.Data.DataRow)id), tableNameWithID);
                    }
                    else
                    {
                        rowId = ((System.Data.DataRow)id).Field<int>(tableNameWithID);
                    }
                    this.ids.Add(rowId);
                }
            }
        }

        public struct Item
        {
            public int ID;
            public string Uid;
        }
    }
}
