/*
 * Names the agent management module and its refresh methods, addressed by its bare ID.
 * MTD_RefreshAgentStatus is sent as "ScanStatusRefresh".
 */
using System.IO;

namespace Utils
{
    class Mod_Config_ManageAgents
    {
        public static string ID
        {
            get { return ("idManageAgents"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_RefreshAgentStatus = "ScanStatusRefresh";
        public const string MTD_RefreshLiveStatus = "RefreshLiveStatus";
        #endregion
    }
}
