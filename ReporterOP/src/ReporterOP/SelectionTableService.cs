using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using Branding;
using Configuration;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using ManagedDynamicLinking;
using UnmanagedLibraries;
using SearchFilterGroupOP.Filters;

namespace ReporterOP
{
    /// <summary>
    /// Builds the session's rows in the [Selection] table from saved report targets; every insert
    /// is tagged with the same session ID and timestamp parameters so the final count can find
    /// them.
    /// </summary>
    public class SelectionTableService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string LogAddGroupToTargets = "Adding group:'{0} (ID:{1})' to targets.";
        private const string LogAddGroupToTargetsUsingQuery = "Adding group to targets using query: '{0}'.'";
        private const string LogAddGroupToTargetsUsingParameters = "Adding group to targets using parameters: paramSessionID:{0}. paramTimestamp:{1}.";
        private const string LogAddOtherComputersToTargetsUsingQuery = "Adding other computers (not into a group) to targets using query: '{0}'.'";
        private const string LogAddOtherComputersToTargetsUsingParameters = "Adding other computers (not into a group) to targets using parameters: paramSessionID:{0}. paramTimestamp:{1}.";

        private readonly LocalDomainGetterFromWmiWithCache localDomainGetterFromWmiWithCache = new LocalDomainGetterFromWmiWithCache();
        private readonly IGenericDbConnection genericDBConnection;

        public SelectionTableService(IGenericDbConnection genericDBConnection)
        {
            this.genericDBConnection = genericDBConnection;
        }

