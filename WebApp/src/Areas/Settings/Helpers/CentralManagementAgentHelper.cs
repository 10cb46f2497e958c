/*
 * Loads central management agent rows into a static list through a raw SQL query on a shared
 * Entity Framework context. It then writes that list back through an injected SQL gateway.
 * RetrieveCentralManagementAgentFromDB must run first, because StoreCentralManagementAgentToDB
 * works only on the list it fills. The list and the context are static, so every instance and
 * caller shares them. For each stored agent the gateway counts rows matching the agent uid: an
 * agent with no row is inserted with all its fields, and an existing one only has its last-request
 * time updated. Both methods log exceptions and return false rather than throwing.
 */
using Logging;
using ScanResultsDatabase.EntityFramework;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using WebApp.Areas.Settings.SettingsResources;
using WebApp.Models;
using Dependency;
using System.Reflection;

namespace WebApp.Areas.Settings.Helpers
{
    public class CentralManagementAgentHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISqlGateway sqlGateway;
        /// <summary>
        /// Created once when the type is first used, and replaced by
        /// StoreCentralManagementAgentToDB; RetrieveCentralManagementAgentFromDB queries whichever
        /// context is current at the time.
        /// </summary>
        private static ScanResultsEntities dorvalixContext = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();

        public CentralManagementAgentHelper(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        /// <summary>
        /// Shared by all instances. It stays null until the first query completes, and keeps its
        /// previous value if a later query throws.
        /// </summary>
        private static List<CentralManagementAgent> centralManagementAgentTable;
        /// <summary>
        /// Returns true only when the query yields at least one row. An empty result still replaces
        /// the list with an empty one and returns false. An exception is logged and returns false.
        /// </summary>
        public static bool RetrieveCentralManagementAgentFromDB()
        {
            bool success = false;
            try
            {
                centralManagementAgentTable = dorvalixContext.Database.SqlQuery<CentralManagementAgent>(InternalStrings.SQL_GetCentralManagementAgent).ToList<CentralManagementAgent>();
                if (centralManagementAgentTable != null)
                {
                    if (centralManagementAgentTable.Count > 0)
                        success = true;
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return success;
        }

        /// <summary>
        /// Returns false without touching the database when nothing has been loaded.
        /// forceFullDataResync affects only inserted agents, whose full-data timestamp becomes the
        /// current local time; agents that already have a row keep whatever is stored.
        /// </summary>
        public bool StoreCentralManagementAgentToDB(bool forceFullDataResync = false)
        {
            bool success = false;
            try
            {
                if (centralManagementAgentTable != null)
                {
                    // A fresh context replaces the shared one before the loop. The loop itself
                    // writes only through sqlGateway, so the new context serves later retrieval
                    // calls.
                    dorvalixContext = ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();
                    foreach (CentralManagementAgent item in centralManagementAgentTable)
                    {
                        int resultCount = sqlGateway.GetField<int>(InternalStrings.SQL_CountRegisteredSites, string.Empty, new OleDbParameter("@paramID", item.CentralManagementAgentUid));
                        // A zero count means the uid has no row yet, so the agent is inserted; any
                        // other count, including more than one, takes the update branch.
                        if (resultCount == 0)
                        {
                            // Null Description, Location, Name, LastSyncTime, SyncErrorMessage and
                            // full-data timestamp are sent as DBNull. Other null fields are passed as they are.
                            sqlGateway.ExecuteNonQuery((InternalStrings.SQL_CentralManagementAgent_Insert), new OleDbParameter("@AgentUid", item.CentralManagementAgentUid),
                                                                                                            new OleDbParameter("@Description", item.Description ?? (object)DBNull.Value),
                                                                                                            new OleDbParameter("@EditTimeStamp", item.EditTimeStamp),
                                                                                                            new OleDbParameter("@IsTrialLicense", item.IsTrialLicense),
                                                                                                            new OleDbParameter("@LastSyncTime", item.LastSyncTime ?? (object)DBNull.Value),
                                                                                                            new OleDbParameter("@Latitude", item.Latitude),
                                                                                                            new OleDbParameter("@LicensedNumberOfNodes", item.LicensedNumberOfNodes),
                                                                                                            new OleDbParameter("@LicenseExpiryDate", item.LicenseExpiryDate),
                                                                                                            new OleDbParameter("@Location", item.Location ?? (object)DBNull.Value),
                                                                                                            new OleDbParameter("@Longitude", item.Longitude),
                                                                                                            new OleDbParameter("@Name", item.Name ?? (object)DBNull.Value),
                                                                                                            new OleDbParameter("@RemainingLicenses", item.RemainingLicenses),
                                                                                                            new OleDbParameter("@SyncErrorMessage", item.SyncErrorMessage ?? (object)DBNull.Value),
                                                                                                            new OleDbParameter("@TotalNumberOfNodes", item.TotalNumberOfNodes),
                                                                                                            new OleDbParameter("@TimestampOfFullDataRequest", forceFullDataResync ? DateTime.Now : item.TimestampOfFullDataRequest ?? (object)DBNull.Value));
                        }
                        else // update only the required fields (in current UI version) in the existing CMAs
                        {
                            // Only the uid is passed, so none of the agent's other loaded fields
                            // are written for an existing row.
                            sqlGateway.ExecuteNonQuery(InternalStrings.SQL_UpdateTimeOfLastRequest, new OleDbParameter("@paramID", item.CentralManagementAgentUid));
                        }
                    }
                    // Reached after every agent is handled, including when the list is empty. An
                    // exception part-way leaves the remaining agents unprocessed, and the method
                    // returns false.
                    success = true;
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return success;
        }
    }
}
