/*
 * Shared static helpers and string constants for the scan-operations module: splitting an int into
 * 16-bit halves, the resource keys for each scan category, the request keywords, and a
 * string.Format template for an XML module call. In that template {0} fills both the module name
 * and the caller, {1} the target module, {2} the action id and {3} the method.
 */
namespace SchedScanOperations
{
    public class Commons
    {
        /// <summary>
        /// Gets the upper half by integer division, e.g. 131075 / 65536 = 2; negative input
        /// truncates toward zero, so -1 gives 0.
        /// </summary>
        public static int HiWord(int Number)
        {
            return Number / 65536;
        }

        /// <summary>
        /// Gets the lower half by remainder, e.g. 131075 % 65536 = 3; the remainder keeps the sign
        /// of the input, so -1 gives -1.
        /// </summary>
        public static int LoWord(int Number)
        {
            return Number % 65536;
        }

        // Requires localization for the description string - Platform verifier script validates
        // module.xml description vs. codeResourceID string.  
        // (module.xml description must equal LookupMessage string)
        public static readonly string IDS_CodeAllScans = "codeAllScans";
        public static readonly string IDS_CodeCCScans = "codeCCScans";
        public static readonly string IDS_CodeVulnScans = "codeVulnScans";
        public static readonly string IDS_CodePatchScans = "codePatchScans";
        public static readonly string IDS_CodeAuditScans = "codeAuditScans";

        #region Internal constants
        //--------------------------------------------------------------------
        // REQM: Link infrastructure implementation
        //
        public static readonly string IDS_REQM_RequestLinks = "ReqLinks";
        public static readonly string IDS_REQM_WakeUp = "WAKEUP";
        public static readonly string IDS_REQM_RemediationLink = "remediationlink";
        public static readonly string IDS_REQM_SelectScan = "selectscan";
        public static readonly string IDS_REQM_UpdateScan = "updatescan";
        public static readonly string IDS_REQM_SelectRemediation = "selectremediation";

        //--------------------------------------------------------------------
        public static readonly string MOD_COMM_XML = "<module name=\"{0}\" ID=\"1\">"  +
                                                     "<call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"{3}\" broadcast=\"0\"></call>" +
                                                     "<action id=\"{2}\"></action>" + 
										             "</module>";
		public static readonly string MODULE_NAME = "OperationsScans";
		#endregion
    }
}
