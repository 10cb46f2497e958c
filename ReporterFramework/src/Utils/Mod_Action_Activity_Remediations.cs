/*
 * Names a module by an ID string and lists its method names as MTD_ string constants; Path returns
 * the same string as ID, so changing ID changes both.
 */
namespace Utils
{
    internal class Mod_Action_Activity_Remediations
    {
        public const string MTD_Show = "Show";
        public const string MTD_RecountAgents = "RecountAgents";
        public const string MTD_DeleteDeployments = "DeleteDeployments";
        public const string MTD_RefreshJobs = "RefreshRemediationJobs";
        public const string MTD_ScanSessionEnded = "ScanSessionEnded";

        public static string ID
        {
            get
            {
                return "idOperationsDeploys";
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
