/*
 * Gives a module its ID and two method-name strings; MTD_RefreshAgentStatus holds
 * ScanStatusRefresh, and Path returns the same string as ID.
 */
namespace Utils
{
    internal class Mod_Config_ManageAgents
    {
        public const string MTD_RefreshAgentStatus = "ScanStatusRefresh";
        public const string MTD_RefreshLiveStatus = "RefreshLiveStatus";

        public static string ID
        {
            get
            {
                return "idManageAgents";
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }
    }
}
