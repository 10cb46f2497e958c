/*
 * Builds the hardware section of a dashboard from scan results held in a database, always scoped
 * to one application user session ID. Category counts feed the category list, GetHardwareData
 * turns one category's rows into display items, and the detail methods build label and value pairs
 * for a selected item. Affected and unaffected computer lists come from a static map that ties
 * each category to two SQL texts and to flags that say which SQL parameters to bind. Callers pass
 * the selected item as a positional list of strings, and every method that reads it uses the same
 * slots: [1] name, [2] vendor, [3] size or type text, [4] device type or ID. Every query opens a
 * fresh database context through the ScanResultsContext property, so no context is shared between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using WebApp.Areas.Dashboard.DashboardResources.Hardware;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.Hardware;
using WebApp.Models;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;
using DashboardHardwareEnums = WebApp.Areas.Dashboard.Models.Hardware.DashboardHardwareEnums;

namespace WebApp.Areas.Dashboard.Helpers
{
    /// <summary>
    /// Every member is static. The only state shared between calls is the read-only category map
    /// and the logger, and neither is changed after type initialisation.
    /// </summary>
    public class DashboardHardwareHelper
    {     
        #region private fields

        private const string ApplicationUserSessionIdSqlParamName = "@paramApplicationUserSessionID";
        private const string NameSqlParamName = "@paramName";
        private const string VendorSqlParamName = "@paramVendor";
        private const string SizeSqlParamName = "@paramSize";
        private const string DeviceTypeSqlParamName = "@paramDeviceType";
        /// <summary>
        /// Both the device type and the hardware ID parameter take their value from
        /// filterValues[4]. Only the category's query model decides which of the two names is
        /// bound.
        /// </summary>
        private const string  HardwareDeviceIdSqlParamName = "@paramHardwareDeviceID";

        /// <summary>
        /// Each access creates a new context, so requests do not share one.
        /// </summary>
        private static ScanResultsEntities ScanResultsContext
        {
            get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); }
        }

        /// <summary>
        /// Maps each category to the queries for computers that have or lack a device, and to the
        /// SQL parameters those queries expect. Only categories that set
        /// AdditionalConditionVendorFieldName get a vendor condition put into their query text.
        /// </summary>
        private static readonly Dictionary<DashboardHardwareEnums.HardwareCategoryType, HardwareCategoryTypeQueryModel> CategoryTypeQueryModels = new Dictionary<DashboardHardwareEnums.HardwareCategoryType, HardwareCategoryTypeQueryModel>
        {
            {
                 DashboardHardwareEnums.HardwareCategoryType.DisplayAdapters,
                 new HardwareCategoryTypeQueryModel
                 {
                     AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByDisplayAdapters,
                     NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByDisplayAdapters,
                     NameParamExists = true,
                     VendorParamExists = true
                 }
             },
            {
                DashboardHardwareEnums.HardwareCategoryType.LocalDrives,
                new HardwareCategoryTypeQueryModel
                {
                    AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByDrives,
                    NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByDrives,
                    NameParamExists = true
                }
            },
             {
                DashboardHardwareEnums.HardwareCategoryType.Memory,
                new HardwareCategoryTypeQueryModel
                {
                    AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByMemories,
                    NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByMemories,
                    NameParamExists = true
                }
            },
             {
                DashboardHardwareEnums.HardwareCategoryType.Motherboards,
                new HardwareCategoryTypeQueryModel
                {
                    AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByMotherboards,
                    NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByMotherboards,
                    NameParamExists = true
                }
            },
              {
                DashboardHardwareEnums.HardwareCategoryType.NetworkDevices,
                new HardwareCategoryTypeQueryModel
                {
                    AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByNetworkDevices,
                    NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByNetworkDevices,
                    AdditionalConditionVendorFieldName = "[WMINet].[Vendor]",
                    NameParamExists = true,
                    VendorParamExists = true,
                    DeviceTypeParamExists = true
                }
            },
               {
                DashboardHardwareEnums.HardwareCategoryType.OtherDevices,
                new HardwareCategoryTypeQueryModel
                {
                    AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByOtherDevices,
                    NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByOtherDevices,
                    HardwareIdParamExists = true
                }
            },
               {
                DashboardHardwareEnums.HardwareCategoryType.Processors,
                new HardwareCategoryTypeQueryModel
                {
                    AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByProcessors,
                    NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByProcessors,
                    NameParamExists = true
                }
            },
                 {
                DashboardHardwareEnums.HardwareCategoryType.StorageDevices,
                new HardwareCategoryTypeQueryModel
                {
                    AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByStorageDevices,
                    NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByStorageDevices,
                    AdditionalConditionVendorFieldName = "[Manufacturer]",
                    NameParamExists = true,
                    VendorParamExists = true,
                    SizeParamExists = true
                }
            },
                {
                DashboardHardwareEnums.HardwareCategoryType.USBDevices,
                new HardwareCategoryTypeQueryModel
                {
                    AffectedComputersQuery = HardwareQueries.QRY_GetAffectedByUSBDevices,
                    NotAffectedComputersQuery = HardwareQueries.QRY_GetNotAffectedByUSBDevices,
                    NameParamExists = true,
                    VendorParamExists = true
                }
            }
        };

        #endregion

        #region public methods

        /// <summary>
        /// Unknown categories get the generic hardware icon.
        /// </summary>
        public static string GetHardwareItemCssStyle(DashboardHardwareEnums.HardwareCategoryType hardwareCategoryType)
        {
            // OtherDevices and the default branch return the same class string, so an unmapped
            // category is drawn with the OtherDevices icon.
            switch (hardwareCategoryType)
            {
                case DashboardHardwareEnums.HardwareCategoryType.NetworkDevices:
                    return "ico ico-network-devices ico-blue";
                case DashboardHardwareEnums.HardwareCategoryType.USBDevices:
                    return "ico ico-usb ico-blue";
                case DashboardHardwareEnums.HardwareCategoryType.Processors:
                    return "ico ico-processor ico-blue";
                case DashboardHardwareEnums.HardwareCategoryType.StorageDevices:
                    return "ico ico-storage ico-blue";
                case DashboardHardwareEnums.HardwareCategoryType.DisplayAdapters:
                    return "ico ico-display ico-blue";
                case DashboardHardwareEnums.HardwareCategoryType.Motherboards:
                    return "ico ico-motherbaord ico-blue";
                case DashboardHardwareEnums.HardwareCategoryType.OtherDevices:
                    return "ico ico-hardware ico-blue";
                case DashboardHardwareEnums.HardwareCategoryType.LocalDrives:
                    return "ico ico-hardisk-or-drive ico-blue";
                case DashboardHardwareEnums.HardwareCategoryType.Memory:
                    return "ico ico-memory ico-blue";
                default:
                    return "ico ico-hardware ico-blue";
            }
        }

        /// <summary>
        /// isSingleSelection picks which of the two count queries runs, and the session ID is its
        /// only parameter. DBGetter maps each result row to a HardwareCategoryType that carries
        /// Type and ItemCount.
        /// </summary>
        public static List<HardwareCategoryType> GetHardwareTypes(int applicationUserSessionID, bool isSingleSelection)
        {
            // The list starts empty and only receives the sorted rows, so its order is the Type
            // order set by OrderBy.
            var hardwareCategoryTypes = new List<HardwareCategoryType>();

            // The counts query is run for the current session. Categories with no items are
            // dropped, and the rest are sorted by Type.
            var categoriesCountTypes = DBGetter.GetList<HardwareCategoryType>(ScanResultsContext, isSingleSelection ? HardwareQueries.QRY_CountHWCategoriesSingleSelection : HardwareQueries.QRY_CountHWCategories, new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID))
                .OrderBy(p => p.Type).ToList();
           
               hardwareCategoryTypes.AddRange(categoriesCountTypes);

            // Filtering after sorting keeps the Type order. Rows with a count of zero or less are
            // removed, so an empty session gives an empty list and not a list of zero-count
            // categories.
            hardwareCategoryTypes = hardwareCategoryTypes.Where(p => p.ItemCount > 0).ToList();

            return hardwareCategoryTypes;
        }

        /// <summary>
        /// Returns the List&lt;HardwareItem&gt; built by GetHardwareData, typed as objects. The
        /// rows are already de-duplicated and numbered, and their display text is already
        /// converted.
        /// </summary>
        public static IEnumerable<object> GetHardwareList(DashboardHardwareEnums.HardwareCategoryType hardwareType, int applicationUserSessionID, bool isSingleSelection)
        {
            return GetHardwareData(hardwareType, applicationUserSessionID, isSingleSelection);
        }


        /// <summary>
        /// The common fields (type or class, and vendor) are always added. Device-specific fields
        /// are looked up only for a single selection.
        /// </summary>
        public static List<DashboardDetailItemField> GetHardwareDetailFields(long type, List<string> filterValues, bool isSingleSelection, int applicationUserSessionID)
        {
            // The common fields always come first, so the detail view lists type or device class,
            // then vendor, then the device-specific fields.
            var fields = new List<DashboardDetailItemField>();

            // The common helper checks filterValues.Count before each index, but the
            // device-specific helpers index it directly. A single selection therefore needs [1]
            // for most categories, [2] and [3] for storage devices and [4] for network devices, or
            // the list indexer throws.
            fields.AddRange(GetHardwareCommonDetailFields(type, filterValues));

            if (isSingleSelection)
            {
                // The long is cast to the enum without a range check. A value that matches no case
                // adds nothing after the common fields.
                switch ((DashboardHardwareEnums.HardwareCategoryType) type)
                {
                    case DashboardHardwareEnums.HardwareCategoryType.DisplayAdapters:
                        fields.AddRange(GetDisplayAdapterDetailFields(filterValues, applicationUserSessionID));
                        break;
                    case DashboardHardwareEnums.HardwareCategoryType.LocalDrives:
                        fields.AddRange(GetLocalDrivesDetailFields(filterValues, applicationUserSessionID));
                        break;
                    case DashboardHardwareEnums.HardwareCategoryType.Memory:
                        // Memory is the only category whose detail lookup ignores the selected
                        // item's values and uses the session alone.
                        fields.AddRange(GetMemoryDetailFields(applicationUserSessionID));
                        break;
                    case DashboardHardwareEnums.HardwareCategoryType.Motherboards:
                        fields.AddRange(GetMotherboardDetailFields(filterValues, applicationUserSessionID));
                        break;
                    case DashboardHardwareEnums.HardwareCategoryType.NetworkDevices:
                        fields.AddRange(GetNetworkDeviceDetailFields(filterValues, applicationUserSessionID));
                        break;
                    case DashboardHardwareEnums.HardwareCategoryType.OtherDevices:
                        fields.AddRange(GetOtherDeviceDetailFields(filterValues, applicationUserSessionID));
                        break;
                    case DashboardHardwareEnums.HardwareCategoryType.Processors:
                        fields.AddRange(GetProcessorDetailFields(filterValues, applicationUserSessionID));
                        break;
                    case DashboardHardwareEnums.HardwareCategoryType.StorageDevices:
                        // The storage helper may overwrite filterValues[2] with an empty string.
                        // The list object belongs to the caller, so the caller sees that change
                        // after this method returns.
                        fields.AddRange(GetStorageDeviceDetailFields(filterValues, applicationUserSessionID));
                        break;
                    case DashboardHardwareEnums.HardwareCategoryType.USBDevices:
                        fields.AddRange(GetUSBDeviceDetailFields(filterValues, applicationUserSessionID));
                        break;
                }
            }

            return fields;
        }
   

        /// <summary>
        /// Casts the int to the category enum without checking it. A value missing from
        /// CategoryTypeQueryModels returns an empty list and does not throw.
        /// </summary>
        public static List<object> GetHardwareAffectedComputers(
            int entryType, 
            List<string> filterValues, 
            int applicationUserSessionID)
        {
            // Cast<object>().ToList() copies the ComputerDetails rows into a new list of objects.
            // The caller gets a List<object> whatever sequence type DBGetter returns.
            return GetHardwareAffectedComputers(
                (DashboardHardwareEnums.HardwareCategoryType) entryType, 
                filterValues, 
                applicationUserSessionID)
                    .Cast<object>().ToList();
        }

        /// <summary>
        /// Mirrors GetHardwareAffectedComputers. The only difference is that the private overload
        /// uses each category's NotAffectedComputersQuery.
        /// </summary>
        public static List<object> GetHardwareUnaffectedComputers(
            int entryType, 
            List<string> filterValues, 
            int applicationUserSessionID)
        {
            return GetHardwareUnaffectedComputers(
                (DashboardHardwareEnums.HardwareCategoryType)entryType, 
                filterValues, 
                applicationUserSessionID)
                    .Cast<object>().ToList();
        }

        #endregion

        #region private methods

        /// <summary>
        /// The checks run in a fixed order: category lookup, then null, then length. That order is
        /// why an unmapped category with a null list returns empty and does not throw.
        /// </summary>
        private static IEnumerable<ComputerDetails> GetHardwareAffectedComputers(
            DashboardHardwareEnums.HardwareCategoryType hardwareCategoryType,
            IList<string> filterValues,
            int applicationUserSessionId)
        {
            // Categories not in the map return an empty list before filterValues is checked, so a
            // null list is accepted for them.
            if (!CategoryTypeQueryModels.ContainsKey(hardwareCategoryType))
            {
                return Enumerable.Empty<ComputerDetails>();
            }

            if (filterValues == null)
            {
                throw new ArgumentNullException("filterValues");
            } 
           
            // Values are read by position: [1] name, [2] vendor, [3] size, [4] device type or
            // hardware ID. At least five are needed because [4] may be read.
            if (filterValues.Count <= 4)
            {
                // A list of five or more values passes this check even when the category reads
                // fewer slots. For example, DisplayAdapters reads only [1] and [2] but still needs
                // five entries.
                throw new ArgumentOutOfRangeException("filterValues");
            }

            // The indexer is safe to use because ContainsKey has already confirmed that the key is
            // present.
            var hardwareCategoryQueryModel = CategoryTypeQueryModels[hardwareCategoryType];

            // The query text and the parameter list are built separately from the same model and
            // values. For a vendor-conditioned category with a blank vendor, the text leaves out
            // @paramVendor, but VendorParamExists still adds that parameter.
            var sqlQuery = CreateHardwareCategoryTypeSqlQuery(
                        hardwareCategoryQueryModel.AffectedComputersQuery,
                        hardwareCategoryQueryModel,
                        filterValues);

            // The parameters are built after the text, but they do not depend on it. Only the
            // model flags and filterValues decide what is bound.
            var sqlParameters = CreateHardwareCategoryTypeSqlParameters(
                hardwareCategoryQueryModel,
                filterValues,
                applicationUserSessionId);

            // A new context is taken from ScanResultsContext for this one query. ToArray is used
            // because DBGetter takes the parameters as an array.
            return DBGetter.GetList<ComputerDetails>(ScanResultsContext, sqlQuery, sqlParameters.ToArray());
        }

        /// <summary>
        /// Same steps as the affected version, with the same guards, the same positional rules and
        /// the same parameter set. Only the base query differs.
        /// </summary>
        private static IEnumerable<ComputerDetails> GetHardwareUnaffectedComputers(
            DashboardHardwareEnums.HardwareCategoryType hardwareCategoryType,
            IList<string> filterValues,
            int applicationUserSessionId)
        {
            // Categories not in the map return an empty list before filterValues is checked, so a
            // null list is accepted for them.
            if (!CategoryTypeQueryModels.ContainsKey(hardwareCategoryType))
            {
                return Enumerable.Empty<ComputerDetails>();
            }

            if (filterValues == null)
            {
                throw new ArgumentNullException("filterValues");
            }

            // Same length rule as in the affected version, because
            // CreateHardwareCategoryTypeSqlParameters may read filterValues[4].
            if (filterValues.Count <= 4)
            {
                throw new ArgumentOutOfRangeException("filterValues");
            }

            var hardwareCategoryQueryModel = CategoryTypeQueryModels[hardwareCategoryType];

            // Passing NotAffectedComputersQuery here is the only point where this method differs
            // from GetHardwareAffectedComputers.
            var sqlQuery = CreateHardwareCategoryTypeSqlQuery(
                        hardwareCategoryQueryModel.NotAffectedComputersQuery,
                        hardwareCategoryQueryModel,
                        filterValues);

            var sqlParameters = CreateHardwareCategoryTypeSqlParameters(
                hardwareCategoryQueryModel,
                filterValues,
                applicationUserSessionId);

            return DBGetter.GetList<ComputerDetails>(ScanResultsContext, sqlQuery, sqlParameters.ToArray());
        }


        private static string CreateHardwareCategoryTypeSqlQuery(
            string baseSqlQuery, 
            HardwareCategoryTypeQueryModel hardwareCategoryQueryModel,
            IList<string> filterValues)
        {
            // The model can be null only when a caller passes one directly. The public paths
            // always pass a value taken from the map.
            if (hardwareCategoryQueryModel == null)
            {
                throw new ArgumentNullException("hardwareCategoryQueryModel");
            }

            if (filterValues == null)
            {
                throw new ArgumentNullException("filterValues");
            }

            // Only index 2 is read here, so three values are enough. The public callers already
            // require more than four.
            if (filterValues.Count <= 2)
            {
                throw new ArgumentOutOfRangeException("filterValues");
            }

            string sqlQuery;

            // IsNullOrWhiteSpace is tested on the column name, not on the vendor value.
            // StorageDevices and NetworkDevices are the only map entries that set that name, so
            // they are the only categories whose base query is formatted.
            if (!string.IsNullOrWhiteSpace(hardwareCategoryQueryModel.AdditionalConditionVendorFieldName))
            {
                // An empty or blank vendor (filterValues[2]) matches rows whose vendor column is
                // null or empty; otherwise the column must equal @paramVendor. Only the second
                // form refers to @paramVendor.
                var vendorWhereCondition = string.IsNullOrWhiteSpace(filterValues[2]) ? 
                    string.Format(" and ({0} is null or {0} = '' ) ", hardwareCategoryQueryModel.AdditionalConditionVendorFieldName) :
                    string.Format(" and ({0} = @paramVendor) ", hardwareCategoryQueryModel.AdditionalConditionVendorFieldName);

                // The base query must hold a {0} placeholder for this condition. Other literal
                // braces in it would have to be doubled, or string.Format throws.
                sqlQuery = string.Format(baseSqlQuery, vendorWhereCondition);
            }
            else
            {
                // For categories with no vendor column name the base query is used unchanged, so
                // it must not need formatting.
                sqlQuery = baseSqlQuery;
            }

            // The vendor value itself is never placed in the SQL text. Only the column name from
            // the map and the fixed parameter name appear there.
            return sqlQuery;
        }

        private static IEnumerable<SqlParameter> CreateHardwareCategoryTypeSqlParameters(
            HardwareCategoryTypeQueryModel hardwareCategoryQueryModel,
            IList<string> filterValues,
            int applicationUserSessionId)
        {
            if (hardwareCategoryQueryModel == null)
            {
                throw new ArgumentNullException("hardwareCategoryQueryModel");
            }

            if (filterValues == null)
            {
                throw new ArgumentNullException("filterValues");
            }

            if (filterValues.Count <= 4)
            {
                throw new ArgumentOutOfRangeException("filterValues");
            }

            // The session ID parameter is always added. The others are added only when the
            // category's query model says its SQL uses them.
            var sqlParameters = new List<SqlParameter> { new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionId) };

            if (hardwareCategoryQueryModel.NameParamExists)
            {
                // Every map entry except OtherDevices sets NameParamExists. OtherDevices is
                // matched on the hardware ID in [4] and does not bind a name.
                sqlParameters.Add(new SqlParameter(NameSqlParamName, filterValues[1]));
            }

            if (hardwareCategoryQueryModel.VendorParamExists)
            {
                // The value is bound even when it is empty, so the query receives an empty string
                // where the text compares with @paramVendor.
                sqlParameters.Add(new SqlParameter(VendorSqlParamName, filterValues[2]));
            }

            if (hardwareCategoryQueryModel.SizeParamExists)
            {
                // The size comes from filterValues[3], as in GetStorageDeviceDetailFields.
                sqlParameters.Add(new SqlParameter(SizeSqlParamName, filterValues[3]));
            }

            if (hardwareCategoryQueryModel.DeviceTypeParamExists)
            {
                // Only NetworkDevices sets DeviceTypeParamExists, so this slot is read as a device
                // type only for that category.
                sqlParameters.Add(new SqlParameter(DeviceTypeSqlParamName, filterValues[4]));
            }

            if (hardwareCategoryQueryModel.HardwareIdParamExists)
            {
                // Device type and hardware ID both come from filterValues[4]. No category sets
                // both flags, so the parameter is never added twice.
                sqlParameters.Add(new SqlParameter(HardwareDeviceIdSqlParamName, filterValues[4]));
            }

            return sqlParameters;
        }


        

        /// <summary>
        /// Chooses a list query for the category, runs it for the session, removes near-duplicates,
        /// then numbers the rows and rewrites their display fields. The result is what
        /// GetHardwareList hands out.
        /// </summary>
        private static List<HardwareItem> GetHardwareData(DashboardHardwareEnums.HardwareCategoryType hardwareType, int applicationUserSessionID, bool isSingleSelection)
        {
            var hardwareList = new List<HardwareItem>();
            // The empty string marks "no query chosen". It stays empty only for a value that
            // matches no case, and the check after the switch then skips the database call.
            var hardwareQuery = string.Empty;

            // USB, processor, other-device and network-device lists have separate single-selection
            // queries. Storage, motherboard, memory, drive and display-adapter lists run the same
            // query whether isSingleSelection is true or false.
            switch (hardwareType)
            {
                case DashboardHardwareEnums.HardwareCategoryType.USBDevices:
                    hardwareQuery = isSingleSelection ? HardwareQueries.QRY_GetUSBDevicesSingleSelectionData : HardwareQueries.QRY_GetUSBDevicesData;
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.StorageDevices:
                    hardwareQuery = HardwareQueries.QRY_GetStorageDevicesData;
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.Processors:
                    hardwareQuery = isSingleSelection ? HardwareQueries.QRY_GetProcessorsSingleSelectionData : HardwareQueries.QRY_GetProcessorsData;
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.OtherDevices: 
                    hardwareQuery = isSingleSelection ? HardwareQueries.QRY_GetOtherDevicesSingleSelectionData : HardwareQueries.QRY_GetOtherDevicesData;
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.NetworkDevices: 
                    hardwareQuery = isSingleSelection ? HardwareQueries.QRY_GetNetworkDevicesSingleSelectionData : HardwareQueries.QRY_GetNetworkDevicesDataSQL;
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.Motherboards: hardwareQuery = HardwareQueries.QRY_GetMotherboardsData;
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.Memory:
                    hardwareQuery = HardwareQueries.QRY_GetMemoryData;
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.LocalDrives: hardwareQuery = HardwareQueries.QRY_GetDrivesData;
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.DisplayAdapters:
                    hardwareQuery = HardwareQueries.QRY_GetDisplayAdaptersData;
                    break;
            }

            // Categories with no query return an empty list.
            if (!string.IsNullOrEmpty(hardwareQuery))
            {
                var id = 1;
                // The rows are copied into a List so the duplicate pass can remove entries by
                // index.
                var list = DBGetter.GetList<HardwareItem>(ScanResultsContext, hardwareQuery, new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID)).ToList();

                // Removes later rows that match an earlier one on Name, Custom1 and Manufacturer
                // but differ in Custom2, keeping the first in query order. Rows equal in all four
                // fields are all kept.
                for (var i = 0; i < list.Count - 1; i++)
                {
                    for (var j = i + 1; j < list.Count; j++)
                    {
                        if (list[i].Name == list[j].Name && list[i].Custom1 == list[j].Custom1 &&
                        list[i].Manufacturer == list[j].Manufacturer && list[i].Custom2 != list[j].Custom2)
                        {
                            list.RemoveAt(j);
                            // Step back after RemoveAt so the row that moved down into slot j is
                            // compared too.
                            j--;
                        }
                    }
                }

                // The de-duplicated rows are appended to the empty result list, and the loop below
                // then changes those same item objects.
                hardwareList.AddRange(list);

                // Later fields are rewritten from earlier ones on the same row. The order inside
                // each branch matters wherever a field is both read and replaced.
                foreach (var item in hardwareList)
                {
                    // IDs are assigned 1, 2, 3 and so on after duplicates are removed, so they
                    // follow list order and not the database.
                    item.DatabaseID = id++;
                    if (item.Type == DashboardHardwareEnums.HardwareCategoryType.NetworkDevices)
                    {
                        // The type text is computed from the numeric type in Custom2, and it
                        // replaces whatever Custom1 held before.
                        item.Custom1 = GetNetworkTypeString(item.Custom2);
                    }
                    if (item.Type == DashboardHardwareEnums.HardwareCategoryType.OtherDevices)
                    {
                        // A new dictionary is built for each OtherDevices row.
                        var hardwareDeviceDictionary = new HubBetweenProducts.HardwareDeviceDictionary();
                        // The GUID text in Custom1 is replaced by the name the dictionary returns,
                        // so after this pass Custom1 no longer holds the raw GUID for these rows.
                        item.Custom1 = hardwareDeviceDictionary.GetHumanReadableVersionOfClassGuid(item.Custom1);
                    }
                    if (item.Type == DashboardHardwareEnums.HardwareCategoryType.Memory)
                    {
                        // Convert.ToInt32 throws on a non-numeric Name. TryParse below would
                        // otherwise leave value at 0 for that case.
                        item.Custom2 = Convert.ToInt32(item.Name);
                        int value;
                        Int32.TryParse(item.Name, out value);
                        // Name is taken as megabytes. For example, "8192" gives 8.00 GB, and "512"
                        // gives 0.50 GB.
                        var inGB = value / 1024.0;

                        // Any positive amount is shown in GB. The MB branch is reached only when
                        // the value is zero, negative or not parsed.
                        if (inGB > 0)
                        {
                            // ToString("0.00") uses the current culture, so the decimal separator
                            // follows the request's culture settings.
                            item.Name = string.Format("{0} {1}", inGB.ToString("0.00"), WebApp.Areas.Dashboard.DashboardResources.Hardware.HardwareResources.IDS_GB);
                        }
                        else if(!string.IsNullOrEmpty(item.Name))
                        {
                            // The MB text is appended directly to the existing Name with no
                            // separator, unlike the GB form, which puts a space before the unit.
                            item.Name += WebApp.Areas.Dashboard.DashboardResources.Hardware.HardwareResources.IDS_MB;
                        }
                    }
                }
            }
            return hardwareList;
        }

        /// <summary>
        /// Maps the numeric network type stored in Custom2 to display text. Each case compares
        /// against a Types member cast to long, so the stored number must use the same values as
        /// that enum.
        /// </summary>
        private static string GetNetworkTypeString(long networkType)
        {
            switch (networkType)
            {
                // Unknown values and any type not listed give the unknown device text.
                case (long)Types.PhysicalDevice:
                    return HardwareResources.IDS_NetworkPhysicalDevice;
                case (long)Types.VirtualDevice:
                    return HardwareResources.IDS_NetworkVirtualDevice;
                case (long)Types.SoftwareDevice:
                    return HardwareResources.IDS_NetworkSoftwareDevice;
                case (long)Types.WirelessPhysicalDevice:
                    return HardwareResources.IDS_NetworkWirelessDevice;
                case (long)Types.Unknown:
                default:
                    return HardwareResources.IDS_NetworkUnknowDevice;
            }
        }


        #region GetDetails methods

        /// <summary>
        /// Builds the fields every category shares. For example, NetworkDevices with ["", "Eth0",
        /// "abc", "Wireless"] gives Type "Wireless" then Vendor "abc". A list of two values gives
        /// no fields, because each index is read only after a Count check.
        /// </summary>
        private static List<DashboardDetailItemField> GetHardwareCommonDetailFields(long type, List<string> filterValues)
        {
            var fields = new List<DashboardDetailItemField>();


            // Only NetworkDevices and OtherDevices put a field before the vendor. For every other
            // category, slot [3] is not shown here.
            switch ((DashboardHardwareEnums.HardwareCategoryType)type)
            {
                case DashboardHardwareEnums.HardwareCategoryType.NetworkDevices:
                    // filterValues[3] holds display text here, the type or device class, and not a
                    // size.
                    if (filterValues.Count > 3 && !string.IsNullOrEmpty(filterValues[3]))
                    {
                        fields.Add(new DashboardDetailItemField(string.Format("{0}", HardwareResources.IDS_Type), filterValues[3]));
                    }
                    break;
                case DashboardHardwareEnums.HardwareCategoryType.OtherDevices:
                    if (filterValues.Count > 3 && !string.IsNullOrEmpty(filterValues[3]))
                    {
                        fields.Add(new DashboardDetailItemField(string.Format("{0}", HardwareResources.IDS_DeviceClass), filterValues[3]));
                    }
                    break;
            }

            // The vendor field is added for every category, including values outside the enum,
            // whenever slot [2] exists and is not empty.
            if (filterValues.Count > 2 && !string.IsNullOrEmpty(filterValues[2]))
            {
                fields.Add(new DashboardDetailItemField(string.Format("{0}", HardwareResources.IDS_VendorField), filterValues[2]));
            }

            return fields;
        }
       
        /// <summary>
        /// Looks up the adapter by session and name, then adds each non-empty property in a fixed
        /// order. A property with no value leaves no empty row.
        /// </summary>
        private static List<DashboardDetailItemField> GetDisplayAdapterDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            var fields = new List<DashboardDetailItemField>();

            // Only the first row that matches the name is used. If there are no rows, no extra
            // fields are added.
            var display = ScanResultsContext.Database.SqlQuery<DisplayAdapters>(HardwareQueries.QRY_GetDisplayAdaptersSingleData,
                new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID),
                new SqlParameter(NameSqlParamName, filterValues[1])).ToList().FirstOrDefault();
            
            if (display != null)
            {
                if (!string.IsNullOrEmpty(display.InterfaceType))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_InterfaceTypeField, display.InterfaceType));
                }
                if (!string.IsNullOrEmpty(display.CurrentResolution))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_CurrentResolutionField, display.CurrentResolution));
                }
                // InstalledRam is text. The string overload gives an empty result for unparsable
                // text, zero, negative values and anything up to 1 MB, so that field is skipped.
                var ram = BytesToStandard(display.InstalledRam);
                if (!string.IsNullOrEmpty(ram))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_InstalledRAMField, ram));
                }
                if (!string.IsNullOrEmpty(display.SerialNumber))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_SerialNumberField, display.SerialNumber));
                }
                if (!string.IsNullOrEmpty(display.Description))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DescriptionField, display.Description));
                }
            }

            return fields;
        }
  
        /// <summary>
        /// This is the only detail helper that catches exceptions. A failure from the query or from
        /// indexing filterValues is logged and the method returns the fields built so far, which is
        /// an empty list if the query failed.
        /// </summary>
        private static List<DashboardDetailItemField> GetLocalDrivesDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            var fields = new List<DashboardDetailItemField>();

            // A drive lookup failure is logged and returns whatever fields were already built, so
            // the page can still render.
            try
            {
                var hardDrive = ScanResultsContext.Database.SqlQuery<Drives>(HardwareQueries.QRY_GetDrivesSingleData,
                        new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID),
                        new SqlParameter(NameSqlParamName, filterValues[1])).ToList().FirstOrDefault();

                if (hardDrive != null)
                {
                    // The empty check comes before conversion. A non-empty value that converts to
                    // an empty string, such as "512", is skipped too.
                    if (!string.IsNullOrEmpty(hardDrive.TotalSpace))
                    {
                        var totalSpace = BytesToStandard(hardDrive.TotalSpace);
                        if (!string.IsNullOrEmpty(totalSpace))
                        {
                            fields.Add(new DashboardDetailItemField(HardwareResources.IDS_TotalSpaceField, totalSpace));
                        }
                    }

                    if (!string.IsNullOrEmpty(hardDrive.FreeSpace))
                    {
                        var freeSpace = BytesToStandard(hardDrive.FreeSpace);
                        if (!string.IsNullOrEmpty(freeSpace))
                        {
                            fields.Add(new DashboardDetailItemField(HardwareResources.IDS_FreeSpaceField, freeSpace));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Log is a static field of this class, so every error from this method is written
                // to the logger named after DashboardHardwareHelper.
                Log.Error(ex);
            }
            return fields;
        }
 
        /// <summary>
        /// Memory details are looked up by session only. The selected item's filter values are not
        /// used.
        /// </summary>
        private static List<DashboardDetailItemField> GetMemoryDetailFields(int applicationUserSessionID)
        {
            // Only the first memory row for the session is used, and the field order is physical,
            // then virtual.
            var fields = new List<DashboardDetailItemField>();

            var memory = ScanResultsContext.Database.SqlQuery<Memory>(
                                        HardwareQueries.QRY_GetMemorySingleData,
                                        new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID))
                                        .ToList().FirstOrDefault();

            if (memory != null)
            {
                // The > 0 test skips zero and negative amounts. A positive amount of 1 MB or less
                // still yields an empty string, which the next check skips.
                if (memory.PhysicalMemory != null && memory.PhysicalMemory > 0)
                {
                    var physicalMemory = BytesToStandard(memory.PhysicalMemory);
                    if (!string.IsNullOrEmpty(physicalMemory))
                    {
                        fields.Add(new DashboardDetailItemField(HardwareResources.IDS_PhysicalMemoryField, physicalMemory));
                    }
                }
                if (memory.VirtualMemory != null && memory.VirtualMemory > 0)
                {
                    var virtualMemory = BytesToStandard(memory.VirtualMemory);
                    if (!string.IsNullOrEmpty(virtualMemory))
                    {
                        fields.Add(new DashboardDetailItemField(HardwareResources.IDS_VirtualMemoryField, virtualMemory));
                    }
                }
            }
            return fields;
        }
        
        /// <summary>
        /// Adds each non-empty motherboard and BIOS property in a fixed order, using the first row
        /// that matches the session and name.
        /// </summary>
        private static List<DashboardDetailItemField> GetMotherboardDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            var fields = new List<DashboardDetailItemField>();

            var motherboard = ScanResultsContext.Database.SqlQuery<Motherboards>(
                            HardwareQueries.QRY_GetMotherboardSingleData,
                            new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID), 
                            new SqlParameter(NameSqlParamName, filterValues[1])).ToList().FirstOrDefault();
            
            if (motherboard != null)
            {
                if (!string.IsNullOrEmpty(motherboard.BoardManufacturer))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_VersionField, motherboard.BoardManufacturer));
                }

                if (!string.IsNullOrEmpty(motherboard.SerialNumber))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_SerialNumberField, motherboard.SerialNumber));
                }

                if (!string.IsNullOrEmpty(motherboard.BiosName))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_BIOSNameField, motherboard.BiosName));
                }

                if (!string.IsNullOrEmpty(motherboard.BiosVendor))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_BIOSVendorField, motherboard.BiosVendor));
                }

                if (!string.IsNullOrEmpty(motherboard.BiosVersion))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_BIOSVersionField, motherboard.BiosVersion));
                }

                if (!string.IsNullOrEmpty(motherboard.BiosReleaseDate))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_BIOSReleaseDateField, motherboard.BiosReleaseDate));
                }

                if (!string.IsNullOrEmpty(motherboard.BiosSerialNumber))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_BIOSSerialNumberField, motherboard.BiosSerialNumber));
                }

                if (!string.IsNullOrEmpty(motherboard.Description))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DescriptionField, motherboard.Description));
                }
            }
            return fields;
        }
       
        private static List<DashboardDetailItemField> GetNetworkDeviceDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            var fields = new List<DashboardDetailItemField>();

            // The device is looked up by the ID in filterValues[4], not by its name.
            var netDev = ScanResultsContext.Database.SqlQuery<WMINet>(string.Format(HardwareQueries.QRY_GetNetworkDevicesSingleData),
                new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID), 
                new SqlParameter("@paramWMINetID", filterValues[4])).ToList().FirstOrDefault();
           
            if (netDev != null)
            {
                if (!string.IsNullOrEmpty(netDev.MACAddress))
                {
                    // FormatMacAddress replaces an all-zero address with the local text, so an
                    // interface without a hardware address still shows a readable value.
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_MACAddressField, FormatMacAddress(netDev.MACAddress)));
                }//MACAddress
                if (!string.IsNullOrEmpty(netDev.IPAddresses))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_IPAddressesField, netDev.IPAddresses));
                }//IPAddresses
                if (!string.IsNullOrEmpty(netDev.IP6))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_IPv6addressField, netDev.IP6));
                }//IPv6address
                if (!string.IsNullOrEmpty(netDev.BCast))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_BroadcastaddressField, netDev.BCast));
                }//Broadcastaddress
                if (!string.IsNullOrEmpty(netDev.NMask))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_NetmaskaddressField, netDev.NMask));
                }//Netmaskaddress
                if (!string.IsNullOrEmpty(netDev.HostName))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_HostnameField, netDev.HostName));
                }//Hostname
                if (!string.IsNullOrEmpty(netDev.Domain))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DomainField, netDev.Domain));
                }//Domain
                if (!string.IsNullOrEmpty(netDev.DHCPEnabled))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DHCPSetField, netDev.DHCPEnabled));
                }//DHCP enabled
                if (!string.IsNullOrEmpty(netDev.DHCPServer))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DHCPServerField, netDev.DHCPServer));
                }//DHCP server
                if (!string.IsNullOrEmpty(netDev.DNSServers))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DNSServersField, netDev.DNSServers));
                }//DNS servers
                if (!string.IsNullOrEmpty(netDev.Gateways))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_GatewaysField, netDev.Gateways));
                }//Gateways
                if (!string.IsNullOrEmpty(netDev.WEP))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_WEPField, netDev.WEP));
                }//WEP
                if (!string.IsNullOrEmpty(netDev.SSID))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_SSIDField, netDev.SSID));
                }//SSID
                if (!string.IsNullOrEmpty(netDev.Status))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_StatusField, netDev.Status));
                }//Status

                if (!string.IsNullOrEmpty(netDev.Description))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DescriptionField, netDev.Description));
                }
            }
           
            return fields;
        }
      
        /// <summary>
        /// The match is made on the name in filterValues[1], while the affected-computer queries
        /// for this category bind filterValues[4] as the hardware ID.
        /// </summary>
        private static List<DashboardDetailItemField> GetOtherDeviceDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            var fields = new List<DashboardDetailItemField>();

            var hardwareDevice = ScanResultsContext.Database.SqlQuery<HardwareDevice>(
                            HardwareQueries.QRY_GetOtherDevicesSingleData,
                            new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID),
                            new SqlParameter(NameSqlParamName, filterValues[1])).ToList().FirstOrDefault();


            if (hardwareDevice != null)
            {
                // The vendor comes from the device row, while the common fields may already have
                // added a vendor from filterValues[2], so the same label can appear twice.
                if (!string.IsNullOrEmpty(hardwareDevice.Vendor))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_VendorField, hardwareDevice.Vendor));
                }

                if (!string.IsNullOrEmpty(hardwareDevice.SerialNumber))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_SerialNumberField, hardwareDevice.SerialNumber));
                }
                if (!string.IsNullOrEmpty(hardwareDevice.Description))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DescriptionField, hardwareDevice.Description));
                }
            }
            return fields;
        }
       
        /// <summary>
        /// Only Description and Speed are shown, in that order, and each one only when it is
        /// non-empty.
        /// </summary>
        private static List<DashboardDetailItemField> GetProcessorDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            var fields = new List<DashboardDetailItemField>();

            var processor = ScanResultsContext.Database.SqlQuery<Processors>(
                        HardwareQueries.QRY_GetProcessorsSingleData, new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID), 
                        new SqlParameter(NameSqlParamName, filterValues[1])).ToList().FirstOrDefault();


            if (processor != null)
            {
 
                if (!string.IsNullOrEmpty(processor.Description))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DescriptionField, processor.Description));
                }

                if (!string.IsNullOrEmpty(processor.Speed))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_SpeedField, processor.Speed));
                }
            }
            return fields;
        }
       
        /// <summary>
        /// Matches a storage device on name, size and vendor, and binds all four parameters
        /// whichever vendor condition is chosen. The text in append fills the {0} slot in
        /// QRY_GetStorageDevicesSingleData.
        /// </summary>
        private static List<DashboardDetailItemField> GetStorageDeviceDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            var fields = new List<DashboardDetailItemField>();

            string append = string.Empty;

            // The query text here uses "is null or = @paramVendor". This differs from the shared
            // condition above, which compares with ''. The passed filterValues[2] is set to empty
            // so that the parameter is never null.
            if (string.IsNullOrEmpty(filterValues[2]))
            {
                append += " and ([Manufacturer] is null or [Manufacturer] = @paramVendor) ";
                // This changes the caller's list.
                filterValues[2] = string.Empty;
            }
            else
            {
                append += " and ([Manufacturer] = @paramVendor) ";
            }

            var storageDevice = ScanResultsContext.Database.SqlQuery<StorageDevices>(
                            string.Format(HardwareQueries.QRY_GetStorageDevicesSingleData, append), 
                            new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID), 
                            new SqlParameter(NameSqlParamName, filterValues[1]), 
                            new SqlParameter(SizeSqlParamName, filterValues[3]), 
                            new SqlParameter(VendorSqlParamName, filterValues[2])).ToList().FirstOrDefault();

            if (storageDevice != null)
            {
                if (storageDevice.MediaType != null && storageDevice.MediaType >= 0)
                {
                    // Only MediaType values of 0 or more get here, so the -1 fallback is not used.
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_SpeedField, GetMediaTypeString(storageDevice.MediaType ?? -1)));
                }
                if (!string.IsNullOrEmpty(storageDevice.InterfaceType))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_InterfaceTypeField, storageDevice.InterfaceType));
                }
                // The count is shown as a plain integer, and only when it is above zero.
                if (storageDevice.PartitionsCount != null && storageDevice.PartitionsCount > 0)
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_PartitionsField, storageDevice.PartitionsCount.ToString()));
                }
                if (storageDevice.Size != null && storageDevice.Size > 0)
                {
                    // Unlike the other size fields, this one is added even when BytesToStandard
                    // returns empty, which happens for sizes of 1 MB or less.
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_SizeField, BytesToStandard(storageDevice.Size)));
                }
                if (!string.IsNullOrEmpty(storageDevice.MountedPartitions))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DrivesField, storageDevice.MountedPartitions));
                }
                if (!string.IsNullOrEmpty(storageDevice.SerialNumber))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_SerialNumberField, storageDevice.SerialNumber));
                }
                if (!string.IsNullOrEmpty(storageDevice.Description))
                {
                    fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DescriptionField, storageDevice.Description));
                }
            }
            return fields;
        }
       
        /// <summary>
        /// USB devices show at most one field, the description of the first row that matches the
        /// session and name.
        /// </summary>
        private static List<DashboardDetailItemField> GetUSBDeviceDetailFields(List<string> filterValues, int applicationUserSessionID)
        {
            var fields = new List<DashboardDetailItemField>();

            var usbDevice = ScanResultsContext.Database.SqlQuery<USBDevices>(
                                        HardwareQueries.QRY_GetUSBDevicesSingleData,
                                        new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID), 
                                        new SqlParameter(NameSqlParamName, filterValues[1])).ToList().FirstOrDefault();


            if (usbDevice != null && !string.IsNullOrEmpty(usbDevice.Description))
            {
                fields.Add(new DashboardDetailItemField(HardwareResources.IDS_DescriptionField, usbDevice.Description));
            }//Description
            return fields;
        }

        #endregion

        /// <summary>
        /// Values not listed fall back to the unknown text.
        /// </summary>
        private static string GetMediaTypeString(int mediaType)
        {
            // Each case compares against a MediaTypes member cast to int, so MediaType must be
            // stored with the same numbering as that enum.
            switch (mediaType)
            {
                case (int)MediaTypes.UnknownMedia:
                    return HardwareResources.IDS_MediaTypeUnknown;
                case (int)MediaTypes.FixedHardDisk:
                    return HardwareResources.IDS_MediaTypeFixedHDD;
                case (int)MediaTypes.Removable:
                    return HardwareResources.IDS_MediaTypeRemovable;
                case (int)MediaTypes.ExternalHardDisk:
                    return HardwareResources.IDS_MediaTypeExternalHDD;
                case (int)MediaTypes.Optical:
                    return HardwareResources.IDS_MediaTypeOpticalDisk;
                case (int)MediaTypes.FloppyDisk:
                    return HardwareResources.IDS_MediaTypeFloppyDisk;
            }
            return HardwareResources.IDS_MediaTypeUnknown;
        }

        /// <summary>
        /// An address made only of '0' and '-' characters is shown as the local text. An empty
        /// string also counts, but callers pass only non-empty values.
        /// </summary>
        private static string FormatMacAddress(string strNetAddr)
        {
            // The flag starts true, so only a character other than '0' or '-' clears it.
            var bAllZeros = true;

            foreach (var ch in strNetAddr)
            {
                // Letters and colons count as non-zero. For example, "00-00-00-00-00-00" becomes
                // the local text, while "00:00:00:00:00:00" is returned unchanged.
                if (ch != '0' && ch != '-')
                {
                    bAllZeros = false;
                }
            }

            if (!bAllZeros)
            {
                return strNetAddr;
            }
            return HardwareResources.IDS_Local;
        }

        /// <summary>
        /// Accepts sizes stored as text. For example, "1073741824" parses to 1073741824 bytes and
        /// gives "1.00 GB", while "abc" leaves bytes at 0 and gives an empty string.
        /// </summary>
        private static string BytesToStandard(string size)
        {
            string convertedSize = string.Empty;

            long bytes;
            // Unparsable, zero or negative text gives an empty string, and callers skip the field.
            Int64.TryParse(size, out bytes);

            if (bytes > 0)
            {
                convertedSize = BytesToStandard(bytes);
            }
            return convertedSize;
        }

        /// <summary>
        /// Uses binary units: 1 MB is 1048576 bytes. For example, 1610612736 bytes gives "1.50 GB".
        /// Sizes of 1 MB or less, and null, give an empty string.
        /// </summary>
        private static string BytesToStandard(long? size)
        {
            string convertedSize = string.Empty;
            // MB is 2^20. The thresholds below are MB * MB (2^40) for TB and 1024 * MB (2^30) for
            // GB.
            long MB = 1048576;

            // MB * MB is 2^40, which is one TB.
            if (size >= MB * MB)
            { 
                // For example, 1649267441664 bytes divided by 2^40 is 1.5, which gives "1.50 TB".
                convertedSize = string.Format("{0} {1}", (size.Value / (double)(MB * MB)).ToString("0.00"), WebApp.Areas.Dashboard.DashboardResources.Hardware.HardwareResources.IDS_TB);
            }
            else  if (size >= 1024 * MB)
            {
                convertedSize = string.Format("{0} {1}", (size.Value / (double)(1024 * MB)).ToString("0.00"), WebApp.Areas.Dashboard.DashboardResources.Hardware.HardwareResources.IDS_GB);
            }
            else if (size > MB)
            {
                convertedSize = string.Format("{0} {1}", (size.Value / (double)MB).ToString("0.00"), WebApp.Areas.Dashboard.DashboardResources.Hardware.HardwareResources.IDS_MB);
            }
  
            // A null size fails every comparison and falls through to the empty string.
            return convertedSize;
        }

        #endregion

        /// <summary>
        /// The logger is named after this class and is created when the type is initialised.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
    }
}
