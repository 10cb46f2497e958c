/*
 * Shared constants and enumerations for the computers overview code: display colours, placeholder
 * tags, marker values, and enums naming UI data fields, export file formats, panel categories and
 * agent install states. It also defines a small holder that pairs a row index with an array of
 * values. Apart from the two tags, the constants are public static fields, not const or readonly,
 * so any assignment to one changes it for every caller in the process.
 */
using System;
using System.Drawing;
using System.Drawing.Design;

using CalvaTro;

namespace ComputersOverview
{
    public static class Utils
    {
        #region CONSTANTS
        /// <summary>
        /// Colours are static fields because Color values cannot be declared const.
        /// </summary>
        public static Color CONST_RED = Color.Red;
        public static Color CONST_GREEN = Color.DarkGreen;

        // Installation unique ID sign
        public const String TAG_InstallID = "[%InstallID%]";

        // Extra data query flag
        public const String TAG_ExtraDataQuery = "[%EXTRA_DATA_QUERY%]";

        /// <summary>
        /// DateTime is a value type and cannot be null, so DateTime.MinValue is the marker used
        /// here; compare dates against this field rather than against null.
        /// </summary>
        public static DateTime CONST_NULLDATE = DateTime.MinValue;

        // Empty sign
        public static String CONST_EmptyValueSign = "-";

        // Virtual Machine data sign
        public static Char CONST_VMDataSeparator = '#';

        // No - YES values for NO_CREDENTIALS field
        public static String CONST_CredentialsNotInheritedValue = "0";
        /// <summary>
        /// The credential flags are strings "0" and "1", so they compare as text, unlike the
        /// integer NO/YES values below.
        /// </summary>
        public static String CONST_AutheticationIssuesWereEncounterValue = "1";

        // No - Yes values
        public static int CONST_NOValue = 0;
        /// <summary>
        /// Integer forms of no and yes, for fields that hold numbers rather than text.
        /// </summary>
        public static int CONST_YESValue = 1;
        #endregion

        // All the possible UI types
        public enum DataFieldType
        {
            /*
             * General info
             */
            CompInfo_CompID = 0,
            /// <summary>
            /// Members after CompInfo_CompID take consecutive implicit values: CompInfo_CompName is
            /// 1, Agent_Status is 13 and VULNERABLE_PATCHES is 43, so inserting a member shifts
            /// every later value.
            /// </summary>
            CompInfo_CompName,
            CompInfo_IPAddress,
            GenInfo_DomainName,
            GenInfo_OS,
            GenInfo_SP,
            GenInfo_Server,
            CompInfo_VulnLevel,           
            GenInfo_LastScan,
            GenInfo_LastAudit,
            GenInfo_Credentials,
            GenInfo_VM,
            GenInfo_Language,

            /*
             * Agent status
             */
            Agent_Status,
            Agent_LastResult,
            Agent_AutoDeployPatches,
            Agent_AutoDeploySPs,
            Agent_AutoUninstallApps,

            /*
             * Vulnerabilities
             */
            Vulns_High,
            Vulns_Medium,
            Vulns_Low,
            Vulns_Potential,

            /*
             * Security updates
             */
            Patches_Missing,
            Patches_MissingSP,
            Patches_Installed,
            Patches_InstalledSP,

            /*
             * Ports
             */
            Ports_TCP,
            Ports_UDP,
            Ports_Backdoors,

            /*
             * Software
             */
            Soft_Installed,
            Soft_Antivirus,
            Soft_Antispyware,

            /*
             * Hardware
             */
            Hard_DiskDrives,
            Hard_FreeDisk,
            Hard_Memory,
            Hard_Processors,
            Hard_Other,

            /*
             * System
             */
            SysInfo_Shares,
            SysInfo_AuditPol,
            SysInfo_Groups,
            SysInfo_Users,
            SysInfo_LoggedOn,
            FieldRemediationIDName,
            VULNERABLE_PATCHES
        }

        // All the possible file formats
        public enum FileFormat
        {
            /// <summary>
            /// Explicit values keep each format's number fixed even if members are reordered.
            /// </summary>
            PDF = 0,
            HTML = 1,
            MHT = 2,
            RTF = 3,
            XLS = 4,
            XLSX = 5,
            IMG = 6,
        }

        // Panel categories types
        public enum InformationCategoriesTypes
        {
            /// <summary>
            /// Explicit values 0 to 6 give each panel category a fixed number.
            /// </summary>
            AgentStatus = 0,
            Vulnerabilities = 1,
            Patching = 2,
            Ports = 3,
            Software = 4,
            Hardware = 5,
            SytemInformation = 6
        }
    }

    /// <summary>
    /// Pairs a row index with the values for that row; the constructor stores the array reference
    /// itself, so later changes to the array are visible through Values.
    /// </summary>
    public class ComputerUpdateThreadData
    {
        public ComputerUpdateThreadData(int index, object[] values)
        {
            Index = index;
            Values = values;
        }
        public int Index { set; get; }
        public object[] Values { set; get; }

    }

    /// <summary>
    /// Implicit values run 0 to 3, so NotInstalled is also default(AgentStatus).
    /// </summary>
    public enum AgentStatus
    {
        NotInstalled,
        InstallPending,
        UninstallPending,
        Installed
    };
}
