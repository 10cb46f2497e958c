/*
 * Identifies the remediation activity module and the method names it accepts. Path returns the ID
 * unchanged, so the module is addressed at top level.
 */
using System.IO;

namespace Utils
{
    class Mod_Action_Activity_Remediations
    {
        public static string ID
        {
            get { return ("idOperationsDeploys"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_Show = "Show";
        public const string MTD_RecountAgents = "RecountAgents";
        public const string MTD_DeleteDeployments = "DeleteDeployments";
        /// <summary>
        /// The constant's name differs from its value, and callers receive
        /// "RefreshRemediationJobs".
        /// </summary>
        public const string MTD_RefreshJobs = "RefreshRemediationJobs";
        public const string MTD_ScanSessionEnded = "ScanSessionEnded";
        #endregion
    }
}
