/*
 * Bundles a report ID, target name, session ID, two pipe names and an optional stream, all set by
 * one constructor and kept as public mutable fields.
 */
using System.IO;

namespace ReporterOP
{
    public class ReporterServiceConfigData
    {
        public string reportId;
        public string reportTargetName;
        public int applicationUserSessionID;
        public MemoryStream data;
        public string pipe1;
        public string pipe2;

        /// <summary>
        /// data defaults to null when omitted; a given stream is stored as passed, so caller and
        /// object share it.
        /// </summary>
        public ReporterServiceConfigData(string reportId, string reportTargetName, int applicationUserSessionID, string pipe1,string pipe2, MemoryStream data = null)
        {
            this.reportId = reportId;
            this.reportTargetName = reportTargetName;
            this.applicationUserSessionID = applicationUserSessionID;
            this.pipe1 = pipe1;
            this.pipe2 = pipe2;
            this.data = data;
        }
    }
}
