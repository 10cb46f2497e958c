/*
 * Holds settable report parameter values with no logic of its own.
 */
namespace CSOSubreports
{
    internal class SR05Parameters
    {
        public int AgentStatus { get; set; }
        public string LastErrorCode { get; set; }
        public string LastErrorText { get; set; }
        /// <summary>
        /// Stored as an int rather than the RelayStatus enum, so values outside 0 to 3 are not
        /// rejected.
        /// </summary>
        public int RelayStatus { get; set; }
        /// <summary>
        /// Nothing here ties this flag to the date string.
        /// </summary>
        public bool IsLastDeployAttemptDateValid { get; set; }
        public string LastDeployAttemptDate { get; set; }
        public int Status { get; set; }
        public bool IsLastImportDateValid { get; set; }
        public string LastImportDate { get; set; }
        public int ScanRec { get; set; }
    }
}
