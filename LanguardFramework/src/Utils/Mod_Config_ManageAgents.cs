/*
 * Agent-management module identity: Path returns the same string as ID, and the two constants are
 * method names sent with requests.
 */
using System.IO;
using ModLib;

namespace Utils
{
    class Mod_Config_ManageAgents
    {
        public static string ID { get { return "idManageAgents"; } }
        public static string Path { get { return ID; } }

        public const string MTD_RefreshAgentStatus = "ScanStatusRefresh";

        public const string MTD_RefreshLiveStatus = "RefreshLiveStatus";
    }
}