        /// <summary>
        /// Returns true only when targets is non-empty and the selection ends up with at least one
        /// matching row; any exception is logged and yields false rather than propagating.
        /// </summary>
        public bool InsertTargetsInDB(List<SingleTarget> targets, string sSessionID, DateTime dtSessionDate, string targetFilterID, string user = "")
        {
            Log.Debug(">>");
            bool result = false;

            try
            {
                if (targets != null && targets.Count > 0)
                {
                    OleDbParameter paramSessionID = new OleDbParameter("@paramSessionID", sSessionID)
                    {
                        DbType = DbType.String
                    };

                    OleDbParameter paramTimestamp = new OleDbParameter
                    {
                        ParameterName = "@paramTimestamp",
                        DbType = DbType.DateTime,
                        Value = DateTime.FromOADate(dtSessionDate.ToOADate() - 2) // 48 hours must be retrieved
                    };

                    Log.Info("Before targetFilter generation");
                    string filterQuery = string.Empty;
                    // With no saved filter, filterQuery stays empty and each insert query runs
                    // unnarrowed.
                    if (!string.IsNullOrEmpty(targetFilterID))
                    {
                        GetTargetFiltersQuery(targetFilterID, out filterQuery);
                    }

                    bool bEntireNetworkAdded = false;
                    // An entireNetwork target supersedes every other computer target, so the loop
                    // stops at the first one and the per-type pass below is skipped.
                    for (int i = 0; i < targets.Count; i++)
                    {
                        if (targets[i].Type == TargetType.EntireNetwork)
                        {
                            Log.Info("Adding as scheduled report target the entire network");
                            InsertEntireNetwork(paramSessionID, paramTimestamp, user, filterQuery);
                            bEntireNetworkAdded = true;
                            break;
                        }
                    }

                    // Single computers are only collected here and inserted together afterwards,
                    // in batches, instead of one query per computer.
                    if (!bEntireNetworkAdded)
                    {
                        List<long> compIDs = new List<long>();
                        for (int i = 0; i < targets.Count; i++)
                        {
                            switch (targets[i].Type)
                            {
                                #region Computers

                                case TargetType.Computer:
                                    {
                                        compIDs.Add(targets[i].ComputerID);
                                        break;
                                    }
                                case TargetType.Group:
                                    {
                                        // SiteID 0 means the group is not tied to a site; any
                                        // other value restricts the group query to that site.
                                        if (targets[i].SiteID == 0)
                                        {
                                            InsertGroupInDB(targets[i].Name, (int)targets[i].ComputerID, paramSessionID, paramTimestamp, filterQuery);
                                        }
                                        else
                                        {
                                            InsertGroupInSiteInDB(targets[i].Name, (int)targets[i].ComputerID, targets[i].SiteID, paramSessionID, paramTimestamp, filterQuery);
                                        }

                                        break;
                                    }

                                case TargetType.Site:
                                    {
                                        InsertSiteInDB(targets[i].Name, (int)targets[i].ComputerID, paramSessionID, paramTimestamp, filterQuery);
                                        break;
                                    }
                                case TargetType.LocalDomain:
                                    {
                                        InsertLocalDomainInDB(targets[i].Name, (int)targets[i].ComputerID, paramSessionID, paramTimestamp, filterQuery);
                                        break;
                                    }
                                case TargetType.OtherComputersGroup:
                                    {
                                        InsertOtherComputersInDB(paramSessionID, paramTimestamp, filterQuery);
                                        break;
                                    }
                                case TargetType.IPRange:
                                    {
                                        InsertComputersFromIPRangeInDB(TargetType.IPRange, targets[i].Name, paramSessionID, paramTimestamp, filterQuery);
                                        break;
                                    }
                                case TargetType.IPCIDRSubnet:
                                    {
                                        InsertComputersFromIPRangeInDB(TargetType.IPCIDRSubnet, targets[i].Name, paramSessionID, paramTimestamp, filterQuery);
                                        break;
                                    }
                                #endregion
                            }
                        }

                        if (compIDs.Count > 0)
                        {
                            Log.Info("Inserting single computers into db.");
                            InsertComputersInDB(compIDs, paramSessionID, paramTimestamp, filterQuery);
                            compIDs.Clear();
                        }
                    }

                    #region Mobile devices

                    // Mobile devices are handled independently of the computer branch, so they are
                    // added even when the entire network was chosen.
                    bool bAllMobileDevicesAdded = false;
                    for (int i = 0; i < targets.Count; i++)
                    {
                        if (targets[i].Type == TargetType.MobileDevices)
                        {
                            Log.Info("Adding as scheduled report target mobile devices");
                            InsertAllMobileDevices(paramSessionID, paramTimestamp, filterQuery);
                            bAllMobileDevicesAdded = true;
                            break;
                        }
                    }

                    if (!bAllMobileDevicesAdded)
                    {
                        // This is a fresh list; the computer list above was already emptied after
                        // its insert.
                        List<long> compIDs = new List<long>();
                        for (int i = 0; i < targets.Count; i++)
                        {
                            switch (targets[i].Type)
                            {
                                case TargetType.MobileDevice:
                                    {
                                        compIDs.Add(targets[i].ComputerID);
                                        break;
                                    }
                                case TargetType.MobileDeviceGroup:
                                    {
                                        InsertGroupInDB(targets[i].Name, (int)targets[i].ComputerID, paramSessionID, paramTimestamp, filterQuery);
                                        break;
                                    }
                                case TargetType.OtherMobileDevicesGroup:
                                    {
                                        InsertOtherMobileDevicesInDB(paramSessionID, paramTimestamp, filterQuery);
                                        break;
                                    }
                            }
                        }

                        if (compIDs.Count > 0)
                        {
                            Log.Info("Inserting single computers into db.");
                            InsertComputersInDB(compIDs, paramSessionID, paramTimestamp, filterQuery);
                            compIDs.Clear();
                        }
                    }
                    #endregion

                    // Only the session ID is used by the count query, so rows from any earlier
                    // timestamp for the same session are counted too.
                    result = ValidateSelectionTable(QueriesStrings.QRY_TRG_CountComputersInSelection, paramSessionID, paramTimestamp);
                }
                else
                {
                    Log.WarnFormat("No target to insert into db");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
            return result;
        }

        /// <summary>
        /// On the PMC product, a user with assigned sites gets only those sites; an empty site list
        /// falls back to the full network query.
        /// </summary>
        public void InsertEntireNetwork(OleDbParameter paramSessionID, OleDbParameter paramTimestamp, string user = "", string filterQuery = null)
        {
            Log.Debug(">>");

            try
            {
                string strQuery = string.Empty;
                IBranding branding = BrandingFactory.Make();
                // The session ID is embedded in the SQL text, so single quotes are doubled to keep
                // it a valid string literal, e.g. a'b becomes 'a''b'.
                string sessionCondition = string.Format("[SessionID] = '{0}'", Convert.ToString(paramSessionID.Value).Replace("'", "''"));

                if (branding.GetProductType() == ProductType.PMC)
                {
                    AuthorizationConfigurationServiceDynamicLinking service = new AuthorizationConfigurationServiceDynamicLinking();
                    string siteIds = service.GetSiteIDsForUser(user);

                    if (!String.IsNullOrEmpty(siteIds))
                    {
                        strQuery = string.Format(QueriesStrings.QRY_TRG_AddEntireNetworkPerUser, siteIds, sessionCondition);
                    }
                    else
                    {
                        strQuery = string.Format(QueriesStrings.QRY_TRG_AddEntireNetwork, sessionCondition);
                    }
                }
                else
                {
                    strQuery = string.Format(QueriesStrings.QRY_TRG_AddEntireNetwork, sessionCondition);
                }

                if (!string.IsNullOrEmpty(filterQuery))
                {
                    // The filter text starts with " AND ...", so it can only be appended to a
                    // query that ends in a WHERE clause.
                    strQuery += filterQuery;
                }
                
                Log.InfoFormat("Adding EntireNetwork to targets using query: '{0}'.'", strQuery);
                Log.InfoFormat("Adding EntireNetwork to targets using parameters: paramSessionID:{0}. paramTimestamp:{1}.",
                              paramSessionID.Value.ToString(), paramTimestamp.Value.ToString());
                InsertIntoSelectionTable(strQuery, paramSessionID, paramTimestamp);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Leaves filterQuery empty when the stored filter cannot be deserialized, so the report
        /// then runs unfiltered.
        /// </summary>
        private void GetTargetFiltersQuery(string targetFilterID, out string filterQuery)
        {
            string filterSQL = string.Empty;
            string filterAdvSQL = string.Empty;

            FilterConfigAccessor accessor = new FilterConfigAccessor();
            string filterValue = accessor.GetFilterConfig(targetFilterID);
            Log.WarnFormat("Value of filter with ID: '{0}' \r\n {1}", targetFilterID, filterValue);

            filterQuery = string.Empty;
            var target = DashFiltersValue.DeserializeFromString(filterValue);

            if (target != null)
            {
                filterSQL = target.GetQueries();

                if (!string.IsNullOrEmpty(filterSQL))
                {
                    filterSQL = string.Format(QueriesStrings.QRY_TRG_BasicFilter, filterSQL);
                    // Each filter part becomes a ComputerID IN subquery, letting basic and
                    // advanced filters be chained with AND.
                    filterSQL = string.Format(" AND (( [Computer].[ComputerID] in ({0})))", filterSQL);
                }

                if (target.IsAdvancedFilteringEnabled && !string.IsNullOrEmpty(target.AdvancedFileringSQL))
                {
                    // The advanced SQL is fetched from the native library by filter ID, not taken
                    // from AdvancedFileringSQL itself.
                    filterAdvSQL = string.Format(" AND (( [Computer].[ComputerID] in ({0})))", GetAdvancedFilteringSQL(targetFilterID));
                }

                filterQuery = filterSQL + filterAdvSQL;

                Log.InfoFormat("Adding saved filter '{0}' to preload list.", targetFilterID);
            }
            else
            {
                Log.WarnFormat("Skipping saved filter '{0}'. Invalid data.", targetFilterID);
            }
        }

        /// <summary>
        /// Returns an empty string when the native call throws; the caller still wraps that result
        /// in an IN clause.
        /// </summary>
        private string GetAdvancedFilteringSQL(string name)
        {
            Log.Debug(">>");
            string sqlQuery = string.Empty;

            try
            {
                int arraySize = 8000;
                byte[] queryStr = new byte[arraySize];
                // The buffer holds UTF-16 text, so its capacity in characters is half its byte
                // size, e.g. 8000 bytes give 4000 chars.
                int bufferSize = arraySize / 2;

                Log.InfoFormat("Calling the Sql query resolver for '{0}'.", UsefulMethods.GetDefaultAdvancedFilterName());
                ExporterLibrary.GetSqlQueryForComputersWhichMatchComputersFiltering(queryStr, ref bufferSize, name);
                Log.Info("Call made.");

                // The native call reports the needed length in bufferSize; if larger than the
                // capacity, the buffer is regrown with room for a terminating null and the call is
                // retried once.
                if (bufferSize > arraySize / 2)
                {
                    Log.InfoFormat("Insufficient buffer. Requested chars: {0}", bufferSize);
                    arraySize = (bufferSize + 1) * 2;
                    queryStr = new byte[arraySize];
                    bufferSize = arraySize / 2;
                    ExporterLibrary.GetSqlQueryForComputersWhichMatchComputersFiltering(queryStr, ref bufferSize, name);
                }

                Log.Info("Reading the buffer.");
                // The buffer is decoded in full, so trailing zero bytes must be cut at the first
                // null character.
                sqlQuery = FixStringFromEncoder(System.Text.Encoding.Unicode.GetString(queryStr));
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");

            return sqlQuery;
        }

        public void InsertAllMobileDevices(OleDbParameter paramSessionID, OleDbParameter paramTimestamp, string filterQuery = null)
        {
            Log.Debug(">>");

            try
            {
                string sessionCondition = string.Format("[SessionID] = '{0}'", Convert.ToString(paramSessionID.Value).Replace("'", "''"));
                string strQuery = string.Format(QueriesStrings.QRY_TRG_AddAllMobileDevices, sessionCondition);

                if (!string.IsNullOrEmpty(filterQuery))
                {
                    strQuery += filterQuery;
                }

                Log.InfoFormat("Adding All Mobile Devices to targets using query: '{0}'.'", strQuery);
                Log.InfoFormat("Adding All Mobile Devices to targets using parameters: paramSessionID:{0}. paramTimestamp:{1}.",
                              paramSessionID.Value.ToString(), paramTimestamp.Value.ToString());
                InsertIntoSelectionTable(strQuery, paramSessionID, paramTimestamp);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        private void InsertLocalDomainInDB(string groupName, int groupID, OleDbParameter paramSessionID, OleDbParameter paramTimestamp,
                                          string filterQuery = "")
        {
            Log.Debug(">>");
            try
            {
                // An empty name means no domain was stored with the target, so the current
                // machine's domain is matched against database groups at run time.
                if (string.IsNullOrEmpty(groupName)) 
                {
                    Log.Info("Local domain saved as target was not used at the saving time.");
                    Log.Info("Detecting system local domain name");
                    string domainName = localDomainGetterFromWmiWithCache.GetLocalDomainName();
                    
                    Log.Info("Retrieving available domain names from database.");
                    string query = QueriesStrings.QRY_GetGroups;
                    Log.InfoFormat("Getting groups from db using query: '{0}'", query);
                    DataSet ds = genericDBConnection.GetDataSet(query);

                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        bool bLocalDomainFound = false;
                        string currentDomainName = string.Empty;
                        
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            currentDomainName = Converter.ToString(row.Field<object>("Name"), "");
                            // Only the first matching group is used; later groups with the same
                            // name or first label are ignored.
                            if (AreSameDomains(domainName, currentDomainName))
                            {
                                // A missing or unreadable group ID converts to -1 and is still
                                // passed to the group insert.
                                int currentComputerGroupID = Converter.ToInt(row.Field<object>("ComputerGroupID"), -1);
                                bLocalDomainFound = true;
                                Log.InfoFormat("Local domain was found in database. Target group to be used:'{0} (ID:{1})'", currentDomainName, currentComputerGroupID);
                                InsertGroupInDB(currentDomainName, currentComputerGroupID, paramSessionID, paramTimestamp, filterQuery);
                                break;
                            }
                        }

                        if (!bLocalDomainFound)
                        {
                            Log.Info("Local domain was not found in database (probably the local domain has changed - or computers from local domain were removed from database) thus no computer will be added to database.'");
                        }
                    }
                    else
                    {
                        Log.WarnFormat("No group retrieved from database thus no computer will be inserted as target into db.");
                    }
                }
                else
                {
                    Log.InfoFormat("Local domain saved as target was valid. inserting it as group named:'{0} (ID:{1})' into db.", groupName,groupID);
                    InsertGroupInDB(groupName, groupID, paramSessionID, paramTimestamp, filterQuery);
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        private void InsertSiteInDB(string groupName, int groupId, OleDbParameter paramSessionId, OleDbParameter paramTimestamp,
                                   string filterQuery = "")
        {
            Log.Debug(">>");
            try
            {
                SetQueryAndInsertIntoSelectionTable(groupName, groupId, paramSessionId, paramTimestamp, filterQuery, QueriesStrings.QRY_TRG_AddSite);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// queriesStrings is a format with {0} for the group or site ID and {1} for the session
        /// condition.
        /// </summary>
        private void SetQueryAndInsertIntoSelectionTable(string groupName, int groupId, OleDbParameter paramSessionId, OleDbParameter paramTimestamp, string filterQuery, string queriesStrings)
        {
            string sessionCondition = string.Format("[SessionID] = '{0}'", Convert.ToString(paramSessionId.Value).Replace("'", "''"));
            string strQuery = string.Format(queriesStrings, groupId, sessionCondition);

            if (!string.IsNullOrWhiteSpace(filterQuery))
            {
                strQuery = $"{strQuery}{filterQuery}";
            }

            Log.InfoFormat(LogAddGroupToTargets, groupName, groupId, sessionCondition);
            Log.InfoFormat(LogAddGroupToTargetsUsingQuery, strQuery);
            Log.InfoFormat(LogAddGroupToTargetsUsingParameters, paramSessionId.Value.ToString(), paramTimestamp.Value.ToString());
            InsertIntoSelectionTable(strQuery, paramSessionId, paramTimestamp);
        }

        private void InsertGroupInSiteInDB(string groupName, int groupId, int siteId, OleDbParameter paramSessionID, OleDbParameter paramTimestamp,
                                    string filterQuery = "")
        {
            Log.Debug(">>");
            try
            {
                string sessionCondition = string.Format("[SessionID] = '{0}'", Convert.ToString(paramSessionID.Value).Replace("'", "''"));
                string strQuery = string.Format(QueriesStrings.QRY_TRG_AddGroupInSite, groupId, siteId, sessionCondition);

                if (!string.IsNullOrWhiteSpace(filterQuery))
                {
                    strQuery = $"{strQuery}{filterQuery}";
                }

                Log.InfoFormat(LogAddGroupToTargets, groupName, groupId, sessionCondition);
                Log.InfoFormat(LogAddGroupToTargetsUsingQuery, strQuery);
                Log.InfoFormat(LogAddGroupToTargetsUsingParameters, paramSessionID.Value.ToString(), paramTimestamp.Value.ToString());
                InsertIntoSelectionTable(strQuery, paramSessionID, paramTimestamp);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        private void InsertGroupInDB(string groupName, int groupID, OleDbParameter paramSessionID, OleDbParameter paramTimestamp,
                                    string filterQuery = "")
        {
            Log.Debug(">>");
            try
            {
                SetQueryAndInsertIntoSelectionTable(groupName, groupID, paramSessionID, paramTimestamp, filterQuery, QueriesStrings.QRY_TRG_AddGroup);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        private void InsertOtherComputersInDB(OleDbParameter paramSessionID, OleDbParameter paramTimestamp, string filterQuery = "")
        {
            Log.Debug(">>");
            try
            {
                string sessionCondition = string.Format("[SessionID] = '{0}'", Convert.ToString(paramSessionID.Value).Replace("'", "''"));
                string strQuery = string.Format(QueriesStrings.QRY_TRG_OtherComputers, sessionCondition);

                if (!string.IsNullOrWhiteSpace(filterQuery))
                {
                    strQuery = $"{strQuery}{filterQuery}";
                }

                Log.InfoFormat(LogAddOtherComputersToTargetsUsingQuery, strQuery);
                Log.InfoFormat(LogAddOtherComputersToTargetsUsingParameters, paramSessionID.Value.ToString(), paramTimestamp.Value.ToString());
                InsertIntoSelectionTable(strQuery, paramSessionID, paramTimestamp);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        private void InsertOtherMobileDevicesInDB(OleDbParameter paramSessionID, OleDbParameter paramTimestamp, string filterQuery = "")
        {
            Log.Debug(">>");
            try
            {
                string sessionCondition = string.Format("[SessionID] = '{0}'", Convert.ToString(paramSessionID.Value).Replace("'", "''"));
                string strQuery = string.Format(QueriesStrings.QRY_TRG_OtherMobileDevices, sessionCondition);

                if (!string.IsNullOrEmpty(filterQuery))
                {
                    strQuery += filterQuery;
                }

                Log.InfoFormat("Adding other mobile devices (not into a group) to targets using query: '{0}'.'", strQuery);
                Log.InfoFormat("Adding other mobile devices (not into a group) to targets using parameters: paramSessionID:{0}. paramTimestamp:{1}.",
                              paramSessionID.Value.ToString(), paramTimestamp.Value.ToString());
                InsertIntoSelectionTable(strQuery, paramSessionID, paramTimestamp);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        private void InsertComputersFromIPRangeInDB(TargetType tType, 
                                                             string IPRange,
                                                            OleDbParameter paramSessionID,
                                                            OleDbParameter paramTimestamp, 
                                                            string filterQuery = "")
        {
            Log.Debug(">>");
            try
            {
                string fromAddress = string.Empty;
                UInt32 fromAddressNumeric = 0;
                string toAddress = string.Empty;
                UInt32 toAddressNumeric = 0;

                if (UtilsOP.GetLimitsFromIPRange(tType == TargetType.IPCIDRSubnet, IPRange, out fromAddress, out fromAddressNumeric, out toAddress, out toAddressNumeric))
                {
                    string sessionCondition = string.Format("[SessionID] = '{0}'", Convert.ToString(paramSessionID.Value).Replace("'", "''"));
                    string strQuery = string.Empty;

                    string[] ipsFrom = fromAddress.Split('.');
                    string[] ipsTo = toAddress.Split('.');
                    // Only dotted four-part addresses are inserted; other forms, including IPv6
                    // ranges, end up in the warning branch.
                    if (ipsFrom.Count() == 4 && ipsTo.Count() == 4)
                    {
                        if (!string.IsNullOrEmpty(filterQuery))
                        {
                            strQuery = string.Format(QueriesStrings.QRY_TRG_SQL_AddIPRange, sessionCondition, UtilsOP.IPAddressToInt(fromAddress), UtilsOP.IPAddressToInt(toAddress), filterQuery);
                        }
                        else
                        {
                            // The query format always expects a fourth argument, so a single space
                            // stands in when there is no filter.
                            strQuery = string.Format(QueriesStrings.QRY_TRG_SQL_AddIPRange, sessionCondition, UtilsOP.IPAddressToInt(fromAddress), UtilsOP.IPAddressToInt(toAddress), " ");
                        }

                        Log.InfoFormat("Adding IP Range:'{0}' to targets.", IPRange);
                        Log.InfoFormat("Adding IP Range to targets using query: '{0}'.'", strQuery);
                        Log.InfoFormat("Adding IP Range to targets using parameters: paramSessionID:{0}. paramTimestamp:{1}.",
                                        paramSessionID.Value.ToString(), paramTimestamp.Value.ToString());
                        InsertIntoSelectionTable(strQuery, paramSessionID, paramTimestamp);
                    }
                    else
                    {
                        Log.WarnFormat("IP Range 'From' or 'To' address is invalid.");
                    }
                }
                else
                {
                    Log.WarnFormat("Failed to retrieve the IP range limits from current target: {0}.", IPRange);
                }

            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Returns 0 on failure; errors are logged and never reach the caller, so one failed insert
        /// does not stop the others.
        /// </summary>
        private int InsertIntoSelectionTable(string insertQuery, OleDbParameter paramSessionID, OleDbParameter paramTimestamp)
        {
            int nRecordsAffected = 0;
            try
            {
                nRecordsAffected = genericDBConnection.ExecuteNonQuery(insertQuery, paramSessionID, paramTimestamp);
                Log.InfoFormat("{0} computers added into [Selection] table.", nRecordsAffected);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return nRecordsAffected;
        }

        /// <summary>
        /// Consumes compIDs: IDs are removed as they are used, so the list is empty on return.
        /// </summary>
        private void InsertComputersInDB(List<long> compIDs, OleDbParameter paramSessionID, OleDbParameter paramTimestamp, string filterQuery = "")
        {
            Log.Debug(">>");
            try
            {
                while (compIDs.Count > 0)
                {
                    string compIDQuery = string.Empty;
                    string sessionCondition = string.Format("[SessionID] = '{0}'", Convert.ToString(paramSessionID.Value).Replace("'", "''"));

                    // At most 10 IDs go into each query, joined with OR, e.g. 23 IDs run as three
                    // inserts of 10, 10 and 3.
                    for (int j = 0, max = Math.Min(10, compIDs.Count); j < max; j++)
                    {
                        if (string.IsNullOrEmpty(compIDQuery))
                        {
                            compIDQuery = string.Format("([Computer].[ComputerID]={0})", compIDs[0]);
                        }
                        else
                        {
                            compIDQuery = string.Format("{0} OR ([Computer].[ComputerID]={1})", compIDQuery, compIDs[0]);
                        }

                        compIDs.RemoveAt(0);
                    }

                    string strQuery = string.Format(QueriesStrings.QRY_TRG_AddComputer, compIDQuery, sessionCondition);

                    if (!string.IsNullOrEmpty(filterQuery))
                    {
                        strQuery += filterQuery;
                    }

                    Log.InfoFormat("Adding computers to targets using query: '{0}'.'", strQuery);
                    Log.InfoFormat("Adding computers to targets using parameters: paramSessionID:{0}. paramTimestamp:{1}.",
                                    paramSessionID.Value.ToString(), paramTimestamp.Value.ToString());
                    InsertIntoSelectionTable(strQuery, paramSessionID, paramTimestamp);
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Debug("<<");
        }

        public bool ValidateSelectionTable(string validationQuery, OleDbParameter paramSessionID, OleDbParameter paramTimestamp)
        {
            bool result = false;

            try
            {
                // A null or non-numeric scalar converts to 0, which counts as an empty selection.
                int count = Converter.ToInt(genericDBConnection.ExecuteScalar(validationQuery, paramSessionID), 0);
                if (count > 0)
                {
                    Log.InfoFormat("[Selection] table contains: {0} computers.", count);
                    result = true;
                }
                else
                {
                    Log.WarnFormat("[Selection] table contains no computer matching current session.");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return result;
        }

        private static string FixStringFromEncoder(string stringToBeFixed)
        {
            string result = stringToBeFixed;

            try
            {
                int count = stringToBeFixed.IndexOf('\0');
                // Without a null character IndexOf returns -1, Substring throws, and the original
                // string is returned unchanged.
                result = stringToBeFixed.Substring(0, count);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Domains match when equal ignoring case or when their first dot-separated labels match,
        /// e.g. corp.local and CORP.example; a null name makes the comparison return false.
        /// </summary>
        private static bool AreSameDomains(string domain1, string domain2)
        {
            try
            {
                if (domain1.ToLower() == domain2.ToLower())
                {
                    return true;
                }

                string[] arrayDomain1 = domain1.Split('.');
                string[] arrayDomain2 = domain2.Split('.');

                if (arrayDomain1.Length > 0 && arrayDomain2.Length > 0 && arrayDomain1[0].ToLower() == arrayDomain2[0].ToLower())
                {
                    return true;
                }
                return false;
            }
            catch(Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

    }
}
