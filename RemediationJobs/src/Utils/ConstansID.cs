/*
 * Holds string and integer constants shared by the module: request keywords, command names, report
 * identifiers, a dialog caption and an XML template for a module call. All are static readonly
 * fields, so DialogCaption is built once, when the class is first used.
 */
using LsapiDotnet;

namespace RemediationJobs.Utils
{
    public class ConstansID
    {
        public static readonly string MODULE_NAME = "RemediationJobs";
        public static readonly string IDS_REQM_INC = "INC";
        public static readonly string IDS_REQM_DEC = "DEC";
        public static readonly string IDS_REQM_RequestLinks = "ReqLinks";
        public static readonly string IDS_REQM_WakeUp = "WAKEUP";


        public static readonly string IDS_REQM_RemediationLink = "remediationlink";
        public static readonly string IDS_REQM_SelectScan = "selectscan";
        public static readonly string IDS_REQM_SelectRemediation = "selectremediation";
        public static readonly string IDS_REQM_GetRemediationFromDatabase = "getremediationfromdatabase";

        public static readonly int ID_TASK_REPORT = 1;
        public static readonly int ID_STATUS_REPORT = 2;
        public static readonly int ID_PATCHSTATUS_REPORT = 3;
        public static readonly int ID_NO_ACTION = 4;
        public static readonly int ID_DOWNLOAD_ERRORS = 5;

        /// <summary>
        /// Joins three branding strings as first, a space, second, a dot, third.
        /// </summary>
        public static readonly string DialogCaption = BrandingLsapi.LoadBrandingString( 4 ) + " " + BrandingLsapi.LoadBrandingString( 8 ) + "." + BrandingLsapi.LoadBrandingString( 9 );

        /// <summary>
        /// Format template: {0} fills both the module name attribute and the caller attribute, and
        /// {1} fills the target module.
        /// </summary>
        public static readonly string MOD_COMM_XML = "<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"Select\" broadcast=\"0\"></call></module>";
    }
}
