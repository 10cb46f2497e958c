/*
 * Copies each computer-based table's ActualHash into SentHash with one UPDATE per value of
 * DataSyncUtils.ComputerBasedTableNames, optionally narrowed by a per-table condition filled with
 * this computer's ID. After all tables are done, it has DBPostProcessorDynamicLinking write
 * deleted-record hashes under the SentHash name for the same computer.
 */
using HubBetweenProducts;
using ManagedDynamicLinking;
using System;
using System.Data.OleDb;

namespace DataCentralizationDBAndDisk
{
    class ActualAndSentHashGenerator
    {
        #region Constants

        const string IDS_UpdateSentHash =
            "UPDATE [{0}] SET [SentHash] = [ActualHash]";

        #endregion

        #region Fields

        readonly Dependency.ISqlGateway sqlGateway;
        readonly long computerID;

        #endregion

        #region Construction

        public ActualAndSentHashGenerator(Dependency.ISqlGateway sqlGateway, long computerID)
        {
            this.sqlGateway = sqlGateway;
            this.computerID = computerID;
        }

        #endregion

        #region Public methods

        public void UpdateSentHashForComputerBasedTables()
        {
            foreach (DataSyncUtils.ComputerBasedTableNames computerBasedTableName in Enum.GetValues(typeof(DataSyncUtils.ComputerBasedTableNames)))
            {
                string extraCondition;
                // TryGetValue leaves extraCondition null when the table has no entry, so that
                // table is updated unfiltered. The condition is appended directly after the SET
                // clause, so it must carry its own leading space and clause keyword.
                DataSyncUtils.ExtraConditionForComputerBasedTables.TryGetValue(computerBasedTableName, out extraCondition);
                if (!string.IsNullOrEmpty(extraCondition))
                {
                    extraCondition = string.Format(extraCondition, computerID);
                }

                string updateQuery = string.Format(IDS_UpdateSentHash, computerBasedTableName.ToString("")) + extraCondition;
                sqlGateway.ExecuteNonQuery(updateQuery);
            }

            DBPostProcessorDynamicLinking dbPostProcessorDynamicLinking = new DBPostProcessorDynamicLinking();
            dbPostProcessorDynamicLinking.GenerateAndWriteHashesForDeletedRecords(computerID, "SentHash");
        }

        #endregion
    }
}
