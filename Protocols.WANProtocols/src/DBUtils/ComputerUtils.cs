/*
 * Database helpers used during WAN agent registration; each call opens its own gateway from the
 * base class. UpdateComputer writes a new IP and clears IsLicensed for one computer, logging any
 * failure and returning false. AddComputerToWANGroup finds the hidden group named after the
 * remote-agents node's display name and checks whether the computer already belongs to it. It
 * inserts a membership row only when none exists, so repeated calls leave one row. Every failure
 * is logged and swallowed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Logging;
using HubBetweenProducts.UI;

namespace Protocols.WANProtocols.DBUtils
{
    public class ComputerUtils : SqlGatewayUtils
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static bool UpdateComputer(long computerId, string ipAddress)
        {
            try
            {
                var sqlGateway = CreateSqlGateway();
                // The ID is a long, so formatting it inline yields only digits; the IP goes
                // through a positional parameter, with null replaced by an empty string.
                string query = String.Format("UPDATE Computer SET IP = ?, IsLicensed = 0 WHERE ComputerID = {0} ", computerId);
                sqlGateway.ExecuteNonQuery(query, new OleDbParameter[] { new OleDbParameter("IP", ipAddress ?? string.Empty) });

            }
            catch (Exception e)
            {
                Log.Error(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Add computer to WAN group
        /// </summary>
        public static void AddComputerToWANGroup(long computerId)
        {
            Log.Debug(">>");

            try
            {
                var databaseGateway = CreateSqlGateway();
                var wandGroupName = SpecialComputerTreeNodeHelper.GetDisplayName(SpecialComputerTreeNode.RemoteAgentsID);
                // Only invisible groups match; when none carries this name the computer is left
                // without a WAN group.
                string query = "SELECT * FROM ComputerGroup WHERE Name = ? AND IsInvisible = 1";
                System.Data.DataSet ds = databaseGateway.GetDataSet(query, new OleDbParameter[] { new OleDbParameter("Name", wandGroupName ?? string.Empty) });
                if (ds.Tables[0].Rows.Count == 0)
                {
                    Log.Debug("WAN group does not exist. Nothing to do.");
                    return;
                }

                // Only the first matching row is used. ComputerGroupID must hold an int, or
                // Field<int> throws into the catch below.
                int wanGroupId = ds.Tables[0].Rows[0].Field<int>("ComputerGroupID");

                query = String.Format("SELECT * FROM ComputerToGroup WHERE ComputerGroupID = {0} AND ComputerID = {1}", wanGroupId, computerId);
                ds = databaseGateway.GetDataSet(query);
                // An existing membership skips the insert, so a repeated registration adds no
                // duplicate row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Log.Debug("Computer already in WAN group. Nothing to do.");
                    return;
                }

                query = string.Format("INSERT INTO ComputerToGroup (ComputerGroupID, ComputerID) VALUES ({0}, {1})", wanGroupId, computerId);
                databaseGateway.ExecuteNonQuery(query);
                Log.DebugFormat("Computer {0} added to group {1}", computerId, wanGroupId);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Debug("<<");
            }
        }
    }
}
