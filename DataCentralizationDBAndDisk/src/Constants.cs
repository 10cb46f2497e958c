/*
 * Static lookup tables that tie the synchronized database tables to the result categories of a
 * scan. DBToXml.PutDifferentialComputer relies on two of them for each category whose new scan ID
 * differs from the old one. It looks up the category's tables in TablesForResultsCategory,
 * skipping a category that has no entry. It then ANDs the category's predicate from
 * TableExtraConditionForResultsCategory onto the ComputerID filter. For example, a changed
 * TcpPorts reads PortToScan with " WHERE [ComputerID] = @paramComputerID AND (EXISTS ... [Type] =
 * 0 ...)". If UdpPorts also changed, the same table's condition is widened with " OR (...)" so
 * that both kinds of port are read.
 */
using System;
using System.Collections.Generic;

using HubBetweenProducts;

namespace DataCentralizationDBAndDisk
{
    public class Constants
    {
        #region Nested types

        /// <summary>
        /// Selects how imported rows are written: insert only, or insert with an update of rows
        /// that already exist.
        /// </summary>
        public enum ImportMethod
        {
            /// <summary>
            /// Insert has the implicit value 0, so a default or uninitialized ImportMethod means
            /// insert only.
            /// </summary>
            Insert,
            /// <summary>
            /// InsertOrUpdate has the implicit value 1. Reordering or inserting members changes
            /// these numbers for any code that relies on their integer values.
            /// </summary>
            InsertOrUpdate,
        }

        #endregion

        #region Dictionaries

        /// <summary>
        /// Maps each synchronized table to the result categories its data feeds. A table can feed
        /// several categories, and many hardware tables share HardwareDevices.
        /// </summary>
        public static Dictionary<string, List<ResultsCategoryName>> TableToOverviewCategory = new Dictionary<string, List<ResultsCategoryName>>
        {
            { "VulnerabilityToScan",        new List<ResultsCategoryName> { ResultsCategoryName.VulnerabilitiesAlerts, ResultsCategoryName.VulnerabilitiesSoftware, ResultsCategoryName.VulnerabilitiesUsb, ResultsCategoryName.VulnerabilitiesNics } },
            { "AppInstalledToScan",         new List<ResultsCategoryName> { ResultsCategoryName.Software } },
            { "Backdoors",                  new List<ResultsCategoryName> { ResultsCategoryName.VulnerabilitiesBackdoors } },
            { "ComputerSystem",             new List<ResultsCategoryName> { ResultsCategoryName.ComputerInformation } },
            { "DisplayAdapters",            new List<ResultsCategoryName> { ResultsCategoryName.HardwareDevices } },
            { "Domains",                    new List<ResultsCategoryName> { ResultsCategoryName.Domains } },
            { "Drives",                     new List<ResultsCategoryName> { ResultsCategoryName.Drives } },
            { "GroupToScan",                new List<ResultsCategoryName> { ResultsCategoryName.UserGroups } },
            { "HardwareDeviceToScan",       new List<ResultsCategoryName> { ResultsCategoryName.HardwareDevices } },
            { "LoggedOnUsers",              new List<ResultsCategoryName> { ResultsCategoryName.LoggedOnUsers } },
            { "Memory",                     new List<ResultsCategoryName> { ResultsCategoryName.HardwareDevices } },
            { "MobileDevice",               new List<ResultsCategoryName> { ResultsCategoryName.ComputerInformation } },
            { "Motherboards",               new List<ResultsCategoryName> { ResultsCategoryName.HardwareDevices } },
            { "Names",                      new List<ResultsCategoryName> { ResultsCategoryName.ComputerInformation } },
            { "PasswordPolicy",             new List<ResultsCategoryName> { ResultsCategoryName.PasswordPolicies } },
            { "PatchToScan",                new List<ResultsCategoryName> { ResultsCategoryName.MissingServicePacks, ResultsCategoryName.MissingPatches, ResultsCategoryName.InstalledServicePacks, ResultsCategoryName.InstalledPatches } },
            { "PortToScan",                 new List<ResultsCategoryName> { ResultsCategoryName.TcpPorts, ResultsCategoryName.UdpPorts } },
            { "ProcessToScan",              new List<ResultsCategoryName> { ResultsCategoryName.Processes } },
            { "Processors",                 new List<ResultsCategoryName> { ResultsCategoryName.HardwareDevices } },
            { "Registry",                   new List<ResultsCategoryName> { ResultsCategoryName.Registry } },
            { "RemoteTOD",                  new List<ResultsCategoryName> { ResultsCategoryName.TimeOfDay } },
            { "SecurityAuditEvents",        new List<ResultsCategoryName> { ResultsCategoryName.SecurityAuditPolicies } },
            { "ServiceToScan",              new List<ResultsCategoryName> { ResultsCategoryName.Services } },
            { "Session",                    new List<ResultsCategoryName> { ResultsCategoryName.Sessions } },
            { "Shares",                     new List<ResultsCategoryName> { ResultsCategoryName.Shares } },
            { "SNMPSystem",                 new List<ResultsCategoryName> { ResultsCategoryName.ComputerInformation } },
            { "Software",                   new List<ResultsCategoryName> { ResultsCategoryName.Software } },
            { "StorageDevices",             new List<ResultsCategoryName> { ResultsCategoryName.HardwareDevices } },
            { "USBDevices",                 new List<ResultsCategoryName> { ResultsCategoryName.HardwareDevices } },
            { "UserToScan",                 new List<ResultsCategoryName> { ResultsCategoryName.Users } },
            { "WMINet",                     new List<ResultsCategoryName> { ResultsCategoryName.HardwareDevices } }
        };

