/*
 * Remediation-deployment module identity: Path returns the same string as ID, plus one method-name
 * constant for requests.
 */
using ModLib;

namespace Utils
{
    class Mod_Config_RemediationDeployments
    {
        #region properties

        static public string ID { get { return "idRemediationDeployment"; } }
        static public string Path { get { return ID; } }

        public const string MTD_CheckUnapprovedPatches = "CheckUnapprovedPatches";

        #endregion
    }
}
