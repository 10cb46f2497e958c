/*
 * Collects rows of content from several tables, hashes each with SHA-1, and writes the hashes to a
 * named column in batched update queries. Rows arrive through AddRow or AddRange; AffectedTables
 * keeps each table name once so SaveToDB can write table by table. Before saving, MergeTreeRows
 * can fold consecutive rows of one record together, and DistinguishDuplicateRows gives rows with
 * identical content distinct hashes by mixing in a running duplicate number. Because RowData is a
 * struct, every change rebuilds the element and stores it back into the list.
 */
using HubBetweenProducts.Interfaces;
using Logging;
using ManagedCoreOP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DBPostProcessor
{
    public class RowHashBuilder
    {
        #region Ctor
        private readonly IGenericDbConnection genericDbConnection;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public RowHashBuilder(IGenericDbConnection genericDbConnection)
        {
            this.RowItems = new List<RowData>();
            this.genericDbConnection = genericDbConnection;
            this.AffectedTables = new List<string>();
        }
        #endregion
        public List<RowData> RowItems { get; set; }

        /// <summary>
        /// Distinct table names in first-seen order; SaveToDB walks this list.
        /// </summary>
        public List<string> AffectedTables { get; set; }

        public void AddRow(string tableName, string idName, long rowID, string rowContent, string uidName, int duplicateRowCount = 0, long computerid = 0)
        {
            // The hash covers only RowContent; DuplicateRowCount is mixed in later by
            // DistinguishDuplicateRows.
            var addedItem = new RowData
            {
                TableName = tableName,
                IdName = idName,
                RowID = rowID,
                UidName = uidName,
                RowContent = rowContent,
                DuplicateRowCount = duplicateRowCount,
                ComputerID = computerid,
                Hash = HashCalculator.GetSha1(rowContent)
            };

            this.RowItems.Add(addedItem);
            if (!this.AffectedTables.Contains(tableName))
            {
                this.AffectedTables.Add(tableName);
            }
        }

        /// <summary>
        /// Saves to database.
        /// </summary>
        /// <returns>The count of unclosed update queries. When all goes well: 0</returns>
        public int SaveToDB(string updateRowName, bool alsoGenerateRowUid = false)
        {
            // Counts each update query executed; e.g. one table with 450 rows sends batches of
            // 200, 200 and 50 and returns 3.
            int unprocessedRowCount = 0;
            try
            {
                var startTime = DateTime.Now;
                foreach (var tableName in this.AffectedTables)
                {
                    var processedRowCount = 0;
                    int modifiedRecords = 0;
                    var updateQueryGenerator = new UpdateQueryGenerator(tableName, alsoGenerateRowUid);
                    // Rows are grouped by table here, so a batch never mixes tables even when
                    // RowItems interleaves them.
                    foreach (var item in this.RowItems.Where(x => x.TableName == tableName))
                    {
                        processedRowCount++;
                        modifiedRecords++;
                        updateQueryGenerator.AddBody(updateRowName, item.IdName, item.RowID, item.Hash, item.UidName);
                        updateQueryGenerator.AddEnd(item.IdName, item.RowID);
                        if (processedRowCount == 200)
                        {
                            processedRowCount = 0;
                            var query = updateQueryGenerator.GetQuery();
                            genericDbConnection.ExecuteNonQuery(query);
                            unprocessedRowCount++;
                            updateQueryGenerator = new UpdateQueryGenerator(tableName, alsoGenerateRowUid);
                        }
                    }

                    // A table with no rows sends nothing.
                    if (modifiedRecords != 0)
                    {
                        var query = updateQueryGenerator.GetQuery();
                        if (!string.IsNullOrEmpty(query))
                        {
                            genericDbConnection.ExecuteNonQuery(query);
                            unprocessedRowCount++;
                        }
                    }
                }
                Log.InfoFormat("SaveToDB queries took {0} ms.", (DateTime.Now - startTime).TotalMilliseconds);
            }
            catch (Exception ex)
            {
                // Errors are logged, not thrown; the count reached so far is returned.
                Log.Error(ex);
            }
            return unprocessedRowCount;
        }

        public struct RowData
        {
            public string TableName { get; set; }
            public string IdName { get; set; }
            public long RowID { get; set; }

            public string UidName { get; set; }

            public string RowContent { get; set; }
            public string Hash { get; set; }
            public int DuplicateRowCount { get; set; }
            public long ComputerID { get; set; }

            /// <summary>
            /// Determines whether [is similar with] [the specified RowItem].
            /// </summary>
            /// <param name="rowData">The RowItem data.</param>
            /// <returns><c>true</c> if the specified row data is similar; otherwise, <c>false</c>.</returns>
            public bool IsSimilarWith(RowData rowData)
            {
                // Content and hash are not compared: same table, id column and id count as the
                // same record.
                return (this.TableName == rowData.TableName) && (this.IdName == rowData.IdName) && (this.RowID == rowData.RowID);
            }
        }

        /// <summary>
        /// Merge rows of the TREE table, because Custom fields are saved as different lines in there.
        /// </summary>
        public void MergeTreeRows()
        {
            var index = 0;
            // Only neighbours are compared, so rows of one record must already be next to each
            // other.
            while(index < RowItems.Count - 1)
            {
                var rowData = RowItems[index];
                bool isSimilarWithNext = rowData.IsSimilarWith(RowItems[index + 1]);
                if (isSimilarWithNext)
                {
                    // The merged row keeps the first row's identity, appends the next row's
                    // content, and leaves DuplicateRowCount at 0.
                    rowData = new RowData
                    {
                        TableName = RowItems[index].TableName,
                        IdName = RowItems[index].IdName,
                        RowID = RowItems[index].RowID,
                        UidName = RowItems[index].UidName,
                        RowContent = RowItems[index].RowContent + RowItems[index + 1].RowContent,
                        ComputerID = RowItems[index].ComputerID
                    };

                    rowData.Hash = HashCalculator.GetSha1(rowData.RowContent);
                    RowItems[index] = rowData;
                    RowItems.RemoveAt(index + 1);
                }
                else
                {
                    // The index stays put after a merge, so three rows with RowID 7 and contents
                    // a, b, c become one row with content abc before moving on.
                    index++;
                }
            }
        }

        public void DistinguishDuplicateRows()
        {
            // Sorting by hash places identical contents next to each other, which
            // UpdateDuplicateCount relies on.
            var sorted = RowItems.OrderBy(x => x.Hash).ToList();
            UpdateDuplicateCount(sorted);
            // Must run after the counts are set, since it replaces the hashes that the sort and
            // comparison used.
            UpdateHash(sorted);

            RowItems = sorted;
        }

        public void AddRange(List<RowData> newRowItems, List<string> newAffectedTables)
        {
            this.RowItems.AddRange(newRowItems);
            // Only table names not already tracked are added.
            this.AffectedTables.AddRange(newAffectedTables.Where(p => !AffectedTables.Contains(p)));
        }

        private void UpdateDuplicateCount(List<RowData> sorted)
        {
            for (int index = 1; index < sorted.Count; index++)
            {
                RowData RowItem = sorted[index];
                // Each repeat takes the previous row's count plus one, so three equal hashes
                // starting at 0 end with counts 0, 1 and 2.
                if (RowItem.Hash == sorted[index - 1].Hash)
                {
                    RowItem = new RowData
                    {
                        Hash = sorted[index].Hash,
                        IdName = sorted[index].IdName,
                        RowContent = sorted[index].RowContent,
                        RowID = sorted[index].RowID,
                        TableName = sorted[index].TableName,
                        UidName = sorted[index].UidName,
                        ComputerID = sorted[index].ComputerID,
                        DuplicateRowCount = sorted[index - 1].DuplicateRowCount + 1
                    };
                    sorted[index] = RowItem;
                }
            }
        }

        private void UpdateHash(List<RowData> sorted)
        {
            for (int index = 0; index < sorted.Count; index++)
            {
                var RowItem = new RowData
                {
                    DuplicateRowCount = sorted[index].DuplicateRowCount,
                    Hash = sorted[index].Hash,
                    IdName = sorted[index].IdName,
                    RowContent = sorted[index].RowContent,
                    RowID = sorted[index].RowID,
                    TableName = sorted[index].TableName,
                    UidName = sorted[index].UidName,
                    ComputerID = sorted[index].ComputerID,
                };

                // E.g. count 1 and content "x" are hashed as "1x"; every row is rehashed, so a row
                // with count 0 is hashed as "0x".
                string concatValueBeforeHashing = string.Concat(RowItem.DuplicateRowCount, RowItem.RowContent);
                RowItem.Hash = HashCalculator.GetSha1(concatValueBeforeHashing);
                sorted[index] = RowItem;
            }
        }
    }
}