        /// <summary>
        /// SQL predicates that split one shared table into several categories. They refer to the
        /// outer table by name ([VulnerabilityToScan], [PortToScan]), so they are only valid in
        /// queries on that table.
        /// </summary>
        public static Dictionary<ResultsCategoryName, string> TableExtraConditionForResultsCategory = new Dictionary<ResultsCategoryName, string>
        {
            { ResultsCategoryName.VulnerabilitiesAlerts,                           @"EXISTS
                (  
                    SELECT 1   
                    FROM Vulnerability  
                    WHERE [Type] IN ('FTP', 'Mail', 'RPC', 'Services', 'DNS', 'Information', 'Miscellaneous', 'Software', 'Web', 'Rootkit', 'Hardware', 'Registry', 'Mobile Devices') AND [VulnerabilityID] = [VulnerabilityToScan].[VulnerabilityID] 
                )" },
            { ResultsCategoryName.VulnerabilitiesSoftware,                          @"EXISTS
                (  
                    SELECT 1   
                    FROM Vulnerability  
                    WHERE [Type] IN ('Unauthorized applications', 'Security products', 'Malware protection', 'Firewall') AND [VulnerabilityID] = [VulnerabilityToScan].[VulnerabilityID] 
                )" },
            { ResultsCategoryName.VulnerabilitiesUsb,                               @"EXISTS
                (  
                    SELECT 1   
                    FROM Vulnerability  
                    WHERE [Type] IN ('Black listed USB devices') AND [VulnerabilityID] = [VulnerabilityToScan].[VulnerabilityID] 
                )" },
            { ResultsCategoryName.VulnerabilitiesNics,                               @"EXISTS
                (  
                    SELECT 1   
                    FROM Vulnerability  
                    WHERE [Type] IN ('Black listed network devices') AND [VulnerabilityID] = [VulnerabilityToScan].[VulnerabilityID] 
                )" },
            { ResultsCategoryName.MissingServicePacks,                                       @"[PatchCategory] = 2" },
            { ResultsCategoryName.MissingPatches,                                @"[PatchCategory] IN (0, 1)" },
            { ResultsCategoryName.InstalledServicePacks,                             @"[PatchCategory] = 5" },
            { ResultsCategoryName.InstalledPatches,                      @"[PatchCategory] IN (3, 4)" },
            { ResultsCategoryName.TcpPorts,                   @"EXISTS
                (  
                    SELECT 1   
                    FROM [Port]  
                    WHERE [Type] = 0 AND [PortID] = [PortToScan].[PortID] 
                )" },
            { ResultsCategoryName.UdpPorts,                   @"EXISTS
                (  
                    SELECT 1   
                    FROM [Port]  
                    WHERE [Type] = 1 AND [PortID] = [PortToScan].[PortID] 
                )" }
        };

        /// <summary>
        /// The reverse of TableToOverviewCategory, but not an exact mirror: ComputerInformation also
        /// lists Scan.
        /// </summary>
        public static Dictionary<ResultsCategoryName, List<string>> TablesForResultsCategory = new Dictionary<ResultsCategoryName, List<string>>
        {
            { ResultsCategoryName.VulnerabilitiesAlerts,                   new List<string> { "VulnerabilityToScan" } },
            { ResultsCategoryName.VulnerabilitiesSoftware,                  new List<string> { "VulnerabilityToScan" } },
            { ResultsCategoryName.VulnerabilitiesUsb,                       new List<string> { "VulnerabilityToScan" } },
            { ResultsCategoryName.VulnerabilitiesNics,                       new List<string> { "VulnerabilityToScan" } },
            { ResultsCategoryName.VulnerabilitiesBackdoors,                                new List<string> { "Backdoors" } },
            { ResultsCategoryName.MissingServicePacks,                               new List<string> { "PatchToScan" } },
            { ResultsCategoryName.MissingPatches,                        new List<string> { "PatchToScan" } },
            { ResultsCategoryName.InstalledServicePacks,                     new List<string> { "PatchToScan" } },
            { ResultsCategoryName.InstalledPatches,              new List<string> { "PatchToScan" } },
            { ResultsCategoryName.TcpPorts,           new List<string> { "PortToScan" } },
            { ResultsCategoryName.UdpPorts,           new List<string> { "PortToScan" } },
            { ResultsCategoryName.ComputerInformation,                           new List<string> { "ComputerSystem", "MobileDevice", "Names", "SNMPSystem", "Scan" } },
            { ResultsCategoryName.Shares,                                   new List<string> { "Shares" } },
            { ResultsCategoryName.Users,                                    new List<string> { "UserToScan" } },
            { ResultsCategoryName.UserGroups,                                   new List<string> { "GroupToScan" } },
            { ResultsCategoryName.Domains,                                  new List<string> { "Domains" } },
            { ResultsCategoryName.LoggedOnUsers,                            new List<string> { "LoggedOnUsers" } },
            { ResultsCategoryName.Drives,                                   new List<string> { "Drives" } },
            { ResultsCategoryName.TimeOfDay,                                new List<string> { "RemoteTOD" } },
            { ResultsCategoryName.Registry,                                 new List<string> { "Registry" } },
            { ResultsCategoryName.Services,                                 new List<string> { "ServiceToScan" } },
            { ResultsCategoryName.Sessions,                                 new List<string> { "Session" } },
            { ResultsCategoryName.PasswordPolicies,                           new List<string> { "PasswordPolicy" } },
            { ResultsCategoryName.Processes,                   new List<string> { "ProcessToScan" } },
            { ResultsCategoryName.SecurityAuditPolicies,                      new List<string> { "SecurityAuditEvents" } },
            { ResultsCategoryName.HardwareDevices,                          new List<string> { "StorageDevices", 
                                                                                               "HardwareDeviceToScan", 
                                                                                               "DisplayAdapters",
                                                                                               "Memory",
                                                                                               "Motherboards",
                                                                                               "Processors",
                                                                                               "StorageDevices",
                                                                                               "USBDevices",
                                                                                               "WMINet"} },
            { ResultsCategoryName.Software,                  new List<string> { "Software", "AppInstalledToScan" } }
        };

        #endregion
    }
}
