/*
 * Gives one module its ID, a Path equal to ID, and one method-name constant whose value matches
 * its own name.
 */
namespace Utils
{
    internal class Mod_Config_RemediationDeployments
    {
        public const string MTD_CheckUnapprovedPatches = "CheckUnapprovedPatches";

        public static string ID
        {
            get
            {
                return "idRemediationDeployment";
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
