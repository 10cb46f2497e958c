/*
 * Names the remediation deployment module, addressed by its bare ID, and its single method string
 * for checking unapproved patches.
 */
using System.IO;

namespace Utils
{
    class Mod_Config_RemediationDeployments
    {
        public static string ID
        {
            get { return ("idRemediationDeployment"); }
        }

        public static string Path
        {
            get { return ID; }
        }

        #region Method
        public const string MTD_CheckUnapprovedPatches = "CheckUnapprovedPatches";
        #endregion
    }
}
