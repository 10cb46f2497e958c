/*
 * Builds the per-computer rows for each kind of security product. Every method asks _dbProvider
 * for a DataTable of the latest results for one product category, projects each DataRow into a
 * CompEntry tagged with that category, and returns the entries as a list. All methods follow the
 * same path: nullable dates fall back to MinDateTime, nullable flags fall back to 0 for the stored
 * value, a display text is derived from each flag, and ItemIndex comes from a local counter that
 * the projection increments. The methods share no state with each other beyond _dbProvider,
 * MinDateTime and the text helpers of Details, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using AnalyzeCatSoftware.Utils;

using GensuiteDataAccess = CalvaTro.DataAccess; 
using GensuiteUI = CalvaTro.UI;
using Manage = CalvaTro.Manage;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using AnalyzeCatSoftware;
using System.Net;
using GFI;
using AnalyzeCatSoftware.Manage;
using GFI.Repository;
using GFI.Repository.Storages;

namespace AnalyzeCatSoftware.Panels
{
    partial class Details : GensuiteUI.EmptyPageControl
    {
        /// <summary>
        /// Returns one CompEntry per row of the instant messenger table, in the order the provider
        /// returns the rows; an empty table gives an empty list.
        /// </summary>
        private List<CompEntry> GetLatestInstantMessengerDetails()
        {
            // The provider call runs right away and returns a filled DataTable, so a database
            // error surfaces here, before the query is built.
            var dt = _dbProvider.GetLatestInstantMessenger();
            // The query captures this counter. Because LINQ defers the projection, the counter is
            // incremented only when ToList below enumerates, which gives entries ItemIndex 0, 1, 2
            // and so on in row order.
            int itemIndex = 0;
            // Null LastScanned or ExpirationDate becomes MinDateTime and null flag columns become
            // 0, so no CompEntry gets a null there. The texts are computed from the same
            // 0-defaulted values, so a null IsRunning shows the same label as 0. Field throws
            // ArgumentException if a column name is absent from the table.
            var result = from dr in dt.AsEnumerable()
                       let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                       let expireDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime
                       let engine = dr.Field<int?>("IsEngineLatest") ?? 0
                       let update = dr.Field<int?>("IsUpdateLatest") ?? 0
                       let isRunning = dr.Field<int?>("IsRunning")?? 0
                       let isRunningText = GetYesNoFieldValue(dr.Field<int?>("IsRunning") ?? 0)                       
                       let isConnected = dr.Field<int?>("IsConnected") ?? 0
                       let isConnectedText = GetYesNoFieldValue(dr.Field<int?>("IsConnected") ?? 0)
                       select new CompEntry
                       {
                           // UpToDate reads the raw columns with -1 as the null default, unlike
                           // the 0 stored in IsUpdateLatest and IsEngineLatest, so CheckUpToDate
                           // can tell a missing value from a false one. A row with IsUpdateLatest
                           // null stores 0 but passes -1. ComputerID is read as a non-nullable
                           // int, so a DBNull there throws InvalidCastException during ToList;
                           // Name, IP and OS may come back as null strings.
                           Name = dr.Field<string>("Name"),
                           IPAddress = dr.Field<string>("IP"),
                           OS = dr.Field<string>("OS"),
                           LastScanned = last,
                           ExpirationDate = expireDate,
                           IsEngineLatest = engine,
                           IsUpdateLatest = update,
                           IsRunning = isRunning,
                           IsRunningText = isRunningText,
                           ApplicationType = SoftwareType.InstantMessengerApp,
                           IsConnected = isConnected,
                           IsConnectedText = isConnectedText,
                           UpToDate = CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                           ComputerID = dr.Field<int>("ComputerID"),
                           ItemIndex = itemIndex++,
                           ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                       };

            // ToList runs the deferred query once and fixes the ItemIndex values; enumerating the
            // query object a second time would continue the counter from where it stopped.
            return result.ToList();
        }
        
        /// <summary>
        /// Disk encryption rows carry only the common columns. No running, connected or enabled
        /// status is read, so those CompEntry members are not set here.
        /// </summary>
        private List<CompEntry> GetLatestDiskEncryptionDetails()
        {
            DataTable dt = _dbProvider.GetLatestDiskEncryptionScanInfo();
            int itemIndex = 0;
            var result = from dr in dt.AsEnumerable()
                       let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                       let expireDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime
                       let engine = dr.Field<int?>("IsEngineLatest") ?? 0
                       let update = dr.Field<int?>("IsUpdateLatest") ?? 0
                       select new CompEntry
                         {
                             // The UpToDate, ComputerID and ImageIndex rules match the instant
                             // messenger list; only ApplicationType differs, marking the entry as
                             // DiskEncryptionApp.
                             Name = dr.Field<string>("Name"),
                             IPAddress = dr.Field<string>("IP"),
                             OS = dr.Field<string>("OS"),
                             LastScanned = last,
                             ExpirationDate = expireDate,
                             IsEngineLatest = engine,
                             IsUpdateLatest = update,
                             ApplicationType = SoftwareType.DiskEncryptionApp,
                             UpToDate = CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                             ComputerID = dr.Field<int>("ComputerID"),
                             ItemIndex = itemIndex++,
                             ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                         };

            return result.ToList();
        }


        /// <summary>
        /// Patch management rows add the agent state. A null AgentIsEnabled is stored as 0 and
        /// labelled by GetEnabledStatus(0), and LastScanTime is read from its own column with
        /// MinDateTime as the default.
        /// </summary>
        private List<CompEntry> GetLatestPatchManagementDetails()
        {
            DataTable dt = _dbProvider.GetLatestPatchManagementInfo();
            int itemIndex = 0;

            var result = from dr in dt.AsEnumerable()
                       let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                       let expireDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime
                       let engine = dr.Field<int?>("IsEngineLatest") ?? 0
                       let update = dr.Field<int?>("IsUpdateLatest") ?? 0
                       let agentEnabled = dr.Field<int?>("AgentIsEnabled") ?? 0
                       let isEnabledText = GetEnabledStatus(dr.Field<int?>("AgentIsEnabled") ?? 0)
                       let lastScanTime = dr.Field<DateTime?>("LastScanTime") ?? MinDateTime
                       select new CompEntry
                       {
                           // LastScanned and LastScanTime are filled from two different columns. A
                           // row with only one of them set shows MinDateTime in the other.
                           Name = dr.Field<string>("Name"),
                           IPAddress = dr.Field<string>("IP"),
                           OS = dr.Field<string>("OS"),
                           LastScanned = last,
                           ExpirationDate = expireDate,
                           IsEngineLatest = engine,
                           IsUpdateLatest = update,
                           AgentIsEnabled = agentEnabled,
                           IsEnabledText = isEnabledText,
                           LastScanTime = lastScanTime,
                           ApplicationType = SoftwareType.PatchManagementApp,
                           UpToDate = CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                           ComputerID = dr.Field<int>("ComputerID"),
                           ItemIndex = itemIndex++,
                           ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                       };

            // As in the other lists, ToList fixes ItemIndex once for the returned entries.
            return result.ToList();
        }

        /// <summary>
        /// The virtual appliance list is read through GetLatestVirtualMachineInfo and tagged
        /// VirtualMachineApp; it maps only the common columns.
        /// </summary>
        private List<CompEntry> GetLatestVirtualApplianceDetails()
        {
            DataTable dt = _dbProvider.GetLatestVirtualMachineInfo();
            int itemIndex = 0;

            var result = from dr in dt.AsEnumerable()
                         let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                         let expireDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime
                         let engine = dr.Field<int?>("IsEngineLatest") ?? 0
                         let update = dr.Field<int?>("IsUpdateLatest") ?? 0
                         select new CompEntry
                         {
                             // Two rows with the same OS text get the same ImageIndex, since the
                             // index is derived from OS alone.
                             Name = dr.Field<string>("Name"),
                             IPAddress = dr.Field<string>("IP"),
                             OS = dr.Field<string>("OS"),
                             LastScanned = last,
                             ExpirationDate = expireDate,
                             IsEngineLatest = engine,
                             IsUpdateLatest = update,
                             ApplicationType = SoftwareType.VirtualMachineApp,
                             UpToDate = CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                             ComputerID = dr.Field<int>("ComputerID"),
                             ItemIndex = itemIndex++,
                             ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                         };

            return result.ToList();
        }

        /// <summary>
        /// Data loss prevention rows add IsEnabled. A null value is stored as 0 and labelled with
        /// GetEnabledStatus(0), the same as an explicit 0.
        /// </summary>
        private List<CompEntry> GetLatestDataLossPreventionDetails()
        {
            DataTable dt = _dbProvider.GetLatestDataLossPreventionInfo();
            int itemIndex = 0;
            var result = from dr in dt.AsEnumerable()
                       let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                       let expireDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime
                       let engine = dr.Field<int?>("IsEngineLatest") ?? 0
                       let update = dr.Field<int?>("IsUpdateLatest") ?? 0
                       let enabled = dr.Field<int?>("IsEnabled") ?? 0
                       let isEnabledText = GetEnabledStatus(dr.Field<int?>("IsEnabled") ?? 0)
                       select new CompEntry
                       {
                         Name = dr.Field<string>("Name"),
                         IPAddress = dr.Field<string>("IP"),
                         OS = dr.Field<string>("OS"),
                         LastScanned = last,
                         ExpirationDate = expireDate,
                         IsEngineLatest = engine,
                         IsUpdateLatest = update,
                         IsEnabled = enabled,
                         IsEnabledText = isEnabledText,                            
                         ApplicationType = SoftwareType.DataLossPreventionApp,
                         UpToDate = CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                         ComputerID = dr.Field<int>("ComputerID"),
                         ItemIndex = itemIndex++,
                         ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                       };

            return result.ToList();
        }

        /// <summary>
        /// Device access control reads its flag from the IsDeviceControlEnabled column but stores
        /// it in the same IsEnabled and IsEnabledText members the data loss prevention list uses.
        /// </summary>
        private List<CompEntry> GetLatestDeviceAccessControlDetails()
        {
            DataTable dt = _dbProvider.GetLatestDeviceAccessControlInfo();
            int itemIndex = 0;
            var result = from dr in dt.AsEnumerable()
                         let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                         let expireDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime
                         let engine = dr.Field<int?>("IsEngineLatest") ?? 0
                         let update = dr.Field<int?>("IsUpdateLatest") ?? 0
                         let enabled = dr.Field<int?>("IsDeviceControlEnabled") ?? 0
                         let isEnabledText = GetEnabledStatus(dr.Field<int?>("IsDeviceControlEnabled") ?? 0)
                         select new CompEntry
                         {
                             Name = dr.Field<string>("Name"),
                             IPAddress = dr.Field<string>("IP"),
                             OS = dr.Field<string>("OS"),
                             LastScanned = last,
                             ExpirationDate = expireDate,
                             IsEngineLatest = engine,
                             IsUpdateLatest = update,
                             IsEnabled = enabled,
                             IsEnabledText = isEnabledText,
                             ApplicationType = SoftwareType.DeviceAccessControlApp,
                             UpToDate = CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                             ComputerID = dr.Field<int>("ComputerID"),
                             ItemIndex = itemIndex++,
                             ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                         };

            return result.ToList();
        }

        /// <summary>
        /// Health agent rows add two flags, both 0 when null: IsAgentRunning, labelled by
        /// GetAgentRunningStatus, and IsSystemInCompliance, labelled by GetYesNoFieldValue.
        /// </summary>
        private List<CompEntry> GetLatestSecurityHealthAgentDetails()
        {
            DataTable dt = _dbProvider.GetLatestSecurityHealthAgentInfo();
            int itemIndex = 0;
            var result = from dr in dt.AsEnumerable()
                       let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                       let expireDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime
                       let engine = dr.Field<int?>("IsEngineLatest") ?? 0
                       let update = dr.Field<int?>("IsUpdateLatest") ?? 0
                       let isRunning = dr.Field<int?>("IsAgentRunning") ?? 0
                       let isRunningText = GetAgentRunningStatus(dr.Field<int?>("IsAgentRunning") ?? 0)                      
                       let isSystemInCompliance = dr.Field<int?>("IsSystemInCompliance") ?? 0
                       let isSystemInComplianceText = GetYesNoFieldValue(dr.Field<int?>("IsSystemInCompliance") ?? 0)
                       select new CompEntry
                       {
                           // IsAgentRunning and IsAgentRunningText are set here instead of
                           // IsRunning, so code reading running state must check ApplicationType
                           // to pick the member.
                           Name = dr.Field<string>("Name"),
                           IPAddress = dr.Field<string>("IP"),
                           OS = dr.Field<string>("OS"),
                           LastScanned = last,
                           ExpirationDate = expireDate,
                           IsEngineLatest = engine,
                           IsUpdateLatest = update,
                           IsAgentRunning = isRunning,
                           IsAgentRunningText = isRunningText,
                           IsSystemInCompliance = isSystemInCompliance,
                           IsSystemInComplianceText = isSystemInComplianceText,
                           ApplicationType = SoftwareType.HealthAgentApp,
                           UpToDate = CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                           ComputerID = dr.Field<int>("ComputerID"),
                           ItemIndex = itemIndex++,
                           ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                       };

            return result.ToList();
        }

        /// <summary>
        /// URL filtering rows add IsEnabled and read the LastUpdateTime column into the local named
        /// lastScanTime. That value goes into LastUpdateTime, and LastScanTime is not set for these
        /// entries.
        /// </summary>
        private List<CompEntry> GetLatestUrlFilteringDetails()
        {
            DataTable dt = _dbProvider.GetLatestUrlFilteringInfo();
            int itemIndex = 0;

            var result = from dr in dt.AsEnumerable()
                       let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                       let expireDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime
                       let engine = dr.Field<int?>("IsEngineLatest") ?? 0
                       let update = dr.Field<int?>("IsUpdateLatest") ?? 0
                       let enabled = dr.Field<int?>("IsEnabled") ?? 0
                       let isEnabledText = GetEnabledStatus(dr.Field<int?>("IsEnabled") ?? 0)
                       let lastScanTime = dr.Field<DateTime?>("LastUpdateTime") ?? MinDateTime   
                       select new CompEntry
                       {
                           // A null LastUpdateTime becomes MinDateTime, like the other dates, so
                           // the member is never null.
                           Name = dr.Field<string>("Name"),
                           IPAddress = dr.Field<string>("IP"),
                           OS = dr.Field<string>("OS"),
                           LastScanned = last,
                           ExpirationDate = expireDate,
                           IsEngineLatest = engine,
                           IsUpdateLatest = update,
                           IsEnabled = enabled,
                           IsEnabledText = isEnabledText,
                           LastUpdateTime = lastScanTime,
                           ApplicationType = SoftwareType.UrlFilteringApp,
                           UpToDate = CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                           ComputerID = dr.Field<int>("ComputerID"),
                           ItemIndex = itemIndex++,
                           ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                       };

            return result.ToList();
        }

        /// <summary>
        /// Violation rows differ from the others. Only LastScanned is defaulted, and every entry
        /// gets SecurityIssues = true with no ApplicationType, UpToDate, ExpirationDate or flag
        /// columns set.
        /// </summary>
        private List<CompEntry> GetLatestViolationsDetails()
        {
            // The counter is declared before the provider call here, but the order does not
            // matter, because the projection reads it only when ToList runs.
            int itemIndex = 0;
            DataTable dt = _dbProvider.GetLatestViolationInfo();
            var result = from dr in dt.AsEnumerable()
                       let last = dr.Field<DateTime?>("LastScanned") ?? MinDateTime
                       select new CompEntry
                       {
                         // Unauthorized is read as a non-nullable int, so a DBNull in that column
                         // throws during ToList. UnauthorizedText comes from GetUnauthorizedValue
                         // on the same column value.
                         Name = dr.Field<string>("Name"),
                         IPAddress = dr.Field<string>("IP"),
                         OS = dr.Field<string>("OS"),
                         LastScanned = last,
                         Unauthorized = dr.Field<int>("Unauthorized"),
                         UnauthorizedText = GetUnauthorizedValue(dr.Field<int>("Unauthorized")),
                         SecurityIssues = true,
                         ItemIndex = itemIndex++,
                         ComputerID = dr.Field<int>("ComputerID"),
                         ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                       };

            // The list holds one entry per violation row, indexed from 0 in table order.
            return result.ToList();
        }
    }
}
