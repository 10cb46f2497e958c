/*
 * Names the remediate module and two child modules together with their method strings. The
 * parent's Path is its bare ID, while each child's Path is built from the parent ID.
 */
using System.IO;

namespace Utils
{
    class Mod_Action_Remediate
    {
        public static string ID
        {
            get { return ("idRemediate"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_Show = "Show";
        public const string MTD_PrepareRemediation = "PrepareRemediation";
        #endregion
    }

    /// <summary>
    /// A child module whose address sits under the remediate module's ID.
    /// </summary>
    class Mod_Action_Remediate_RemediationJobs
    {
        public static string ID
        {
            get { return ("idRemediationJobs"); }
        }

        public static string Path
        {
            // Joins the parent ID and this ID with a backslash, giving
            // "idRemediate\idRemediationJobs".
            get { return (string.Format("{0}\\{1}", Mod_Action_Remediate.ID , ID)); }
        }

        #region Method
        public const string MTD_Show = "Show";
        public const string MTD_RecountAgents = "RecountAgents";
        public const string MTD_DeleteDeployments = "DeleteDeployments";
        public const string MTD_RefreshJobs = "RefreshRemediationJobs";
        public const string MTD_ScanSessionEnded = "ScanSessionEnded";
        #endregion
    }

    /// <summary>
    /// A second child under the same parent. Its Path is built the same way, giving
    /// "idRemediate\idRemoteDesktopConnections".
    /// </summary>
    class Mod_Action_Remediate_RDP
    {
        public static string ID
        {
            get { return ("idRemoteDesktopConnections"); }
        }

        public static string Path
        {
            get { return (string.Format("{0}\\{1}", Mod_Action_Remediate.ID, ID)); }
        }

        #region Method
        public const string MTD_OpenRDC = "OpenRemoteConnection";
        public const string MTD_Show = "Show";
        #endregion
    }
}
