/*
 * Shared constants and numeric codes for the computers dashboard: the separator and flag values
 * Computer uses to parse packed stored strings, plus the codes for grid views, credential, relay
 * and agent states.
 */
using System.Drawing;

namespace WebApp.Areas.Dashboard.Models.Computers
{
    public static class DashboardComputersEnums
    {
        public const string TAG_ExtraDataQuery = "[%EXTRA_DATA_QUERY%]";
        public static readonly Color CONST_RED = Color.Red;
        public static readonly Color CONST_GREEN = Color.DarkGreen;
        public static readonly System.DateTime CONST_NULLDATE = System.DateTime.MinValue;
        public static readonly string CONST_EmptyValueSign = string.Empty;
        /// <summary>
        /// Splits both the VM field and the credential status field into parts in Computer.
        /// </summary>
        public static readonly char CONST_VMDataSeparator = '#';
        public static readonly string CONST_CredentialsNotInheritedValue = "0";
        public static readonly string CONST_AutheticationIssuesWereEncounterValue = "1";
        /// <summary>
        /// Compared as ints and also, through ToString, as the strings "0" and "1" against stored
        /// text fields.
        /// </summary>
        public static readonly int CONST_NOValue = 0;
        public static readonly int CONST_YESValue = 1;
        public static readonly int CONST_MAX_Allowed_Attributes = 10;

        public enum ViewOptions
        {
            NA = -1,

            AgentDetails = 0,

            Attributes = 1,

            Hardware = 2,

            MobileDevices = 3,

            OpenPorts = 4,

            PatchingStatus = 5,

            Software = 6,

            SystemInformation = 7,

            Vulnerabilities = 8
        }

        /// <summary>
        /// The first credential part is compared only with NotSet (-1); any other number, listed
        /// here or not, counts as credentials set.
        /// </summary>
        public enum CredentialsType
        {
            NotSet = -1,
            AlternativeCred = 1,
            PrivateKey = 3,
        }
        /// <summary>
        /// Inactive shows the same No text as unknown values and the -1 used for null.
        /// </summary>
        public enum RelayStatus
        {
            Inactive = 0,
            PendingActivation = 1,
            Active = 2,
            PendingDeactivation = 3
        }
        /// <summary>
        /// The error states are 0 to 2 and their valid counterparts are 3 to 5. NA means the stored
        /// value was empty, malformed or failed to parse.
        /// </summary>
        public enum CredentialsState
        {
            NA = -1,
            NotSet_Errors = 0,
            Set_Errors = 1,
            SetInherited_Errors = 2,
            NotSet_Valid = 3,
            Set_Valid = 4,
            SetInherited_Valid = 5
        }
        /// <summary>
        /// A null agent status is read as 0, AgentNotInstalled.
        /// </summary>
        public enum AgentStatus
        {
            AgentNotInstalled = 0,
            AgentInstallPending = 1,
            AgentUninstallPending = 2,
            AgentInstalled = 3,
            AgentDeploymentErrors = 4,
            UnableToContactRelay = 5,
            RelayIsOffline = 6,
            RelayFunctionalityErrors_Space = 7,
            RelayFunctionalityErrors_CacheFolder = 8,
            RelayFunctionalityErrors_NotRunning = 9,
            UnableToGetUpdates = 10,
        }
        public enum AgentErrors
        {
            RelayIsOffline = 50,
            UpdateExe_UnableToContactRelay = 100,
            PatchAgentExe_UnableToContactRelay = 200,
            RelayFunctionalityErrors_Space = 300,
            RelayFunctionalityErrors_CacheFolder = 310,
            RelayFunctionalityErrors_NotRunning = 320
        }
    }
}
