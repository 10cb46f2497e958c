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
            Insert,
            InsertOrUpdate,
        }

        #endregion

        #region Dictionaries

        /// <summary>
        /// Maps each synchronized table to the result categories its data feeds. A table can feed
        /// several categories, and many hardware tables share DisplayAdapters.
        /// </summary>
        public static Dictionary<string, List<ResultsCategoryName>> TableToOverviewCategory = new Dictionary<string, List<ResultsCategoryName>>
        {
            { "VulnerabilityToScan",        new List<ResultsCategoryName> { ResultsCategoryName.MissingSecurityUpdates, ResultsCategoryName.AccountSecurityWeakness, ResultsCategoryName.VulnerabilityCVE20, ResultsCategoryName.VulnerabilityCVE21 } },
            { "AppInstalledToScan",         new List<ResultsCategoryName> { ResultsCategoryName.CheckNotAllowedSoftware } },
            { "Backdoors",                  new List<ResultsCategoryName> { ResultsCategoryName.Backdoors } },
            { "ComputerSystem",             new List<ResultsCategoryName> { ResultsCategoryName.ComputerSystem } },
            { "DisplayAdapters",            new List<ResultsCategoryName> { ResultsCategoryName.DisplayAdapters } },
            { "Domains",                    new List<ResultsCategoryName> { ResultsCategoryName.Domains } },
            { "Drives",                     new List<ResultsCategoryName> { ResultsCategoryName.Drives } },
            { "GroupToScan",                new List<ResultsCategoryName> { ResultsCategoryName.Groups } },
            { "HardwareDeviceToScan",       new List<ResultsCategoryName> { ResultsCategoryName.DisplayAdapters } },
            { "LoggedOnUsers",              new List<ResultsCategoryName> { ResultsCategoryName.LoggedOnUsers } },
            { "Memory",                     new List<ResultsCategoryName> { ResultsCategoryName.DisplayAdapters } },
            { "MobileDevice",               new List<ResultsCategoryName> { ResultsCategoryName.ComputerSystem } },
            { "Motherboards",               new List<ResultsCategoryName> { ResultsCategoryName.DisplayAdapters } },
            { "Names",                      new List<ResultsCategoryName> { ResultsCategoryName.ComputerSystem } },
            { "PasswordPolicy",             new List<ResultsCategoryName> { ResultsCategoryName.PasswordPolicy } },
            { "PatchToScan",                new List<ResultsCategoryName> { ResultsCategoryName.MBSAChecks, ResultsCategoryName.MBSACheckWarnings, ResultsCategoryName.SoftwareUpdateChecks, ResultsCategoryName.SoftwareUpdateCheckWarnings } },
            { "PortToScan",                 new List<ResultsCategoryName> { ResultsCategoryName.UnauthorizedListeningOnTCPorts, ResultsCategoryName.UnauthorizedListeningOnUDPorts } },
            { "ProcessToScan",              new List<ResultsCategoryName> { ResultsCategoryName.CheckNotAllowedProcess } },
            { "Processors",                 new List<ResultsCategoryName> { ResultsCategoryName.DisplayAdapters } },
            { "Registry",                   new List<ResultsCategoryName> { ResultsCategoryName.Registry } },
            { "RemoteTOD",                  new List<ResultsCategoryName> { ResultsCategoryName.RemoteTOD } },
            { "SecurityAuditEvents",        new List<ResultsCategoryName> { ResultsCategoryName.SecurityAuditEvents } },
            { "ServiceToScan",              new List<ResultsCategoryName> { ResultsCategoryName.Services } },
            { "Session",                    new List<ResultsCategoryName> { ResultsCategoryName.Sessions } },
            { "Shares",                     new List<ResultsCategoryName> { ResultsCategoryName.Shares } },
            { "SNMPSystem",                 new List<ResultsCategoryName> { ResultsCategoryName.ComputerSystem } },
            { "Software",                   new List<ResultsCategoryName> { ResultsCategoryName.CheckNotAllowedSoftware } },
            { "StorageDevices",             new List<ResultsCategoryName> { ResultsCategoryName.DisplayAdapters } },
            { "USBDevices",                 new List<ResultsCategoryName> { ResultsCategoryName.DisplayAdapters } },
            { "UserToScan",                 new List<ResultsCategoryName> { ResultsCategoryName.Users } },
            { "WMINet",                     new List<ResultsCategoryName> { ResultsCategoryName.DisplayAdapters } }
        };

        /// <summary>
        /// SQL predicates that split one shared table into several categories. They refer to the
        /// outer table by name ([VulnerabilityToScan], [PortToScan]), so they are only valid in
        /// queries on that table.
        /// </summary>
        public static Dictionary<ResultsCategoryName, string> TableExtraConditionForResultsCategory = new Dictionary<ResultsCategoryName, string>
        {
            { ResultsCategoryName.MissingSecurityUpdates,                           @"EXISTS
                (  
                    SELECT 1   
                    FROM Vulnerability  
                    WHERE [Type] IN ('FTP', 'Mail', 'RPC', 'Services', 'DNS', 'Information', 'Miscellaneous', 'Software', 'Web', 'Rootkit', 'Hardware', 'Registry', 'Mobile Devices') AND [VulnerabilityID] = [VulnerabilityToScan].[VulnerabilityID] 
                )" },
            { ResultsCategoryName.AccountSecurityWeakness,                          @"EXISTS
                (  
                    SELECT 1   
                    FROM Vulnerability  
                    WHERE [Type] IN ('Unauthorized applications', 'Security products', 'Malware protection', 'Firewall') AND [VulnerabilityID] = [VulnerabilityToScan].[VulnerabilityID] 
                )" },
            { ResultsCategoryName.VulnerabilityCVE20,                               @"EXISTS
                (  
                    SELECT 1   
                    FROM Vulnerability  
                    WHERE [Type] IN ('Black listed USB devices') AND [VulnerabilityID] = [VulnerabilityToScan].[VulnerabilityID] 
                )" },
            { ResultsCategoryName.VulnerabilityCVE21,                               @"EXISTS
                (  
                    SELECT 1   
                    FROM Vulnerability  
                    WHERE [Type] IN ('Black listed network devices') AND [VulnerabilityID] = [VulnerabilityToScan].[VulnerabilityID] 
                )" },
            { ResultsCategoryName.MBSAChecks,                                       @"[PatchCategory] = 2" },
            { ResultsCategoryName.MBSACheckWarnings,                                @"[PatchCategory] IN (0, 1)" },
            { ResultsCategoryName.SoftwareUpdateChecks,                             @"[PatchCategory] = 5" },
            { ResultsCategoryName.SoftwareUpdateCheckWarnings,                      @"[PatchCategory] IN (3, 4)" },
            { ResultsCategoryName.UnauthorizedListeningOnTCPorts,                   @"EXISTS
                (  
                    SELECT 1   
                    FROM [Port]  
                    WHERE [Type] = 0 AND [PortID] = [PortToScan].[PortID] 
                )" },
            { ResultsCategoryName.UnauthorizedListeningOnUDPorts,                   @"EXISTS
                (  
                    SELECT 1   
                    FROM [Port]  
                    WHERE [Type] = 1 AND [PortID] = [PortToScan].[PortID] 
                )" }
        };

        /// <summary>
        /// The reverse of TableToOverviewCategory, but not an exact mirror: ComputerSystem also
        /// lists Scan, and OverviewComparison has no tables.
        /// </summary>
        public static Dictionary<ResultsCategoryName, List<string>> TablesForResultsCategory = new Dictionary<ResultsCategoryName, List<string>>
        {
            { ResultsCategoryName.MissingSecurityUpdates,                   new List<string> { "VulnerabilityToScan" } },
            { ResultsCategoryName.AccountSecurityWeakness,                  new List<string> { "VulnerabilityToScan" } },
            { ResultsCategoryName.VulnerabilityCVE20,                       new List<string> { "VulnerabilityToScan" } },
            { ResultsCategoryName.VulnerabilityCVE21,                       new List<string> { "VulnerabilityToScan" } },
            { ResultsCategoryName.Backdoors,                                new List<string> { "Backdoors" } },
            { ResultsCategoryName.MBSAChecks,                               new List<string> { "PatchToScan" } },
            { ResultsCategoryName.MBSACheckWarnings,                        new List<string> { "PatchToScan" } },
            { ResultsCategoryName.SoftwareUpdateChecks,                     new List<string> { "PatchToScan" } },
            { ResultsCategoryName.SoftwareUpdateCheckWarnings,              new List<string> { "PatchToScan" } },
            { ResultsCategoryName.UnauthorizedListeningOnTCPorts,           new List<string> { "PortToScan" } },
            { ResultsCategoryName.UnauthorizedListeningOnUDPorts,           new List<string> { "PortToScan" } },
            { ResultsCategoryName.ComputerSystem,                           new List<string> { "ComputerSystem", "MobileDevice", "Names", "SNMPSystem", "Scan" } },
            { ResultsCategoryName.Shares,                                   new List<string> { "Shares" } },
            { ResultsCategoryName.Users,                                    new List<string> { "UserToScan" } },
            { ResultsCategoryName.Groups,                                   new List<string> { "GroupToScan" } },
            { ResultsCategoryName.Domains,                                  new List<string> { "Domains" } },
            { ResultsCategoryName.LoggedOnUsers,                            new List<string> { "LoggedOnUsers" } },
            { ResultsCategoryName.Drives,                                   new List<string> { "Drives" } },
            { ResultsCategoryName.RemoteTOD,                                new List<string> { "RemoteTOD" } },
            { ResultsCategoryName.Registry,                                 new List<string> { "Registry" } },
            { ResultsCategoryName.Services,                                 new List<string> { "ServiceToScan" } },
            { ResultsCategoryName.Sessions,                                 new List<string> { "Session" } },
            { ResultsCategoryName.PasswordPolicy,                           new List<string> { "PasswordPolicy" } },
            { ResultsCategoryName.CheckNotAllowedProcess,                   new List<string> { "ProcessToScan" } },
            { ResultsCategoryName.SecurityAuditEvents,                      new List<string> { "SecurityAuditEvents" } },
            { ResultsCategoryName.OverviewComparison,                       new List<string> { } },
            { ResultsCategoryName.DisplayAdapters,                          new List<string> { "StorageDevices", 
                                                                                               "HardwareDeviceToScan", 
                                                                                               "DisplayAdapters",
                                                                                               "Memory",
                                                                                               "Motherboards",
                                                                                               "Processors",
                                                                                               "StorageDevices",
                                                                                               "USBDevices",
                                                                                               "WMINet"} },
            { ResultsCategoryName.CheckNotAllowedSoftware,                  new List<string> { "Software", "AppInstalledToScan" } }
        };

        #endregion
    }
}
