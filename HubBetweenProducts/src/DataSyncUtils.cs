using System;
using System.Collections.Generic;

namespace HubBetweenProducts
{
    public class DataSyncUtils
    {
        public static List<string> IgnoredScanTables = new List<string>()
        {
            @"Errors",
            @"ScanCopy",
            @"CategoryOfResults",
            @"Indicator",
            @"MobileDevice",
            @"LoggedOnUsers",
            @"Session",
        };
        
        public static Dictionary<ComputerBasedTableNames, string> ExtraConditionForComputerBasedTables = new Dictionary<ComputerBasedTableNames, string>()
        {
            { ComputerBasedTableNames.Agent,                " WHERE [ComputerID] = {0}" },
            { ComputerBasedTableNames.CentralManagementAgent, "" },
            { ComputerBasedTableNames.Computer,             " WHERE [ComputerID] = {0}" },
            { ComputerBasedTableNames.ComputerAgregateData, " WHERE [ComputerID] = {0}" },
            { ComputerBasedTableNames.ComputerLatestData,   " WHERE [ComputerID] = {0}" },
            { ComputerBasedTableNames.ComputerSetting,      " WHERE [ComputerID] = {0}" },
            { ComputerBasedTableNames.Relay,                " WHERE [ComputerID] = {0}" },
            { ComputerBasedTableNames.SoftwareCategory,     "" },
        };
        
        public static List<string> IgnoreChildsForTablesForHashCalculation = new List<string>()
        {
            @"Agent",
            @"CentralManagementAgent",
            @"Computer",
            @"ComputerAgregateData",
            @"ComputerGroup",
            @"LoggedOnUsers",
            @"Session"
        };

        public static List<string> GetFieldsToExcludeForTable(string tableName)
        {
            var result = new List<string>();

            TablesWithIgnoredFields currTable;
            if (Enum.TryParse(tableName, out currTable))
            {
                IgnoredTableFields.TryGetValue(currTable, out result);
            }

            return result;
        }

        public static List<string> GetRelevantForeignKeys(string tableName)
        {
            var result = new List<string>();

            TablesWithRelevantForeignKeys currTable;
            if (Enum.TryParse(tableName, out currTable))
            {
                RelevantForeignKeysForTables.TryGetValue(currTable, out result);
            }

            return result;
        }

        public enum PayloadType
        {
            Full = 0,
            Differential = 1,
            AfterDeployment = 2,
            DeleteAll = 3,
            DeleteComputer = 4,
            DeleteScans = 5
        }

        public enum ComputerBasedTableNames
        {
            Agent,
            CentralManagementAgent,
            Computer,
            ComputerAgregateData,
            ComputerLatestData,
            ComputerSetting,
            Relay,
            SoftwareCategory
        }

        private enum TablesWithIgnoredFields
        {
            ProcessDetail,
            Memory,
            ComputerSetting
        }

        private static readonly Dictionary<TablesWithIgnoredFields, List<string>> IgnoredTableFields 
            = new Dictionary<TablesWithIgnoredFields, List<string>>
        {
            { TablesWithIgnoredFields.ProcessDetail, new List<string> { @"HandleCount", @"ThreadCount" }},
            { TablesWithIgnoredFields.Memory, new List<string> { @"FreePhysicalMemory", @"FreeVirtualMemory" }},
            { TablesWithIgnoredFields.ComputerSetting, new List<string> { @"Timestamp" }},
        };

        private enum TablesWithRelevantForeignKeys
        {
            AppInstalledToScanToCategory
        }

        private static readonly Dictionary<TablesWithRelevantForeignKeys, List<string>> RelevantForeignKeysForTables
            = new Dictionary<TablesWithRelevantForeignKeys, List<string>>
            {
                { TablesWithRelevantForeignKeys.AppInstalledToScanToCategory, new List<string> { @"SoftwareCategoryID" } }
            };
    }
}
