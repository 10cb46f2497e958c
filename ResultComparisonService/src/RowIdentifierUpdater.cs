/*
 * Collects pending row-UID assignments and writes them as batched UPDATE statements. Callers add
 * items with AddRowIdentifierData and then call SaveToDB once. Items are grouped per table from
 * ScanBasedTables, and UpdateQueryGenerator turns up to 100 of them into one statement of the form
 * UPDATE [t] SET [uid] = CASE WHEN [id]=n THEN 'value' ... END WHERE [id] IN (...).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HubBetweenProducts.Interfaces;
using Logging;

namespace ResultComparisonService
{
    class RowIdentifierUpdater
    {
        /// <summary>
        /// The 31 tables holding per-scan rows; SaveToDB writes only items whose table appears
        /// here.
        /// </summary>
        public static readonly List<string> ScanBasedTables = new List<string>() {
            "AppInstalledToScan",
            "Backdoors",
            "ComputerSystem",
            "DisplayAdapters",
            "Domains",
            "Drives",
            "GroupToScan",
            "HardwareDeviceToScan",
            "LoggedOnUsers",
            "Memory",
            "MobileDevice",
            "Motherboards",
            "Names",
            "PasswordPolicy",
            "PatchToScan",
            "ProcessToScan",
            "Processors",
            "PortToScan",
            "Registry",
            "RemoteTOD",
            "SecurityAuditEvents",
            "ServiceToScan",
            "Session",
            "Shares",
            "SNMPSystem",
            "Software",
            "StorageDevices",
            "USBDevices",
            "UserToScan",
            "VulnerabilityToScan",
            "WMINet"
        };
        private List<RowIdentifierItem> rowIdentifierItems;
        private IGenericDbConnection genericDbConnection;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public RowIdentifierUpdater(IGenericDbConnection genericDbConnection)
        {
            rowIdentifierItems = new List<RowIdentifierItem>();
            this.genericDbConnection = genericDbConnection;
        }

        public void AddRowIdentifierData(string tableName, string idName, int rowID, string rowUidName, string rowUidValue)
        {
            RowIdentifierItem item = new RowIdentifierItem();
            item.TableName = tableName;
            item.IdName = idName;
            item.RowID = rowID;
            item.RowUidName = rowUidName;
            item.RowUidValue = rowUidValue;
            rowIdentifierItems.Add(item);
        }

        internal void SaveToDB()
        {
            try
            {
                DateTime start = DateTime.Now;
                foreach (string tableName in ScanBasedTables)
                {
                    int rowsInQueue = 0;
                    int totalRows = 0;
                    string query = string.Empty;
                    UpdateQueryGenerator gen = new UpdateQueryGenerator(tableName);
                    // Each table filters the whole item list. AddBody takes the UID column from
                    // the table's first item, so all items of one table must share one UID column.
                    foreach (RowIdentifierItem item in rowIdentifierItems.Where(x => x.TableName == tableName))
                    {
                        rowsInQueue++;
                        totalRows++;
                        gen.AddBody(item.RowUidName, item.IdName, item.RowID, item.RowUidValue);
                        gen.AddEnd(item.IdName, item.RowID);

                        // 250 items for Software run as batches of 100 and 100 here, then the
                        // remaining 50 after the loop.
                        if (rowsInQueue == 100)
                        {
                            rowsInQueue = 0;
                            query = gen.GetQuery();
                            genericDbConnection.ExecuteNonQuery(query);
                            // A new generator is needed because GetQuery has already closed the
                            // WHERE list.
                            gen = new UpdateQueryGenerator(tableName);
                        }
                    }

                    // Execute remaining updates.
                    if (rowsInQueue != 0)
                    {
                        query = gen.GetQuery();
                        genericDbConnection.ExecuteNonQuery(query);
                    }
                }

                Log.InfoFormat("SaveToDB queries took {0} ms.", (DateTime.Now - start).TotalMilliseconds);
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown; batches executed before the failure stay
                // written.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// List.Contains compares exactly, so the match is case-sensitive.
        /// </summary>
        public static bool IsScanBasedTable(string tableName)
        {
            return ScanBasedTables.Contains(tableName);
        }
    }

    /// <summary>
    /// One pending assignment: the table, ID column and row, and which UID column gets which value.
    /// </summary>
    class RowIdentifierItem
    {
        public string TableName;
        public string IdName;
        public int RowID;
        public string RowUidName;
        public string RowUidValue;
    }
}
